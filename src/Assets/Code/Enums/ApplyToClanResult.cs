/*
 * Outcomes of applying to a clan; values start at 1, so zero matches none.
 */
namespace Assets.Code.Enums
{
    public enum ApplyToClanResult
    {
        Ok = 1,
        Joined = 2,
        ErrorClanFull = 3,
        ErrornotEnoughPoints = 4,
        ErrorClanDoesntExist = 5,
        ErrorAlreadyInClan = 6,
        ErrorClanClosed = 7,
        ErrorRequestAlreadySend = 8
    }
}

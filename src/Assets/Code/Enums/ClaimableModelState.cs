/*
 * States of a claimable item: in progress, ready to claim, or completed.
 */
namespace Assets.Code.Enums
{
    public enum ClaimableModelState
    {
        IN_PROGRESS,
        READY_TO_CLAIM,
        COMPLETED
    }
}

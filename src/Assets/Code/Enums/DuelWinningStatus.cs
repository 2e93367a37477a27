/*
 * Who leads a duel: the player, the opponent, or a draw.
 */
namespace Assets.Code.Enums
{
    public enum DuelWinningStatus
    {
        PLAYER_WINNING,
        OPPONENT_WINING,
        DRAW,
    }
}

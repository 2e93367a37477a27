/*
 * NONE, WIN and LOST are the names the serializer maps to wire values; the duel model and the stub duel
 * processor use the other names for the same values.
 */
namespace Assets.Code.Model.Proto {
    public enum DuelResult {
        NONE = 0,
        WIN = 1,
        LOST = 2,
        PLAYER_WINNING = WIN,
        OPPONENT_WINING = LOST,
        Draw = NONE,
        PlayerWin = WIN,
        OpponentWin = LOST
    }
}

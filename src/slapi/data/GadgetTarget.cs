/*
 * Five targets numbered 0 to 4; attacker is the default value.
 */
namespace slapi.data {
    public enum GadgetTarget : int {
        @attacker,
        @defender,
        @defenderWithMines,
        @all,
        @opponent
    }
}

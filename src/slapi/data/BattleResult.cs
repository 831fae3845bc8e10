/*
 * none is 0, so a default BattleResult is neither victory nor defeat.
 */
namespace slapi.data {
    public enum BattleResult : int {
        @none,
        @victory,
        @defeat
    }
}

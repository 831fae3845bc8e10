/*
 * Five levels from SuperEasy 0 to SuperHard 4; Normal sits at 2.
 */
namespace slapi.data {
    public enum ContractDifficultyId : int {
        @SuperEasy,
        @Easy,
        @Normal,
        @Hard,
        @SuperHard
    }
}

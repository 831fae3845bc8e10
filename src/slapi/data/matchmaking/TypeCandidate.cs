/*
 * Normal is 0, Stress 1 and Hard 2, in declaration order.
 */
namespace slapi.data.matchmaking {
    public enum TypeCandidate : int {
        @Normal,
        @Stress,
        @Hard
    }
}

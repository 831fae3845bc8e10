/*
 * New is 0 and Collected is 1, so a default means New.
 */
namespace slapi.data {
    public enum NewsStatus : int {
        @New,
        @Collected
    }
}

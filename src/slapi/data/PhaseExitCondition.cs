/*
 * PurchaseOrEnd is 0 and Never is 1; PurchaseOrEnd is the default.
 */
namespace slapi.data {
    public enum PhaseExitCondition : int {
        @PurchaseOrEnd,
        @Never
    }
}

/*
 * Paying is 0 and NonPaying is 1, so a default means Paying.
 */
namespace slapi.data {
    public enum PaymentGroup : int {
        @Paying,
        @NonPaying
    }
}

/*
 * Ios is 0 here, while Android is 1 here but 1 also in Platform, where Ios is 2.
 */
namespace slapi.data.payments {
    public enum PaymentPlatform : int {
        @Ios,
        @Android,
        @Amazon
    }
}

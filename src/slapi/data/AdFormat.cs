/*
 * Offerwall is 0 and Video is 1, so a default value means Offerwall.
 */
namespace slapi.data {
    public enum AdFormat : int {
        @Offerwall,
        @Video
    }
}

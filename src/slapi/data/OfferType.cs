/*
 * Local is 0 and Global is 1; Local is the default.
 */
namespace slapi.data {
    public enum OfferType : int {
        @Local,
        @Global
    }
}

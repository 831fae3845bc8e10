/*
 * Defense is 0 and Lab is 1; Defense is the default.
 */
namespace slapi.data {
    public enum LocationType : int {
        @Defense,
        @Lab
    }
}

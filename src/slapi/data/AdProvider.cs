/*
 * Dummy is 0, so an uninitialised value selects it.
 */
namespace slapi.data {
    public enum AdProvider : int {
        @Dummy,
        @IronSource
    }
}

/*
 * None is 0, so a default MarketType means None.
 */
namespace slapi.data {
    public enum MarketType : int {
        @None,
        @Player
    }
}

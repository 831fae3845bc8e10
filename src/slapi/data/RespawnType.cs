/*
 * First is 0 and Last is 1; First is the default.
 */
namespace slapi.data {
    public enum RespawnType : int {
        @First,
        @Last
    }
}

/*
 * Left is 0 and Right is 1; Left is the default.
 */
namespace slapi.data {
    public enum NpcMessagePosition : int {
        @Left,
        @Right
    }
}

/*
 * None is 0 and All is 3; All is a separate value, not a bit combination.
 */
namespace slapi.data {
    public enum Platform : int {
        @None,
        @Android,
        @Ios,
        @All
    }
}

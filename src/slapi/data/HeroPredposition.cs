/*
 * Attack is 0, Defense 1 and Production 2; Attack is the default.
 */
namespace slapi.data {
    public enum HeroPredposition : int {
        @Attack,
        @Defense,
        @Production
    }
}

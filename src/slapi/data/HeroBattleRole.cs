/*
 * Tank is 0, Support 1 and DD 2, in declaration order.
 */
namespace slapi.data {
    public enum HeroBattleRole : int {
        @Tank,
        @Support,
        @DD
    }
}

/*
 * Six values from Building 0 to Default 5, numbered in declaration order.
 */
namespace slapi.data {
    public enum AbortMultipliersType : int {
        @Building,
        @Upgrades,
        @Recruit,
        @Research,
        @Craft,
        @Default
    }
}

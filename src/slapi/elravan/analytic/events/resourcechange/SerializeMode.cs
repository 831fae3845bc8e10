/*
 * DNA is 0 and PLANE is 1; DNA is the default.
 */
namespace slapi.elravan.analytic.events.resourcechange {
    public enum SerializeMode : int {
        @DNA,
        @PLANE
    }
}

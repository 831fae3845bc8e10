/*
 * active is 0 and await is 1; the @ prefix does not change the names.
 */
namespace slapi.data.periodicEvents {
    public enum PeriodicEventPhase : int {
        @active,
        @await
    }
}

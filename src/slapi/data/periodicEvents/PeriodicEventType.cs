/*
 * laundry is the only member, so its value 0 is also the default.
 */
namespace slapi.data.periodicEvents {
    public enum PeriodicEventType : int {
        @laundry
    }
}

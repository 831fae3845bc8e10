/*
 * Four states from active 0 to finishEvent 3 in declaration order.
 */
namespace slapi.data.periodicEvents {
    public enum PeriodicEventStateType : int {
        @active,
        @waiting,
        @startEvent,
        @finishEvent
    }
}

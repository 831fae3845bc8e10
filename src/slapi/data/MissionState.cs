/*
 * Locked is 3, not 0, so a default MissionState means Available.
 */
namespace slapi.data {
    public enum MissionState : int {
        @Available,
        @Started,
        @Finished,
        @Locked
    }
}

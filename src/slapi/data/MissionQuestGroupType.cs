/*
 * Training is 0, Daily 1 and Achievements 2.
 */
namespace slapi.data {
    public enum MissionQuestGroupType : int {
        @Training,
        @Daily,
        @Achievements
    }
}

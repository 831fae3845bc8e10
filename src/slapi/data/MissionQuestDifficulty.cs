/*
 * Easy is 0, Medium 1 and Hard 2.
 */
namespace slapi.data {
   public enum MissionQuestDifficulty : int {
        @Easy,
        @Medium,
        @Hard
    }
}

/*
 * Training is 0 and Regular is 1; Training is the default.
 */
namespace slapi.data {
   public enum MissionType : int {
        @Training,
        @Regular
    }
}

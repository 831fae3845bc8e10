/*
 * Eight states from Build 0 to Recovery 7; Build is the default.
 */
namespace slapi.data {
    public enum ItemStateType : int {
        @Build,
        @Upgrade,
        @Idle,
        @Craft,
        @ReadyToCollect,
        @Training,
        @Research,
        @Recovery
    }
}

/*
 * Four reasons numbered 0 to 3, with Replay last at 3.
 */
namespace slapi.data {
    public enum NpcRatingChangeReason : int {
        @SuccessAttackHard,
        @SuccessAttackNormal,
        @FailAttack,
        @Replay
    }
}

/*
 * Nine reasons numbered 0 to 8 in declaration order; SuccessDefense is 5 and SpawnEnemy, the last,
 * is 8.
 */
namespace slapi.data {
    public enum RatingChangeReason : int {
        @SuccessAttackEnemy,
        @SuccessAttackCampaign,
        @SuccessAttackNpc,
        @SuccessRevenge,
        @FailAttackEnemy,
        @SuccessDefense,
        @FailDefense,
        @SpawnNpc,
        @SpawnEnemy
    }
}

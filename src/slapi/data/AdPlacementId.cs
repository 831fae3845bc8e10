/*
 * Seven placements numbered 0 to 6, with Cinema first and Offers last.
 */
namespace slapi.data {
    public enum AdPlacementId : int {
        @Cinema,
        @ItemSpeedUp,
        @ResearchSpeedUp,
        @SquadSpeedUp,
        @EndBattle,
        @ChangeEnemy,
        @Offers
    }
}

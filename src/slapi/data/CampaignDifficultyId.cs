/*
 * Normal is 0 here but 2 in ContractDifficultyId, so the two types must not be cast into each
 * other.
 */
namespace slapi.data {
    public enum CampaignDifficultyId : int {
        @Normal,
        @Hard,
        @VeryHard
    }
}

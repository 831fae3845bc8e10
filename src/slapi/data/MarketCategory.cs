/*
 * Five categories numbered 0 to 4, with HeroSet last at 4.
 */
namespace slapi.data {
    public enum MarketCategory : int {
        @Defense,
        @Economy,
        @Lab,
        @Premium,
        @HeroSet
    }
}

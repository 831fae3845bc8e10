/*
 * Attack and Defense share values 0 and 1 with ResearchType, but value 2 differs.
 */
namespace slapi.data {
    public enum HeroResearchType : int {
        @Attack,
        @Defense,
        @Lab,
        @Universal
    }
}

/*
 * Attack is 0 and Any is 3; Any is its own value, not a flag mask.
 */
namespace slapi.data {
    public enum ResearchType : int {
        @Attack,
        @Defense,
        @Gadgets,
        @Any
    }
}

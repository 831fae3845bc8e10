/*
 * Spawn is 0 and Story is 1; Spawn is the default.
 */
namespace slapi.data {
    public enum CellBaseType : int {
        @Spawn,
        @Story
    }
}

/*
 * self is 0, all 1 and group 2; self is the default.
 */
namespace slapi.data {
    public enum SquadSelector : int {
        @self,
        @all,
        @group
    }
}

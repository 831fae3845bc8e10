/*
 * Returns an untyped object through its only getter, which takes no arguments.
 */
namespace data {
    public interface MatchmakingDefAccessor : haxe.lang.IHxObject {
			object get_matchmaking();
    }
}

/*
 * Exposes one untyped object through a single parameterless getter.
 */
namespace data {
    public interface BattleDefAccessor : haxe.lang.IHxObject {
			object get_battle();
    }
}

/*
 * Exposes one untyped object through a single parameterless getter.
 */
namespace data {
    public interface PlayerDefAccessor : haxe.lang.IHxObject {
			object get_player();
    }
}

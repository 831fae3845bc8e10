/*
 * Returns an untyped object through its only getter, which takes no arguments.
 */
namespace data {
    public interface ConsumableDefAccessor : haxe.lang.IHxObject {
			object get_consumables();
    }
}

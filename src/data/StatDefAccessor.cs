/*
 * Its only getter, get_ddnaConfig, takes no arguments and returns an untyped object.
 */
namespace data {
    public interface StatDefAccessor : haxe.lang.IHxObject {
			object get_ddnaConfig();
    }
}

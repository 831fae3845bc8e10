/*
 * Its only getter, get_resourcesDef, takes no arguments and returns an untyped object.
 */
namespace data {
    public interface ResourcesDefAccessor : haxe.lang.IHxObject {
			object get_resourcesDef();
    }
}

/*
 * A single parameterless getter that returns an untyped object.
 */
namespace data {
    public interface MapDefAccessor : haxe.lang.IHxObject {
			object get_map();
    }
}

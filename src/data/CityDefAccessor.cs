/*
 * A single parameterless getter that returns an untyped object.
 */
namespace data {
    public interface CityDefAccessor : haxe.lang.IHxObject {
			object get_city();
    }
}

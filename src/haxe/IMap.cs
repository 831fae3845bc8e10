/*
 * An untyped key-value map; the @ on get, set and remove does not change those names.
 */
namespace haxe {
    public interface IMap : haxe.lang.IHxObject {
			object @get(object k);
			void @set(object k, object v);
			bool exists(object k);
			bool @remove(object k);
			object keys();
    }
}

/*
 * String-keyed storage of untyped values that declares get and set but no removal.
 */
namespace elravan.defs {
    public interface Cache : haxe.lang.IHxObject {

			object get(string key);

			void set(string key, object value);
    }
}

/*
 * Looks up an untyped value by string key and lists the available param names as an Array.
 */
namespace elravan.analytic {
    public interface StatValueProvider : haxe.lang.IHxObject {

			object getValue(string key);

			haxe.root.Array getAvailableParamNames();
    }
}

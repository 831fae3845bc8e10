/*
 * Exposes one untyped object through a single parameterless getter.
 */
namespace data {
    public interface ContractDefAccessor : haxe.lang.IHxObject {
			object get_contracts();
    }
}

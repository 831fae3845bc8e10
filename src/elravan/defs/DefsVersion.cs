/*
 * Supplies overrides and builds defs from an Array of patches, the same type PatchesAcces returns.
 */
namespace elravan.defs {
    public interface DefsVersion {

			object getOverrides();

			object getDefs(haxe.root.Array patches);
    }
}

/*
 * Returns patches as an Array and takes no arguments.
 */
namespace elravan.defs.overrides {
    public interface PatchesAcces : haxe.lang.IHxObject {
			haxe.root.Array getPatches();
    }
}

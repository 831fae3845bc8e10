/*
 * Declares RestrictionContext, PatcherCollection and PatcherScope as bare haxe objects.
 */
namespace battle.patch {
	public class RestrictionContext : global::haxe.lang.HxObject {
	}
	
	
	public class PatcherCollection : global::haxe.lang.HxObject {
	}
	
	
	public class PatcherScope : global::haxe.lang.HxObject {
	}
}

namespace battle.gadget {
	/// <summary>
	/// The gadgets a player can use, by definition id.
	/// </summary>
	public class GadgetManager : global::haxe.lang.HxObject {
		public GadgetManager(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public GadgetManager() {
			this.gadgets = new global::haxe.ds.StringMap();
		}
		
		
		public global::haxe.ds.StringMap gadgets;
		
		public virtual void addGadget(string defId, global::battle.gadget.PointGadget gadget) {
			this.gadgets.@set(defId, gadget);
		}
		
		
		/// <summary>
		/// Runs the gadget that the command's defId names at its point {x, y}, unless it is blocked.
		/// </summary>
		public virtual void pointGadget(object command) {
			global::battle.gadget.PointGadget gadget = ((global::battle.gadget.PointGadget) (this.gadgets.@get(global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(command, "defId")))) );
			if (( gadget == null )) {
				throw global::haxe.lang.HaxeException.wrap(( "Unknown gadget " + global::haxe.root.Std.@string(global::haxe.root.Reflect.field(command, "defId")) ));
			}
			
			if ( ! (gadget.isBlocked()) ) {
				gadget.execute(global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(command, "x")), global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(command, "y")));
			}
			
		}
		
		
	}
}

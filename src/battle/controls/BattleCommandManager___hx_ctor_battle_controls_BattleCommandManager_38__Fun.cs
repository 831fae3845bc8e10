/*
 * Holds a gadget manager and forwards the one argument it receives to that manager's pointGadget
 * method. It returns null, so callers get no result.
 */
namespace battle.controls {
	public class BattleCommandManager___hx_ctor_battle_controls_BattleCommandManager_38__Fun : global::haxe.lang.Function {
		
		public   global::battle.gadget.GadgetManager gadgetManager;
		
		public BattleCommandManager___hx_ctor_battle_controls_BattleCommandManager_38__Fun(global::battle.gadget.GadgetManager gadgetManager) : base(1, 0) {
			this.gadgetManager = gadgetManager;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// If the dynamic slot holds undefined, the value came in numerically, and the boxed
			// double becomes the argument.
			object x = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? __fn_float1 : (__fn_dyn1) );
			this.gadgetManager.pointGadget(x);
			return default(object);
		}
		
	}
}

/*
 * Holds a squad manager and forwards the one argument it receives to that manager's flare method.
 * It returns null, so callers get no result.
 */
namespace battle.controls {
	public class BattleCommandManager___hx_ctor_battle_controls_BattleCommandManager_32__Fun : global::haxe.lang.Function {
		
		public   global::battle.squads.SquadManager squadManager;
		
		public BattleCommandManager___hx_ctor_battle_controls_BattleCommandManager_32__Fun(global::battle.squads.SquadManager squadManager) : base(1, 0) {
			this.squadManager = squadManager;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A numeric argument arrives in the float slot while the dynamic slot holds undefined.
			// In that case the double is boxed and passed on.
			object x = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? __fn_float1 : (__fn_dyn1) );
			this.squadManager.flare(x);
			return default(object);
		}
		
	}
}

/*
 * Holds a squad manager and forwards the one argument it receives to that manager's deploy method.
 * It returns null, so callers get no result.
 */
namespace battle.controls {
	public class BattleCommandManager___hx_ctor_battle_controls_BattleCommandManager_35__Fun : global::haxe.lang.Function {
		
		public   global::battle.squads.SquadManager squadManager;
		
		public BattleCommandManager___hx_ctor_battle_controls_BattleCommandManager_35__Fun(global::battle.squads.SquadManager squadManager) : base(1, 0) {
			this.squadManager = squadManager;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the dynamic slot is undefined, the argument was numeric, so the boxed float
			// value is used instead.
			object x = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? __fn_float1 : (__fn_dyn1) );
			this.squadManager.deploy(x);
			return default(object);
		}
		
	}
}

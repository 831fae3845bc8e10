/*
 * Orders the captured squad manager to retreat, passing the provider's current time. It then tells
 * the captured controls to ignore commands. The argument it is invoked with plays no part in
 * either step.
 */
namespace battle.controls {
	public class BattleCommandManager___hx_ctor_battle_controls_BattleCommandManager_41__Fun : global::haxe.lang.Function {
		
		public BattleCommandManager___hx_ctor_battle_controls_BattleCommandManager_41__Fun(global::battle.common.TimeProvider timeProvider, global::battle.squads.SquadManager squadManager, global::battle.controls.BattleControls controls) : base(1, 0) {
			this.timeProvider = timeProvider;
			this.squadManager = squadManager;
			this.controls = controls;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object x = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? __fn_float1 : (__fn_dyn1) );
			// The time is read when the callable runs, not when it is built, so the retreat
			// carries the moment of invocation.
			this.squadManager.retreat(this.timeProvider.time);
			// This is set only after the retreat order has been issued, and this callable never
			// resets it.
			this.controls.setIgnoreCommands(true);
			return default(object);
		}
		
		/// <summary>
		/// Read again on each invocation to stamp the retreat.
		/// </summary>
		public   global::battle.common.TimeProvider timeProvider;
		
		public   global::battle.squads.SquadManager squadManager;
		
		public   global::battle.controls.BattleControls controls;
		
	}
}

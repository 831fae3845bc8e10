/*
 * Three-argument callback that holds the bomb. When invoked, it forwards a source entity, a target
 * entity and a chain index to the bomb's chainStart callback, and skips the call when chainStart
 * is null. The field is read at invocation time, so it reflects whatever is assigned at that
 * moment.
 */
namespace battle.gadget{
	public class ElectricBombGadget_execute_63__Fun : global::haxe.lang.Function{
		public global::battle.gadget.ElectricBombGadget _gthis;
		
		public ElectricBombGadget_execute_63__Fun(global::battle.gadget.ElectricBombGadget _gthis) : base(3, 0){
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3){
			// Arguments are unpacked from last to first. Each one uses the numeric slot when the
			// object slot holds the runtime's undefined marker, and the object slot otherwise.
			int chainIndex = ( ( __fn_dyn3 == global::haxe.lang.Runtime.undefined ) ? ((int) (__fn_float3) ) : global::haxe.lang.Runtime.toInt(__fn_dyn3) );
			global::battle.entities.BattleEntity target = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? ((global::battle.entities.BattleEntity) ((object) (__fn_float2)) ) : ((global::battle.entities.BattleEntity) (__fn_dyn2) ) );
			global::battle.entities.BattleEntity source = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::battle.entities.BattleEntity) ((object) (__fn_float1)) ) : ((global::battle.entities.BattleEntity) (__fn_dyn1) ) );
			global::System.Action<global::battle.entities.BattleEntity, global::battle.entities.BattleEntity, int> onChainStart = this._gthis.chainStart;
			if (( onChainStart != null )) {
				onChainStart.Invoke(source, target, chainIndex);
			}
			
			return null;
		}
		
	}
}

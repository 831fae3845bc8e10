/*
 * One-argument callback handed to the target query; it appends each entity it receives to the
 * shared list and always returns false. The entity is taken from the object slot unless that slot
 * holds the runtime's undefined marker.
 */
namespace battle.gadget{
	public class ClusterExplosion_execute_88__Fun : global::haxe.lang.Function{
		public global::haxe.ds.List targetsQueue;
		
		public ClusterExplosion_execute_88__Fun(global::haxe.ds.List targetsQueue) : base(1, 0){
			this.targetsQueue = targetsQueue;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::battle.entities.BattleEntity target = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::battle.entities.BattleEntity) ((object) (__fn_float1)) ) : ((global::battle.entities.BattleEntity) (__fn_dyn1) ) );
			this.targetsQueue.add(target);
			return false;
		}
		
	}
}

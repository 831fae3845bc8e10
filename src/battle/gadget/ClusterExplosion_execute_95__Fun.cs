/*
 * Zero-argument callback scheduled once per target. When it fires, it calls dealDamage on the
 * owning gadget, so the damage amount is rolled at that moment rather than at scheduling.
 */
namespace battle.gadget{
	public class ClusterExplosion_execute_95__Fun : global::haxe.lang.Function{
		public global::battle.entities.BattleEntity target;
		
		public global::battle.gadget.ClusterExplosion _gthis;
		
		public ClusterExplosion_execute_95__Fun(global::battle.entities.BattleEntity target, global::battle.gadget.ClusterExplosion _gthis) : base(0, 0){
			this.target = target;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o(){
			this._gthis.dealDamage(this.target);
			return null;
		}
		
	}
}

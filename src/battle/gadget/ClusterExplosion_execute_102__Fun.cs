/*
 * Callback scheduled once per visual explosion. When run, it passes its stored random point to the
 * owning gadget's exploided callback, reading that field at fire time, so a callback set or
 * cleared after scheduling still applies.
 */
namespace battle.gadget{
	public class ClusterExplosion_execute_102__Fun : global::haxe.lang.Function{
		public int randY;
		
		public int randX;
		
		public global::battle.gadget.ClusterExplosion _gthis;
		
		public ClusterExplosion_execute_102__Fun(int randY, int randX, global::battle.gadget.ClusterExplosion _gthis) : base(0, 0){
			this.randY = randY;
			this.randX = randX;
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o(){
			global::System.Action<int, int> onExploided = this._gthis.exploided;
			if (( onExploided != null )) {
				onExploided.Invoke(this.randX, this.randY);
			}
			
			return null;
		}
		
	}
}

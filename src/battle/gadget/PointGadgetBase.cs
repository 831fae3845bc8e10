namespace battle.gadget {
	/// <summary>
	/// Base of the point gadgets: the definition id they were made from.
	/// </summary>
	public class PointGadgetBase : global::haxe.lang.HxObject {
		public PointGadgetBase(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PointGadgetBase() {
		}
		
		
		public string defId;
		
	}
	
	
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
	
	
	/// <summary>
	/// The electric bomb goes off: every target within explosionRadius takes the damage, then the
	/// charge jumps on to at most maxChainCount further targets within chainRadius, each link
	/// dealing chainPercent of the damage.
	/// </summary>
	public class ElectricBombGadget_execute_61__Fun : global::haxe.lang.Function {
		public ElectricBombGadget_execute_61__Fun(int y, int x, global::battle.gadget.ElectricBombGadget _gthis) : base(0, 0) {
			this.y = y;
			this.x = x;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			global::battle.gadget.ElectricBombGadget g = this._gthis;
			global::haxe.ds.List struck = new global::haxe.ds.List();
			g.targets.query(this.x, this.y, ( g.explosionRadius * g.explosionRadius ), new global::battle.gadget.ClusterExplosion_execute_88__Fun(struck));
			for (global::haxe.ds._List.ListNode node = struck.h; ( node != null ); node = node.next) {
				g.damageDealer.applyDamage(null, ((global::battle.entities.BattleEntity) (node.item) ), g.damage);
			}
			
			new global::battle.gadget.ElectricBombGadget_execute_64__Fun(g).__hx_invoke2_o(0.0, this.x, 0.0, this.y);
			if (( struck.h == null )) {
				return null;
			}
			
			global::haxe.ds.List near = new global::haxe.ds.List();
			g.targets.query(this.x, this.y, ( g.chainRadius * g.chainRadius ), new global::battle.gadget.ClusterExplosion_execute_88__Fun(near));
			global::haxe.lang.Function chainStart = new global::battle.gadget.ElectricBombGadget_execute_63__Fun(g);
			object source = struck.h.item;
			int link = 0;
			for (global::haxe.ds._List.ListNode node = near.h; ( ( node != null ) && ( link < g.maxChainCount ) ); node = node.next) {
				bool wasStruck = false;
				for (global::haxe.ds._List.ListNode hit = struck.h; ( hit != null ); hit = hit.next) {
					wasStruck = ( wasStruck || ( hit.item == node.item ) );
				}
				
				if ( ! (wasStruck) ) {
					chainStart.__hx_invoke3_o(0.0, source, 0.0, node.item, 0.0, link);
					g.damageDealer.applyDamage(((global::battle.entities.Entity) (source) ), ((global::battle.entities.BattleEntity) (node.item) ), ( ( g.damage * g.chainPercent ) / 100 ));
					source = node.item;
					link = ( link + 1 );
				}
				
			}
			
			return null;
		}
		
		
		public int y;
		
		public int x;
		
		public global::battle.gadget.ElectricBombGadget _gthis;
		
	}
}

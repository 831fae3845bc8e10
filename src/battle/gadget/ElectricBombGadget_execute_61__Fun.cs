/*
 * Runs an electric bomb blast at a captured point x, y. The gadget supplies the targets, radii,
 * damage and chain settings, and every hit goes through its damage dealer.
 */
namespace battle.gadget {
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
			// The query compares squared distances, so the radius is squared: a radius of 30 gives
			// 900.
			g.targets.query(this.x, this.y, ( g.explosionRadius * g.explosionRadius ), new global::battle.gadget.ClusterExplosion_execute_88__Fun(struck));
			for (global::haxe.ds._List.ListNode node = struck.h; ( node != null ); node = node.next) {
				// Blast damage has no attacker, so null is passed.
				g.damageDealer.applyDamage(null, ((global::battle.entities.BattleEntity) (node.item) ), g.damage);
			}
			
			new global::battle.gadget.ElectricBombGadget_execute_64__Fun(g).__hx_invoke2_o(0.0, this.x, 0.0, this.y);
			// With nothing struck there is no source for a chain, so the chain step is skipped.
			if (( struck.h == null )) {
				return null;
			}
			
			global::haxe.ds.List near = new global::haxe.ds.List();
			// Chain candidates are found once, around the bomb's point, not around each link's
			// source.
			g.targets.query(this.x, this.y, ( g.chainRadius * g.chainRadius ), new global::battle.gadget.ClusterExplosion_execute_88__Fun(near));
			global::haxe.lang.Function chainStart = new global::battle.gadget.ElectricBombGadget_execute_63__Fun(g);
			object source = struck.h.item;
			int link = 0;
			for (global::haxe.ds._List.ListNode node = near.h; ( ( node != null ) && ( link < g.maxChainCount ) ); node = node.next) {
				bool wasStruck = false;
				for (global::haxe.ds._List.ListNode hit = struck.h; ( hit != null ); hit = hit.next) {
					// A target already hit by the blast is skipped and does not use up a link.
					wasStruck = ( wasStruck || ( hit.item == node.item ) );
				}
				
				if ( ! (wasStruck) ) {
					chainStart.__hx_invoke3_o(0.0, source, 0.0, node.item, 0.0, link);
					// Integer math: damage 250 at chainPercent 40 deals 250*40/100 = 100. The
					// multiply comes first so that small percentages are not lost to truncation.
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

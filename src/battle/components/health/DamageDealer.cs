namespace battle.components.health {
	/// <summary>
	/// Hands damage to its target; the attacker may be null.
	/// </summary>
	public class DamageDealer : global::haxe.lang.HxObject {
		public DamageDealer(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public DamageDealer() {
		}
		
		
		public virtual int applyDamage(global::battle.entities.Entity attacker, global::battle.entities.BattleEntity target, int damage) {
			return target.takeDamage(attacker, damage, 0);
		}
		
		
	}
}

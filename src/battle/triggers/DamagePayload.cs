namespace battle.triggers {
	/// <summary>
	/// Data handed to damage actions: the damaged entity, who hit it, how much and with which tag.
	/// </summary>
	public class DamagePayload : global::haxe.lang.HxObject {
		public DamagePayload(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public DamagePayload() {
		}
		
		
		public global::battle.entities.Entity self;
		
		public global::battle.entities.Entity attacker;
		
		public int damage;
		
		public int tag;
		
	}
}

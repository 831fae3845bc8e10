namespace battle.common {
	/// <summary>
	/// The battle's clock; time counts from 0 at the battle's start.
	/// </summary>
	public class TimeProvider : global::haxe.lang.HxObject {
		public TimeProvider(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TimeProvider() {
		}
		
		
		public int time;
		
	}
	
	
	/// <summary>
	/// The units in a battle: units holds them and count tells how many.
	/// </summary>
	public class UnitCollection : global::haxe.lang.HxObject {
		public UnitCollection(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public UnitCollection() {
			this.units = new global::haxe.root.Array(new object[]{});
		}
		
		
		public int count;
		
		public global::haxe.root.Array units;
		
		public virtual void @add(global::battle.entities.Unit unit) {
			this.units.push(unit);
			this.count = this.units.length;
		}
		
		
	}
}

namespace battle.entities {
	public class Unit : global::haxe.lang.HxObject {
		public Unit(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Unit() {
		}
		
		
	}
	
	
	/// <summary>
	/// A unit of the attacking side; retreated is set once it has left the battle.
	/// </summary>
	public class AttackerUnit : global::battle.entities.Unit {
		public AttackerUnit(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public AttackerUnit() {
		}
		
		
		public bool retreated;
		
	}
	
	
	public class Building : global::haxe.lang.HxObject {
	}
	
	
	public class TargetTypeContainer : global::haxe.lang.HxObject {
	}
}

/*
 * Keeps the attacker's squads in a map from squad id to Squad. Each Squad tracks its units, its
 * deploy and flare points and its retreat state.
 */
namespace battle.squads {
	/// <summary>
	/// The attacker's squads by id.
	/// </summary>
	public class SquadCollection : global::haxe.lang.HxObject {
		public SquadCollection(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public SquadCollection() {
			this.squads = new global::haxe.ds.StringMap();
		}
		
		
		public global::haxe.ds.StringMap squads;
		
		public virtual global::battle.squads.Squad @get(string squadId) {
			return ((global::battle.squads.Squad) (this.squads.@get(squadId)) );
		}
		
		
		public virtual void @add(global::battle.squads.Squad squad) {
			// Stored under squad.id, so a second squad with the same id replaces the first.
			this.squads.@set(squad.id, squad);
		}
		
		
	}
	
	
	/// <summary>
	/// A squad and the units it still has in the battle.
	/// </summary>
	public class Squad : global::haxe.lang.HxObject {
		public Squad(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Squad(string id) {
			this.id = id;
			this.units = new global::haxe.root.Array(new object[]{});
		}
		
		
		public string id;
		
		public global::haxe.root.Array units;
		
		public bool retreated;
		
		public int retreatTime;
		
		public global::battle.spatial.Pos deployPoint;
		
		public global::battle.spatial.Pos flarePoint;
		
		public virtual bool isEmpty() {
			// A squad counts as empty as soon as its units array has no entries, whether or not it
			// has retreated.
			return ( this.units.length == 0 );
		}
		
		
		public virtual bool isRetreated() {
			return this.retreated;
		}
		
		
	}
}

/*
 * Reads tap buff values for a map item found by location type and id. The buff time left comes
 * from the item's own record. The per-tap duration and the stack cap come from the definition of
 * the item's current level, through MapsQueries.getLevelDef.
 */
namespace bb.dataAccessors {
	/// <summary>
	/// The tap buff of map items: each tap adds the level's tapBuff.duration to the item's
	/// tapBuffTimeSpan, up to tapBuff.maxStack (defs.map.items.&lt;defId&gt;.levels[level].tapBuff).
	/// </summary>
	public class TabBuffQueries : global::haxe.lang.HxObject {
		public TabBuffQueries(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TabBuffQueries(global::bb.dataAccessors.map.MapsQueries maps) {
			this.maps = maps;
		}
		
		
		public global::bb.dataAccessors.map.MapsQueries maps;
		
		object item(string type, int id) {
			// Finds that location's MapQueries by name in maps.maps.queries; getItem throws when
			// the id is not on that map.
			return ((global::bb.dataAccessors.map.MapQueries) (global::haxe.root.Reflect.field(this.maps.maps.queries, type)) ).getItem(id);
		}
		
		
		object tapBuff(string type, int id) {
			// Each call looks the item up again and reads tapBuff from its current level's
			// definition.
			return global::haxe.root.Reflect.field(global::bb.dataAccessors.map.MapsQueries.getLevelDef(this.maps.defs, this.item(type, id)), "tapBuff");
		}
		
		
		public virtual double getCurrentTapBuffDurationForItem(string type, int id) {
			// Read from the item rather than the definitions; it is the field
			// MapWriter.setTapBuffTimeSpan writes.
			return global::haxe.lang.Runtime.toDouble(global::haxe.root.Reflect.field(this.item(type, id), "tapBuffTimeSpan"));
		}
		
		
		public virtual double getMaxTapBuffStackValueForItem(string type, int id) {
			return global::haxe.lang.Runtime.toDouble(global::haxe.root.Reflect.field(this.tapBuff(type, id), "maxStack"));
		}
		
		
		public virtual double getTapBuffDurationForItem(string type, int id) {
			return global::haxe.lang.Runtime.toDouble(global::haxe.root.Reflect.field(this.tapBuff(type, id), "duration"));
		}
		
		
	}
}

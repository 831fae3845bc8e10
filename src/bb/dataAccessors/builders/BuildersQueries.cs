/*
 * Decides whether a new timed job can start. It counts the builders in use across every stored map
 * and compares that with the configured builder count.
 */
namespace bb.dataAccessors.builders {
	/// <summary>
	/// The builders, defs.builder.count of them; each timed build or upgrade still running on any
	/// map keeps one busy.
	/// </summary>
	public class BuildersQueries : global::haxe.lang.HxObject {
		public BuildersQueries(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public BuildersQueries(global::data.DataStorage storage, global::data.DefAccessor defs) {
			this.storage = storage;
			this.defs = defs;
		}
		
		
		public global::data.DataStorage storage;
		
		public global::data.DefAccessor defs;
		
		public virtual bool hasFreeBuilders(double time) {
			int busy = 0;
			global::haxe.root.Array items = global::bb.dataAccessors.map.MapStorage.getAllItems(this.storage);
			for (int i = 0; ( i < items.length ); i++) {
				object state = global::haxe.root.Reflect.field(items[i], "state");
				string type = global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(state, "type"));
				// An item counts as busy only while its state is build or upgrade and its endTime
				// is after time, so a job ending exactly at time frees its builder. Example: a
				// build ending at 500 and an upgrade ending at 900, checked at time 600, give busy
				// 1.
				if (( ( ( type == "build" ) || ( type == "upgrade" ) ) && ( global::haxe.lang.Runtime.toDouble(global::haxe.root.Reflect.field(state, "endTime")) > time ) )) {
					busy++;
				}
				
			}
			
			// Strictly less, so when busy equals count no builder is free.
			return ( busy < global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(this.defs.get_builder(), "count")) );
		}
		
		
	}
}

/*
 * Writes map item records into the shared data storage at maps.<type>.items.<id>. Each record has
 * a state object holding type, startTime and, for timed states, endTime. A new item is written
 * whole and then given its first state. Builds, crafts and collections replace that state in
 * place, and a craft keeps a craftData record beside it until collection. Most writes go through
 * storage._set with a path. A few methods change fields on the passed item object directly or
 * delete keys from storage.data.
 */
namespace bb.dataAccessors.map {
	/// <summary>
	/// Writes the map items of the state, maps.&lt;type&gt;.items.&lt;id&gt;: their state
	/// {type, startTime, endTime}, level, placement and craft.
	/// </summary>
	public class MapWriter : global::haxe.lang.HxObject {
		public MapWriter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public MapWriter(global::data.DataStorage storage) {
			this.storage = storage;
		}
		
		
		public global::data.DataStorage storage;
		
		void write(string type, object id, string field, object @value) {
			// The id is converted to a string so int and dynamic ids reach the same key.
			global::haxe.root.Array path = new global::haxe.root.Array(new object[]{"maps", type, "items", global::haxe.root.Std.@string(id)});
			// A null field writes the whole item record at the id.
			if (( field != null )) {
				path.push(field);
			}
			
			this.storage._set(path, @value);
		}
		
		
		void setState(string type, object item, string stateType, double startTime, object endTime) {
			object state = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Reflect.setField(state, "type", stateType);
			global::haxe.root.Reflect.setField(state, "startTime", startTime);
			// Idle and readyToCollect states get no endTime field at all, not a null one.
			if (( endTime != null )) {
				global::haxe.root.Reflect.setField(state, "endTime", endTime);
			}
			
			this.write(type, global::haxe.root.Reflect.field(item, "id"), "state", state);
		}
		
		
		object newItem(string type, int id, string defId, object placement, string stateType, double startTime, object endTime) {
			object item = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Reflect.setField(item, "id", id);
			global::haxe.root.Reflect.setField(item, "defId", defId);
			global::haxe.root.Reflect.setField(item, "level", 0);
			global::haxe.root.Reflect.setField(item, "placement", placement);
			// The record is written first and the state second, so the state lands inside the new
			// record.
			this.write(type, id, null, item);
			this.setState(type, item, stateType, startTime, endTime);
			return item;
		}
		
		
		public virtual void startCreateItem(string type, int id, string defId, object placement, double start, double end) {
			// A build state with an end time, which BuildersQueries counts as busy until end.
			this.newItem(type, id, defId, placement, "build", start, end);
		}
		
		
		public virtual void setMapItem(string type, int id, string defId, object placement, double time) {
			this.newItem(type, id, defId, placement, "idle", time, null);
		}
		
		
		public virtual void finishCreateItem(string type, object item, bool spendReal, double time) {
			this.setState(type, item, "idle", time, null);
		}
		
		
		public virtual void finishCreateSquadItem(object itemDef, string type, object item, bool spendReal, double time) {
			this.finishCreateItem(type, item, spendReal, time);
		}
		
		
		public virtual void abortCreateItem(string type, object item, double time) {
			// Removes the item's key directly from storage.data rather than through _set.
			global::haxe.root.Reflect.deleteField(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.storage.data, "maps"), type), "items"), global::haxe.root.Std.@string(global::haxe.root.Reflect.field(item, "id")));
		}
		
		
		public virtual void setCraftState(string type, object item, double start, double end, string recipeId) {
			object craftData = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Reflect.setField(craftData, "recipe", recipeId);
			// The item's level is copied at craft start, so LabQueries.getCraftEndTime keeps using
			// the recipe level the craft began with.
			global::haxe.root.Reflect.setField(craftData, "level", global::haxe.root.Reflect.field(item, "level"));
			this.write(type, global::haxe.root.Reflect.field(item, "id"), "craftData", craftData);
			this.setState(type, item, "craft", start, end);
		}
		
		
		public virtual void abortCraftState(double time, string type, object item) {
			// Aborting and collecting both drop craftData and return the item to idle.
			this.collectCraftState(time, type, item);
		}
		
		
		public virtual void finishCraftState(string type, object item, object produced, double time) {
			// Sets resourceToCollect on the passed item's craftData object directly, not through
			// storage._set.
			global::haxe.root.Reflect.setField(global::haxe.root.Reflect.field(item, "craftData"), "resourceToCollect", produced);
			this.setState(type, item, "readyToCollect", time, null);
		}
		
		
		public virtual void collectCraftState(double time, string type, object item) {
			// Deletes craftData from the passed item object itself before the idle state is
			// written.
			global::haxe.root.Reflect.deleteField(item, "craftData");
			this.setState(type, item, "idle", time, null);
		}
		
		
		public virtual void setResAvailableToCollect(double time, object res, string type, object item) {
			global::haxe.root.Reflect.setField(global::haxe.root.Reflect.field(item, "craftData"), "resourceToCollect", res);
		}
		
		
		public virtual void setTapBuffTimeSpan(string type, int id, double span) {
			this.write(type, id, "tapBuffTimeSpan", span);
		}
		
		
		public virtual void updateCollectTime(string type, object item, double time) {
			// MapsGeneratorQueries measures production from lastCollectTime when it is present.
			this.write(type, global::haxe.root.Reflect.field(item, "id"), "lastCollectTime", time);
		}
		
		
	}
}

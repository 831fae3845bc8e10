/*
 * Reads map items from the shared data storage, where each location type has its own map under
 * maps.<type>.items, keyed by id strings. MapStorage resolves that root and flattens the items.
 * MapQueries looks items up on one map and picks new ids. MapsQueries builds one MapQueries per
 * LocationType value when it is constructed, then answers count, limit and lab questions using
 * definitions and the market. Item data is read from storage on each call rather than cached, so
 * writes made through MapWriter show up on the next query.
 */
namespace bb.dataAccessors.map {
	/// <summary>
	/// The state of one location's map, maps.&lt;type&gt; = {items: {&lt;id&gt;: item}}.
	/// </summary>
	public class MapStorage : global::haxe.lang.HxObject {
		public MapStorage(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// type is the key this map uses under maps.
		/// </summary>
		public MapStorage(global::data.DataStorage dataStorage, string type) {
			this.dataStorage = dataStorage;
			this.type = type;
		}
		
		
		public global::data.DataStorage dataStorage;
		
		public string type;
		
		public virtual object getRoot() {
			// When nothing is stored under maps.<type>, this returns null.
			return global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.dataStorage.data, "maps"), this.type);
		}
		
		
		/// <summary>
		/// The items of the map, an empty list when it has none.
		/// </summary>
		public virtual global::haxe.root.Array getItems() {
			object items = global::haxe.root.Reflect.field(this.getRoot(), "items");
			// The result follows the order of Reflect.fields, not the numeric ids.
			global::haxe.root.Array keys = global::haxe.root.Reflect.fields(items);
			global::haxe.root.Array result = new global::haxe.root.Array();
			for (int i = 0; ( i < keys.length ); i++) {
				result.push(global::haxe.root.Reflect.field(items, global::haxe.lang.Runtime.toString(keys[i])));
			}
			
			return result;
		}
		
		
		/// <summary>
		/// The items of all the maps of the state.
		/// </summary>
		public static global::haxe.root.Array getAllItems(global::data.DataStorage dataStorage) {
			global::haxe.root.Array result = new global::haxe.root.Array();
			// Location types come from the keys stored under maps, not from the LocationType enum,
			// so a map saved under any key is included.
			global::haxe.root.Array types = global::haxe.root.Reflect.fields(global::haxe.root.Reflect.field(dataStorage.data, "maps"));
			for (int t = 0; ( t < types.length ); t++) {
				global::haxe.root.Array items = new global::bb.dataAccessors.map.MapStorage(dataStorage, global::haxe.lang.Runtime.toString(types[t])).getItems();
				for (int i = 0; ( i < items.length ); i++) {
					result.push(items[i]);
				}
				
			}
			
			return result;
		}
		
		
	}
	
	
	/// <summary>
	/// The items of one location's map.
	/// </summary>
	public class MapQueries : global::haxe.lang.HxObject {
		public MapQueries(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public MapQueries(global::bb.dataAccessors.map.MapStorage storage) {
			this.storage = storage;
		}
		
		
		public global::bb.dataAccessors.map.MapStorage storage;
		
		/// <summary>
		/// One more than the highest item id, 1 on an empty map.
		/// </summary>
		public virtual int calculateNextItemId() {
			// Starting at 1 keeps ids positive, and gaps are never reused. Example: ids 3 and 7
			// give max(1, 4, 8) = 8.
			int next = 1;
			global::haxe.root.Array items = this.storage.getItems();
			for (int i = 0; ( i < items.length ); i++) {
				next = global::System.Math.Max(next, ( global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(items[i], "id")) + 1 ));
			}
			
			return next;
		}
		
		
		public virtual object getItem(int id) {
			// Item keys are id strings, so the int is converted with Std.string before the lookup.
			object item = global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.storage.getRoot(), "items"), global::haxe.root.Std.@string(id));
			if (( item == null )) {
				// A missing id throws instead of returning null, so callers get an item or an
				// exception.
				throw global::haxe.lang.HaxeException.wrap(( ( ( "No item " + id ) + " on the map " ) + this.storage.type ));
			}
			
			return item;
		}
		
		
	}
	
	
	/// <summary>
	/// The maps by location type: queries.&lt;type&gt; is that map's MapQueries.
	/// </summary>
	public class MapCollection : global::haxe.lang.HxObject {
		/// <summary>
		/// A dynamic object filled by the MapsQueries constructor; its field names are LocationType
		/// names.
		/// </summary>
		public object queries;
		
	}
	
	
	/// <summary>
	/// Questions about all the maps and their definitions (defs.map.items.&lt;defId&gt;).
	/// </summary>
	public class MapsQueries : global::haxe.lang.HxObject {
		public MapsQueries(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public MapsQueries(global::data.DataStorage storage, global::data.DefAccessor defs, global::bb.dataAccessors.market.MarketQueries market) {
			this.storage = storage;
			this.defs = defs;
			this.market = market;
			this.maps = new global::bb.dataAccessors.map.MapCollection();
			this.maps.queries = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			// Registers one entry per enum value under its fromNative name, so queries.<name>
			// exists even for a location that has no stored map yet.
			foreach (global::slapi.data.LocationType type in global::System.Enum.GetValues<global::slapi.data.LocationType>()) {
				string name = global::slapi.data.LocationType__Helper.fromNative(type);
				global::haxe.root.Reflect.setField(this.maps.queries, name, new global::bb.dataAccessors.map.MapQueries(new global::bb.dataAccessors.map.MapStorage(storage, name)));
			}
			
		}
		
		
		public global::data.DataStorage storage;
		
		public global::data.DefAccessor defs;
		
		public global::bb.dataAccessors.market.MarketQueries market;
		
		public global::bb.dataAccessors.map.MapCollection maps;
		
		/// <summary>
		/// The definition of an item's current level, defs.map.items.&lt;defId&gt;.levels[level].
		/// </summary>
		public static object getLevelDef(global::data.DefAccessor defs, object item) {
			object itemDef = global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(defs.get_map(), "items"), global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(item, "defId")));
			// levels is indexed by the item's level number; MapWriter writes new items at level 0,
			// which selects the first entry.
			return ((global::haxe.root.Array) (global::haxe.root.Reflect.field(itemDef, "levels")) ).__get(global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(item, "level")));
		}
		
		
		global::haxe.root.Array items(string type) {
			return new global::bb.dataAccessors.map.MapStorage(this.storage, type).getItems();
		}
		
		
		/// <summary>
		/// Null while the location holds fewer items of the definition than its limit allows, else
		/// {limit, count}.
		/// </summary>
		public virtual object getLimitRestriction(string type, string defId) {
			// A missing limit means unlimited and returns null. Example: with limit 3, two placed
			// items return null and three return {limit: 3, count: 3}.
			object limit = global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.defs.get_map(), "items"), defId), "limit");
			int count = this.getItemsCount(type, defId);
			if (( ( limit == null ) || ( count < global::haxe.lang.Runtime.toInt(limit) ) )) {
				return null;
			}
			
			object restriction = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Reflect.setField(restriction, "limit", limit);
			global::haxe.root.Reflect.setField(restriction, "count", count);
			return restriction;
		}
		
		
		/// <summary>
		/// Only x and y are stored; type and itemDef are not read.
		/// </summary>
		public virtual object getPlacement(string type, object itemDef, int x, int y) {
			object placement = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Reflect.setField(placement, "x", x);
			global::haxe.root.Reflect.setField(placement, "y", y);
			return placement;
		}
		
		
		public virtual int getItemsCount(string type, string defId) {
			int count = 0;
			global::haxe.root.Array items = this.items(type);
			for (int i = 0; ( i < items.length ); i++) {
				count += ( (( global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(items[i], "defId")) == defId )) ? (1) : (0) );
			}
			
			return count;
		}
		
		
		public virtual int getItemsCountByMarketCategory(string type, string category) {
			int count = 0;
			global::haxe.root.Array items = this.items(type);
			for (int i = 0; ( i < items.length ); i++) {
				// Items with no market entry are skipped. getItem returns the first market id
				// whose defId matches.
				string marketId = this.market.getItem(global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(items[i], "defId")));
				count += ( (( ( marketId != null ) && ( global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(this.market.getMapItem(marketId), "category")) == category ) )) ? (1) : (0) );
			}
			
			return count;
		}
		
		
		/// <summary>
		/// The ids of the lab's items whose level produces resources (has a generator).
		/// </summary>
		public virtual global::haxe.root.Array getReservedLabGenerators() {
			global::haxe.root.Array ids = new global::haxe.root.Array();
			// Reads only the map stored under the key lab.
			global::haxe.root.Array items = this.items("lab");
			for (int i = 0; ( i < items.length ); i++) {
				// Uses each item's current level, so an item is listed only while that level has a
				// generator.
				if (( global::haxe.root.Reflect.field(global::bb.dataAccessors.map.MapsQueries.getLevelDef(this.defs, items[i]), "generator") != null )) {
					ids.push(global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(items[i], "id")));
				}
				
			}
			
			return ids;
		}
		
		
	}
}

namespace bb.dataAccessors.market {
	/// <summary>
	/// The market's entries, defs.market.items.&lt;id&gt; = {defId, category}.
	/// </summary>
	public class MarketQueries : global::haxe.lang.HxObject {
		public MarketQueries(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public MarketQueries(global::data.DefAccessor defs) {
			this.defs = defs;
		}
		
		
		public global::data.DefAccessor defs;
		
		/// <summary>
		/// The id of the market entry that sells the definition, or null.
		/// </summary>
		public virtual string getItem(string defId) {
			object items = global::haxe.root.Reflect.field(this.defs.get_market(), "items");
			global::haxe.root.Array ids = global::haxe.root.Reflect.fields(items);
			for (int i = 0; ( i < ids.length ); i++) {
				if (( global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(items, global::haxe.lang.Runtime.toString(ids[i])), "defId")) == defId )) {
					return global::haxe.lang.Runtime.toString(ids[i]);
				}
				
			}
			
			return null;
		}
		
		
		public virtual object getMapItem(string id) {
			return global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.defs.get_market(), "items"), id);
		}
		
		
	}
}

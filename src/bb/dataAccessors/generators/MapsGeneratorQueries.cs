namespace bb.dataAccessors.generators {
	/// <summary>
	/// What the generator items produce: a level's generator {resourceId, amount, period} makes
	/// amount every period milliseconds since the item's lastCollectTime (else the start of its
	/// state), twice as fast while its tap buff (tapBuffTimeSpan) lasts.
	/// </summary>
	public class MapsGeneratorQueries : global::haxe.lang.HxObject {
		public MapsGeneratorQueries(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public MapsGeneratorQueries(global::bb.dataAccessors.map.MapsQueries maps) {
			this.maps = maps;
		}
		
		
		public global::bb.dataAccessors.map.MapsQueries maps;
		
		/// <summary>
		/// {resourceId, amount, period, buffTime?}: the amount made by time, period the time of
		/// the part not yet made, buffTime the buff left.
		/// </summary>
		public virtual object getProducedResources(string type, string itemId, double time) {
			object item = ((global::bb.dataAccessors.map.MapQueries) (global::haxe.root.Reflect.field(this.maps.maps.queries, type)) ).getItem(global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(itemId)));
			object generator = global::haxe.root.Reflect.field(global::bb.dataAccessors.map.MapsQueries.getLevelDef(this.maps.defs, item), "generator");
			object since = global::haxe.root.Reflect.field(item, "lastCollectTime") ?? global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(item, "state"), "startTime");
			double elapsed = global::System.Math.Max(0, ( time - global::haxe.lang.Runtime.toDouble(since) ));
			object buff = global::haxe.root.Reflect.field(item, "tapBuffTimeSpan");
			double buffed = global::System.Math.Min(elapsed, global::haxe.lang.Runtime.toDouble(buff));
			double period = global::haxe.lang.Runtime.toDouble(global::haxe.root.Reflect.field(generator, "period"));
			double made = global::System.Math.Floor(( ( elapsed + buffed ) / period ));
			object produced = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Reflect.setField(produced, "resourceId", global::haxe.root.Reflect.field(generator, "resourceId"));
			global::haxe.root.Reflect.setField(produced, "amount", ((int) (( made * global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(generator, "amount")) )) ));
			global::haxe.root.Reflect.setField(produced, "period", global::System.Math.Min(elapsed, ( ( elapsed + buffed ) - ( made * period ) )));
			if (( buff != null )) {
				global::haxe.root.Reflect.setField(produced, "buffTime", ( global::haxe.lang.Runtime.toDouble(buff) - buffed ));
			}
			
			return produced;
		}
		
		
	}
}

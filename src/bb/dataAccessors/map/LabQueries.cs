namespace bb.dataAccessors.map {
	/// <summary>
	/// The lab's recipes, defs.labRecipes.&lt;id&gt; = {restriction?, levels: {"&lt;level&gt;":
	/// {requiredMaterials, produced, duration}}}.
	/// </summary>
	public class LabQueries : global::haxe.lang.HxObject {
		public LabQueries(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public LabQueries(global::data.DefAccessor defs) {
			this.defs = defs;
		}
		
		
		public global::data.DefAccessor defs;
		
		public virtual object getLabRecipe(string id) {
			object recipe = global::haxe.root.Reflect.field(this.defs.get_labRecipes(), id);
			if (( recipe == null )) {
				throw global::haxe.lang.HaxeException.wrap(( "Unknown recipe " + id ));
			}
			
			return recipe;
		}
		
		
		public virtual global::bb.dataAccessors.map.NullableTime getCraftDuration(object levelDef) {
			object duration = global::haxe.root.Reflect.field(levelDef, "duration");
			return new global::bb.dataAccessors.map.NullableTime(( (( duration == null )) ? (null) : (new double?(global::haxe.lang.Runtime.toDouble(duration))) ));
		}
		
		
		/// <summary>
		/// When the item's craft ends: its start plus the duration of the recipe at the craft's level.
		/// </summary>
		public virtual double getCraftEndTime(object item) {
			object craftData = global::haxe.root.Reflect.field(item, "craftData");
			object levelDef = global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.getLabRecipe(global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(craftData, "recipe"))), "levels"), global::haxe.root.Std.@string(global::haxe.root.Reflect.field(craftData, "level")));
			return ( global::haxe.lang.Runtime.toDouble(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(item, "state"), "startTime")) + this.getCraftDuration(levelDef).get_value() );
		}
		
		
	}
	
	
	/// <summary>
	/// A time that may be missing; get_value throws when it is.
	/// </summary>
	public class NullableTime {
		public NullableTime(double? @value) {
			this.@value = @value;
		}
		
		
		public readonly double? @value;
		
		public double get_value() {
			if ( ! (this.@value.HasValue) ) {
				throw global::haxe.lang.HaxeException.wrap("Value is null!");
			}
			
			return this.@value.Value;
		}
		
		
	}
}

namespace bb.dataAccessors.squads {
	/// <summary>
	/// Writes the squads, squads.squads.&lt;id&gt;.
	/// </summary>
	public class SquadWriter : global::haxe.lang.HxObject {
		public SquadWriter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public SquadWriter(global::data.DataStorage storage) {
			this.storage = storage;
		}
		
		
		public global::data.DataStorage storage;
		
		/// <summary>
		/// A new squad of the definition, linked to the map item that holds it; its id follows
		/// the squads there are.
		/// </summary>
		public virtual void createSquad(int itemId, string type, string squadDefId) {
			object linkedItem = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Reflect.setField(linkedItem, "location", type);
			global::haxe.root.Reflect.setField(linkedItem, "id", itemId);
			object squad = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Reflect.setField(squad, "defId", squadDefId);
			global::haxe.root.Reflect.setField(squad, "linkedItem", linkedItem);
			string id = global::haxe.root.Std.@string(( global::haxe.root.Reflect.fields(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.storage.data, "squads"), "squads")).length + 1 ));
			this.storage._set(new global::haxe.root.Array(new object[]{"squads", "squads", id}), squad);
		}
		
		
	}
}

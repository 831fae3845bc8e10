namespace slapi.data.gameActivities {
	/// <summary>
	/// Passes the raw value to StructureDef and adds no members of its own.
	/// </summary>
	public class GameActivityDef : global::slapi.StructureDef {
		public GameActivityDef(object value) : base(value) {
		}
	}
}

namespace slapi.data.cells {
	/// <summary>
	/// Passes the raw value to StructureDef; it declares no members itself.
	/// </summary>
	public class CityDef : global::slapi.StructureDef {
		public CityDef(object value) : base(value) {
		}
	}
}

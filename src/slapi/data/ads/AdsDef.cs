namespace slapi.data.ads {
	/// <summary>
	/// Passes the raw value to StructureDef and adds no members of its own.
	/// </summary>
	public class AdsDef : global::slapi.StructureDef {
		public AdsDef(object value) : base(value) {
		}
	}
}

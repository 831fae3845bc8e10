namespace slapi.elravan.analytic {
	/// <summary>
	/// Passes the raw value to StructureDef and adds no members of its own.
	/// </summary>
	public class DdnaConfig : global::slapi.StructureDef {
		public DdnaConfig(object value) : base(value) {
		}
	}
}

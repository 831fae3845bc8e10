namespace slapi.data.periodicEvents {
	/// <summary>
	/// Passes the raw value to StructureDef; it declares no members itself.
	/// </summary>
	public class PeriodicEventDef : global::slapi.StructureDef {
		public PeriodicEventDef(object value) : base(value) {
		}
	}
}

namespace bb.dataAccessors.time {
	/// <summary>
	/// The player's time zone, the state's meta.tzOffset in milliseconds.
	/// </summary>
	public class TimeZoneQueries : global::haxe.lang.HxObject {
		public TimeZoneQueries(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TimeZoneQueries(global::data.DataStorage storage) {
			this.storage = storage;
		}
		
		
		public global::data.DataStorage storage;
		
	}
}

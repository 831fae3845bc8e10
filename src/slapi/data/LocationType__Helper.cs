namespace slapi.data {
	/// <summary>
	/// LocationType as the structures spell it: "defense", "lab".
	/// </summary>
	public class LocationType__Helper {
		public static global::slapi.data.LocationType toNative(string @value) {
			return global::slapi.DictionaryTools.enumFromStructure<global::slapi.data.LocationType>(@value);
		}
		
		
		public static string fromNative(global::slapi.data.LocationType @value) {
			return global::slapi.DictionaryTools.enumToStructure(@value);
		}
		
		
	}
}

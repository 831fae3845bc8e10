namespace data._Ids {
	/// <summary>
	/// A squad id is its text.
	/// </summary>
	public sealed class SquadId_Impl_ {
		public static string _new(string id) {
			return id;
		}
		
		
	}
}

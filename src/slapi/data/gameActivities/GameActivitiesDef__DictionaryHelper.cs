namespace slapi.data.gameActivities {
	/// <summary>
	/// Keys are GameActivityDefType cases. Each value is wrapped in a GameActivityDef and written
	/// back with toStructure.
	/// </summary>
	public class GameActivitiesDef__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::slapi.data.gameActivities.GameActivityDefType, global::slapi.data.gameActivities.GameActivityDef> {
		public static readonly GameActivitiesDef__DictionaryHelper instance = new GameActivitiesDef__DictionaryHelper();
		
		GameActivitiesDef__DictionaryHelper() : base((key) => global::slapi.DictionaryTools.enumFromStructure<global::slapi.data.gameActivities.GameActivityDefType>(key), (key) => global::slapi.DictionaryTools.enumToStructure(key), (value) => new global::slapi.data.gameActivities.GameActivityDef(value), (value) => value.toStructure()) {
		}
	}
}

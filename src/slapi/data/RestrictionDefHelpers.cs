// The conversions of RestrictionDef's keyed conditions.
namespace slapi.data {
	/// <summary>
	/// Each helper is one shared instance with a private constructor. Its four functions build the
	/// key, read the key back, build the value and read the value back.
	/// </summary>
	public class RestrictionDef_certainResearchesLevels__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::ResearchDefId, int> {
		public static readonly RestrictionDef_certainResearchesLevels__DictionaryHelper instance = new RestrictionDef_certainResearchesLevels__DictionaryHelper();
		
		/// <summary>
		/// Keys become a ResearchDefId and are written back as its Value. Levels are read as int
		/// and written unchanged.
		/// </summary>
		RestrictionDef_certainResearchesLevels__DictionaryHelper() : base((key) => new global::ResearchDefId(key), (key) => key.Value, (value) => global::haxe.lang.Runtime.toInt(value), (value) => value) {
		}
	}

	public class RestrictionDef_consumables__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::ConsumableDefId, int> {
		public static readonly RestrictionDef_consumables__DictionaryHelper instance = new RestrictionDef_consumables__DictionaryHelper();
		
		RestrictionDef_consumables__DictionaryHelper() : base((key) => new global::ConsumableDefId(key), (key) => key.Value, (value) => global::haxe.lang.Runtime.toInt(value), (value) => value) {
		}
	}

	public class RestrictionDef_itemsLimit__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::ItemDefId, int> {
		public static readonly RestrictionDef_itemsLimit__DictionaryHelper instance = new RestrictionDef_itemsLimit__DictionaryHelper();
		
		RestrictionDef_itemsLimit__DictionaryHelper() : base((key) => new global::ItemDefId(key), (key) => key.Value, (value) => global::haxe.lang.Runtime.toInt(value), (value) => value) {
		}
	}

	public class RestrictionDef_itemsMinimalCount__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::ItemDefId, int> {
		public static readonly RestrictionDef_itemsMinimalCount__DictionaryHelper instance = new RestrictionDef_itemsMinimalCount__DictionaryHelper();
		
		RestrictionDef_itemsMinimalCount__DictionaryHelper() : base((key) => new global::ItemDefId(key), (key) => key.Value, (value) => global::haxe.lang.Runtime.toInt(value), (value) => value) {
		}
	}

	public class RestrictionDef_itemsState__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::ItemDefId, global::slapi.data.ItemStateType> {
		public static readonly RestrictionDef_itemsState__DictionaryHelper instance = new RestrictionDef_itemsState__DictionaryHelper();
		
		/// <summary>
		/// Item states are read as text and matched to an ItemStateType case, and enumToStructure
		/// writes the case back.
		/// </summary>
		RestrictionDef_itemsState__DictionaryHelper() : base((key) => new global::ItemDefId(key), (key) => key.Value, (value) => global::slapi.DictionaryTools.enumFromStructure<global::slapi.data.ItemStateType>(global::haxe.lang.Runtime.toString(value)), (value) => global::slapi.DictionaryTools.enumToStructure(value)) {
		}
	}

	public class RestrictionDef_levelCap__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::ItemDefId, global::slapi.data.Level> {
		public static readonly RestrictionDef_levelCap__DictionaryHelper instance = new RestrictionDef_levelCap__DictionaryHelper();
		
		/// <summary>
		/// Each cap is wrapped in a Level and written back as its Value, so the stored number is
		/// kept.
		/// </summary>
		RestrictionDef_levelCap__DictionaryHelper() : base((key) => new global::ItemDefId(key), (key) => key.Value, (value) => new global::slapi.data.Level(global::haxe.lang.Runtime.toInt(value)), (value) => value.Value) {
		}
	}

	public class RestrictionDef_mapItems__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::ItemDefId, global::slapi.data.Level> {
		public static readonly RestrictionDef_mapItems__DictionaryHelper instance = new RestrictionDef_mapItems__DictionaryHelper();
		
		/// <summary>
		/// The same conversions as levelCap: each item id maps to a Level.
		/// </summary>
		RestrictionDef_mapItems__DictionaryHelper() : base((key) => new global::ItemDefId(key), (key) => key.Value, (value) => new global::slapi.data.Level(global::haxe.lang.Runtime.toInt(value)), (value) => value.Value) {
		}
	}

	public class RestrictionDef_periodicEvent__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::slapi.data.periodicEvents.PeriodicEventId, bool> {
		public static readonly RestrictionDef_periodicEvent__DictionaryHelper instance = new RestrictionDef_periodicEvent__DictionaryHelper();
		
		/// <summary>
		/// Each event id maps to a flag, read with toBool and written as the bool itself.
		/// </summary>
		RestrictionDef_periodicEvent__DictionaryHelper() : base((key) => new global::slapi.data.periodicEvents.PeriodicEventId(key), (key) => key.Value, (value) => global::haxe.lang.Runtime.toBool(value), (value) => value) {
		}
	}

	public class RestrictionDef_researchLevels__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::slapi.data.ResearchType, int> {
		public static readonly RestrictionDef_researchLevels__DictionaryHelper instance = new RestrictionDef_researchLevels__DictionaryHelper();
		
		/// <summary>
		/// Here the key itself is an enum: it is matched to a ResearchType case and written back
		/// with enumToStructure.
		/// </summary>
		RestrictionDef_researchLevels__DictionaryHelper() : base((key) => global::slapi.DictionaryTools.enumFromStructure<global::slapi.data.ResearchType>(key), (key) => global::slapi.DictionaryTools.enumToStructure(key), (value) => global::haxe.lang.Runtime.toInt(value), (value) => value) {
		}
	}

	public class RestrictionDef_tutorialStage__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::TutorialId, int> {
		public static readonly RestrictionDef_tutorialStage__DictionaryHelper instance = new RestrictionDef_tutorialStage__DictionaryHelper();
		
		RestrictionDef_tutorialStage__DictionaryHelper() : base((key) => new global::TutorialId(key), (key) => key.Value, (value) => global::haxe.lang.Runtime.toInt(value), (value) => value) {
		}
	}
}

// The conversions of DefData's keyed sections.
public class DefData_abilities__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::AbilityDefId, global::AbilityDef> {
	/// <summary>
	/// The single shared instance. The constructor below has no access modifier, so it is private,
	/// and this field is the only way other code reaches the helper.
	/// </summary>
	public static readonly DefData_abilities__DictionaryHelper instance = new DefData_abilities__DictionaryHelper();
	
	/// <summary>
	/// Passes the base class four conversions in this order: key text to an AbilityDefId, an
	/// AbilityDefId back to its text through Value, a raw value to a new AbilityDef wrapping it,
	/// and an AbilityDef back to its structure through toStructure. The two key conversions undo
	/// each other: the text "fire" becomes an AbilityDefId whose Value is again "fire".
	/// </summary>
	DefData_abilities__DictionaryHelper() : base((key) => new global::AbilityDefId(key), (key) => key.Value, (value) => new global::AbilityDef(value), (value) => value.toStructure()) {
	}
}


/// <summary>
/// Built like the abilities helper, with AchievementId keys and AchievementDef values. Each later
/// helper follows the same four-conversion pattern with its own id and definition types.
/// </summary>
public class DefData_achievements__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::AchievementId, global::AchievementDef> {
	public static readonly DefData_achievements__DictionaryHelper instance = new DefData_achievements__DictionaryHelper();
	
	DefData_achievements__DictionaryHelper() : base((key) => new global::AchievementId(key), (key) => key.Value, (value) => new global::AchievementDef(value), (value) => value.toStructure()) {
	}
}


public class DefData_campaigns__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::CampaignId, global::CampaignDef> {
	public static readonly DefData_campaigns__DictionaryHelper instance = new DefData_campaigns__DictionaryHelper();
	
	DefData_campaigns__DictionaryHelper() : base((key) => new global::CampaignId(key), (key) => key.Value, (value) => new global::CampaignDef(value), (value) => value.toStructure()) {
	}
}


public class DefData_consumables__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::ConsumableDefId, global::ConsumableDef> {
	public static readonly DefData_consumables__DictionaryHelper instance = new DefData_consumables__DictionaryHelper();
	
	DefData_consumables__DictionaryHelper() : base((key) => new global::ConsumableDefId(key), (key) => key.Value, (value) => new global::ConsumableDef(value), (value) => value.toStructure()) {
	}
}


public class DefData_labRecipes__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::RecipeId, global::LabRecipe> {
	public static readonly DefData_labRecipes__DictionaryHelper instance = new DefData_labRecipes__DictionaryHelper();
	
	DefData_labRecipes__DictionaryHelper() : base((key) => new global::RecipeId(key), (key) => key.Value, (value) => new global::LabRecipe(value), (value) => value.toStructure()) {
	}
}


public class DefData_mines__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::MineDefId, global::MineDef> {
	public static readonly DefData_mines__DictionaryHelper instance = new DefData_mines__DictionaryHelper();
	
	DefData_mines__DictionaryHelper() : base((key) => new global::MineDefId(key), (key) => key.Value, (value) => new global::MineDef(value), (value) => value.toStructure()) {
	}
}


public class DefData_news__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::NewsDefId, global::NewsDef> {
	public static readonly DefData_news__DictionaryHelper instance = new DefData_news__DictionaryHelper();
	
	DefData_news__DictionaryHelper() : base((key) => new global::NewsDefId(key), (key) => key.Value, (value) => new global::NewsDef(value), (value) => value.toStructure()) {
	}
}


public class DefData_npcDialogScenarios__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::NpcDialogScenarioId, global::NpcDialogScenario> {
	public static readonly DefData_npcDialogScenarios__DictionaryHelper instance = new DefData_npcDialogScenarios__DictionaryHelper();
	
	DefData_npcDialogScenarios__DictionaryHelper() : base((key) => new global::NpcDialogScenarioId(key), (key) => key.Value, (value) => new global::NpcDialogScenario(value), (value) => value.toStructure()) {
	}
}


/// <summary>
/// Its id and definition types live in slapi.data.periodicEvents, while the other sections use
/// types in the global namespace. The conversions work the same way.
/// </summary>
public class DefData_periodicEvents__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::slapi.data.periodicEvents.PeriodicEventId, global::slapi.data.periodicEvents.PeriodicEventDef> {
	public static readonly DefData_periodicEvents__DictionaryHelper instance = new DefData_periodicEvents__DictionaryHelper();
	
	DefData_periodicEvents__DictionaryHelper() : base((key) => new global::slapi.data.periodicEvents.PeriodicEventId(key), (key) => key.Value, (value) => new global::slapi.data.periodicEvents.PeriodicEventDef(value), (value) => value.toStructure()) {
	}
}


/// <summary>
/// The section name is spelled scenaries here, while the types are ScenarioDefId and ScenarioDef.
/// </summary>
public class DefData_scenaries__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::ScenarioDefId, global::ScenarioDef> {
	public static readonly DefData_scenaries__DictionaryHelper instance = new DefData_scenaries__DictionaryHelper();
	
	DefData_scenaries__DictionaryHelper() : base((key) => new global::ScenarioDefId(key), (key) => key.Value, (value) => new global::ScenarioDef(value), (value) => value.toStructure()) {
	}
}


public class DefData_squads__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::SquadDefId, global::SquadDef> {
	public static readonly DefData_squads__DictionaryHelper instance = new DefData_squads__DictionaryHelper();
	
	DefData_squads__DictionaryHelper() : base((key) => new global::SquadDefId(key), (key) => key.Value, (value) => new global::SquadDef(value), (value) => value.toStructure()) {
	}
}


/// <summary>
/// Keyed by ProductId, the same key type as the storeItems helper below, so a product's id text
/// converts to an equal key in both sections.
/// </summary>
public class DefData_storeItemRewards__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::ProductId, global::RewardSetDef> {
	public static readonly DefData_storeItemRewards__DictionaryHelper instance = new DefData_storeItemRewards__DictionaryHelper();
	
	DefData_storeItemRewards__DictionaryHelper() : base((key) => new global::ProductId(key), (key) => key.Value, (value) => new global::RewardSetDef(value), (value) => value.toStructure()) {
	}
}


/// <summary>
/// Shares ProductId keys with storeItemRewards. The two helpers differ only in building
/// StoreItemDef rather than RewardSetDef values.
/// </summary>
public class DefData_storeItems__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::ProductId, global::StoreItemDef> {
	public static readonly DefData_storeItems__DictionaryHelper instance = new DefData_storeItems__DictionaryHelper();
	
	DefData_storeItems__DictionaryHelper() : base((key) => new global::ProductId(key), (key) => key.Value, (value) => new global::StoreItemDef(value), (value) => value.toStructure()) {
	}
}


/// <summary>
/// Keys are LevelKey rows of the locations table rather than a type named as an Id, and values
/// become LocationTableRecord. The conversions otherwise match the other helpers.
/// </summary>
public class LocationRecordDef__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::LevelKey, global::LocationTableRecord> {
	public static readonly LocationRecordDef__DictionaryHelper instance = new LocationRecordDef__DictionaryHelper();
	
	LocationRecordDef__DictionaryHelper() : base((key) => new global::LevelKey(key), (key) => key.Value, (value) => new global::LocationTableRecord(value), (value) => value.toStructure()) {
	}
}


/// <summary>
/// This keyed helper builds one ResourceDef per resource. ResourcesDef in the definitions is a
/// separate type that wraps a single structure.
/// </summary>
public class ResourcesDefs__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::ResourceId, global::ResourceDef> {
	public static readonly ResourcesDefs__DictionaryHelper instance = new ResourcesDefs__DictionaryHelper();
	
	ResourcesDefs__DictionaryHelper() : base((key) => new global::ResourceId(key), (key) => key.Value, (value) => new global::ResourceDef(value), (value) => value.toStructure()) {
	}
}


/// <summary>
/// Tutorial section: TutorialId text keys and TutorialDef values. Its constructor is private like
/// the others, so instance is the only object.
/// </summary>
public class TutorialsDef__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::TutorialId, global::TutorialDef> {
	public static readonly TutorialsDef__DictionaryHelper instance = new TutorialsDef__DictionaryHelper();
	
	TutorialsDef__DictionaryHelper() : base((key) => new global::TutorialId(key), (key) => key.Value, (value) => new global::TutorialDef(value), (value) => value.toStructure()) {
	}
}


/// <summary>
/// The only helper whose value type is an array: each reward category maps to a
/// RewardCategoryContentDef[] rather than to a single definition.
/// </summary>
public class DefData_rewards__DictionaryHelper : global::slapi.FunctionDictionaryHelper<global::RewardCategoryDefId, global::RewardCategoryContentDef[]> {
	public static readonly DefData_rewards__DictionaryHelper instance = new DefData_rewards__DictionaryHelper();
	
	/// <summary>
	/// Reading casts the raw value to a haxe Array, copies it, and turns each element of the copy's
	/// backing store __a into a RewardCategoryContentDef. Writing goes the other way: definitions
	/// d1 and d2 become a C# array of d1.toStructure() and d2.toStructure(), which is wrapped in a
	/// new haxe Array.
	/// </summary>
	DefData_rewards__DictionaryHelper() : base((key) => new global::RewardCategoryDefId(key), (key) => key.Value, (value) => global::System.Array.ConvertAll(((global::haxe.root.Array) (value)).copy().__a, (item) => new global::RewardCategoryContentDef(item)), (value) => new global::haxe.root.Array(global::System.Array.ConvertAll(value, (item) => item.toStructure()))) {
	}
}

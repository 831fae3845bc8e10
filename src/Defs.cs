// The game definitions that DefData holds, each kept as the structure it was read from.
public class BattleDef : global::slapi.StructureDef {
	/// <summary>
	/// Hands the raw value straight to StructureDef. Like every definition class here it adds no
	/// members, so any check on the value is left to the base.
	/// </summary>
	public BattleDef(object value) : base(value) {
	}
}


public class BuilderDef : global::slapi.StructureDef {
	public BuilderDef(object value) : base(value) {
	}
}


public class CellphonesDef : global::slapi.StructureDef {
	public CellphonesDef(object value) : base(value) {
	}
}


public class ContractsDef : global::slapi.StructureDef {
	public ContractsDef(object value) : base(value) {
	}
}


public class GadgetsDef : global::slapi.StructureDef {
	public GadgetsDef(object value) : base(value) {
	}
}


public class HeroesDef : global::slapi.StructureDef {
	public HeroesDef(object value) : base(value) {
	}
}


public class LaundryGeneratorDef : global::slapi.StructureDef {
	public LaundryGeneratorDef(object value) : base(value) {
	}
}


public class MapDef : global::slapi.StructureDef {
	public MapDef(object value) : base(value) {
	}
}


public class MarketDef : global::slapi.StructureDef {
	public MarketDef(object value) : base(value) {
	}
}


public class MatchmakingDef : global::slapi.StructureDef {
	public MatchmakingDef(object value) : base(value) {
	}
}


public class MeasureDef : global::slapi.StructureDef {
	public MeasureDef(object value) : base(value) {
	}
}


/// <summary>
/// The name ends in Defs, unlike its neighbours, yet it is built from a single value like the rest.
/// </summary>
public class MissionsDefs : global::slapi.StructureDef {
	public MissionsDefs(object value) : base(value) {
	}
}


public class OffersDef : global::slapi.StructureDef {
	public OffersDef(object value) : base(value) {
	}
}


public class PlayerDef : global::slapi.StructureDef {
	public PlayerDef(object value) : base(value) {
	}
}


public class ResearchDef : global::slapi.StructureDef {
	public ResearchDef(object value) : base(value) {
	}
}


/// <summary>
/// ResourcesDef wraps one structure for the whole resources section. The per-resource values that
/// the ResourcesDefs helper builds are ResourceDef, defined below.
/// </summary>
public class ResourcesDef : global::slapi.StructureDef {
	public ResourcesDef(object value) : base(value) {
	}
}


public class UnitsDef : global::slapi.StructureDef {
	public UnitsDef(object value) : base(value) {
	}
}


public class VipDef : global::slapi.StructureDef {
	public VipDef(object value) : base(value) {
	}
}


/// <summary>
/// From here on, the classes are the value types that the keyed helpers in DefDataHelpers build,
/// one new object per converted value. None of the classes above has a helper there.
/// </summary>
public class AbilityDef : global::slapi.StructureDef {
	public AbilityDef(object value) : base(value) {
	}
}


public class AchievementDef : global::slapi.StructureDef {
	public AchievementDef(object value) : base(value) {
	}
}


public class CampaignDef : global::slapi.StructureDef {
	public CampaignDef(object value) : base(value) {
	}
}


public class ConsumableDef : global::slapi.StructureDef {
	public ConsumableDef(object value) : base(value) {
	}
}


public class LabRecipe : global::slapi.StructureDef {
	public LabRecipe(object value) : base(value) {
	}
}


/// <summary>
/// Built by the LocationRecordDef helper from a locations table row keyed by LevelKey. The class is
/// named LocationTableRecord, not after the helper.
/// </summary>
public class LocationTableRecord : global::slapi.StructureDef {
	public LocationTableRecord(object value) : base(value) {
	}
}


public class MineDef : global::slapi.StructureDef {
	public MineDef(object value) : base(value) {
	}
}


public class NewsDef : global::slapi.StructureDef {
	public NewsDef(object value) : base(value) {
	}
}


public class NpcDialogScenario : global::slapi.StructureDef {
	public NpcDialogScenario(object value) : base(value) {
	}
}


public class ResourceDef : global::slapi.StructureDef {
	public ResourceDef(object value) : base(value) {
	}
}


/// <summary>
/// Unlike the other values, these come in arrays: the rewards helper makes one for each element of
/// a reward category's array.
/// </summary>
public class RewardCategoryContentDef : global::slapi.StructureDef {
	public RewardCategoryContentDef(object value) : base(value) {
	}
}


public class ScenarioDef : global::slapi.StructureDef {
	public ScenarioDef(object value) : base(value) {
	}
}


public class SquadDef : global::slapi.StructureDef {
	public SquadDef(object value) : base(value) {
	}
}


/// <summary>
/// RewardSetDef and StoreItemDef below are both found by ProductId, in the storeItemRewards and
/// storeItems sections respectively.
/// </summary>
public class RewardSetDef : global::slapi.StructureDef {
	public RewardSetDef(object value) : base(value) {
	}
}


public class StoreItemDef : global::slapi.StructureDef {
	public StoreItemDef(object value) : base(value) {
	}
}


/// <summary>
/// The last of the helper value types. The TutorialsDef helper builds one per tutorial, keyed by
/// TutorialId.
/// </summary>
public class TutorialDef : global::slapi.StructureDef {
	public TutorialDef(object value) : base(value) {
	}
}

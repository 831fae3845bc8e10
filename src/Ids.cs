// The typed ids of game definitions: each wraps the id text, and two ids are equal when their
// texts are.

/// <summary>
/// Id of a research definition.
/// </summary>
[System.Serializable]
public struct ResearchDefId
{
	public readonly string Value;

	public ResearchDefId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a consumable definition.
/// </summary>
[System.Serializable]
public struct ConsumableDefId
{
	public readonly string Value;

	public ConsumableDefId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a map item definition.
/// </summary>
[System.Serializable]
public struct ItemDefId
{
	public readonly string Value;

	public ItemDefId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a tutorial.
/// </summary>
[System.Serializable]
public struct TutorialId
{
	public readonly string Value;

	public TutorialId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a location definition.
/// </summary>
[System.Serializable]
public struct LocationDefId
{
	public readonly string Value;

	public LocationDefId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of an ability definition.
/// </summary>
[System.Serializable]
public struct AbilityDefId
{
	public readonly string Value;

	public AbilityDefId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of an achievement.
/// </summary>
[System.Serializable]
public struct AchievementId
{
	public readonly string Value;

	public AchievementId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a campaign.
/// </summary>
[System.Serializable]
public struct CampaignId
{
	public readonly string Value;

	public CampaignId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a lab recipe.
/// </summary>
[System.Serializable]
public struct RecipeId
{
	public readonly string Value;

	public RecipeId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a level's row of the locations table.
/// </summary>
[System.Serializable]
public struct LevelKey
{
	public readonly string Value;

	public LevelKey( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a mine definition.
/// </summary>
[System.Serializable]
public struct MineDefId
{
	public readonly string Value;

	public MineDefId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a news definition.
/// </summary>
[System.Serializable]
public struct NewsDefId
{
	public readonly string Value;

	public NewsDefId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of an NPC dialog scenario.
/// </summary>
[System.Serializable]
public struct NpcDialogScenarioId
{
	public readonly string Value;

	public NpcDialogScenarioId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a resource.
/// </summary>
[System.Serializable]
public struct ResourceId
{
	public readonly string Value;

	public ResourceId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a reward category.
/// </summary>
[System.Serializable]
public struct RewardCategoryDefId
{
	public readonly string Value;

	public RewardCategoryDefId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a scenario definition.
/// </summary>
[System.Serializable]
public struct ScenarioDefId
{
	public readonly string Value;

	public ScenarioDefId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a squad definition.
/// </summary>
[System.Serializable]
public struct SquadDefId
{
	public readonly string Value;

	public SquadDefId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}


/// <summary>
/// Id of a store product.
/// </summary>
[System.Serializable]
public struct ProductId
{
	public readonly string Value;

	public ProductId( string value ) {
		this.Value = value;
	}
	
	public string toString() {
		return this.Value;
	}

	public override string ToString() {
		return this.toString();
	}
}

/*
 * Holds the complete set of game definition tables in one object and converts them in both
 * directions between typed .NET values and a loosely typed runtime structure. Data comes in one of
 * two ways. The typed constructor takes dictionaries and definition objects that are already
 * built. The object constructor instead reads named fields from a dynamic value, turning each one
 * into a Dictionary through a per-field helper or wrapping it in its definition type's own object
 * constructor. The stored values are exposed through read-only properties that go through
 * protected getters. toStructure runs the path in reverse, producing a DynamicObject under the
 * same field keys that the object constructor reads.
 */
using System.Collections.Generic;
using haxe.lang;
using slapi.data.ads;
using slapi.data.cells;
using slapi.data.gameActivities;
using slapi.data.periodicEvents;
using slapi.elravan.analytic;
namespace slapi.data
{
	/// <summary>
	/// Has 39 backing fields: 18 are dictionaries keyed by typed ids and 21 are single definition
	/// objects. Each field appears in seven places: the field itself, its property, its protected
	/// getter, both constructors, toStructure's locals, and the two arrays passed to DynamicObject.
	/// Adding or removing a table therefore means editing all of those places together.
	/// </summary>
	public class DefData {
		/// <summary>
		/// Stores every argument directly, with no copying and no null checks. Dictionaries are
		/// reference types, so entries the caller adds or removes later show through the
		/// properties. A null dictionary passed here is kept as is and makes toStructure throw when
		/// it calls GetEnumerator on it. A null single definition only turns into a null value in
		/// the structure.
		/// </summary>
		public DefData(Dictionary<global::AbilityDefId, global::AbilityDef> abilities, Dictionary<global::AchievementId, global::AchievementDef> achievements, global::slapi.data.ads.AdsDef ads, global::BattleDef battle, global::BuilderDef builder, Dictionary<global::CampaignId, global::CampaignDef> campaigns, global::CellphonesDef cellphones, global::slapi.data.cells.CityDef city, Dictionary<global::ConsumableDefId, global::ConsumableDef> consumables, global::ContractsDef contracts, global::slapi.elravan.analytic.DdnaConfig ddnaConfig, global::GadgetsDef gadgets, Dictionary<global::slapi.data.gameActivities.GameActivityDefType, global::slapi.data.gameActivities.GameActivityDef> gameActivities, global::HeroesDef heroes, Dictionary<global::RecipeId, global::LabRecipe> labRecipes, global::LaundryGeneratorDef laundry, Dictionary<global::LevelKey, global::LocationTableRecord> locationsTable, global::MapDef map, global::MarketDef market, global::MatchmakingDef matchmaking, global::MeasureDef measureThresholds, Dictionary<global::MineDefId, global::MineDef> mines, global::MissionsDefs missionsDefs, Dictionary<global::NewsDefId, global::NewsDef> news, Dictionary<global::NpcDialogScenarioId, global::NpcDialogScenario> npcDialogScenarios, global::OffersDef offers, Dictionary<global::slapi.data.periodicEvents.PeriodicEventId, global::slapi.data.periodicEvents.PeriodicEventDef> periodicEvents, global::PlayerDef player, global::ResearchDef research, Dictionary<global::ResourceId, global::ResourceDef> resources, global::ResourcesDef resourcesDef, Dictionary<global::RewardCategoryDefId, global::RewardCategoryContentDef[]> rewards, Dictionary<global::ScenarioDefId, global::ScenarioDef> scenaries, Dictionary<global::SquadDefId, global::SquadDef> squads, Dictionary<global::ProductId, global::RewardSetDef> storeItemRewards, Dictionary<global::ProductId, global::StoreItemDef> storeItems, Dictionary<global::TutorialId, global::TutorialDef> tutorials, global::UnitsDef units, global::VipDef vip) {
			unchecked {
				#line 90 "presentation/data/DefData.hx"
				// The assignments follow the parameter list, which is in alphabetical order by
				// field name. Keeping that order makes it easy to check that none of the 39
				// parameters is skipped.
				this._abilities = abilities;
				#line 91 "presentation/data/DefData.hx"
				this._achievements = achievements;
				#line 92 "presentation/data/DefData.hx"
				this._ads = ads;
				#line 93 "presentation/data/DefData.hx"
				this._battle = battle;
				#line 94 "presentation/data/DefData.hx"
				this._builder = builder;
				#line 95 "presentation/data/DefData.hx"
				this._campaigns = campaigns;
				#line 96 "presentation/data/DefData.hx"
				this._cellphones = cellphones;
				#line 97 "presentation/data/DefData.hx"
				this._city = city;
				#line 98 "presentation/data/DefData.hx"
				this._consumables = consumables;
				#line 99 "presentation/data/DefData.hx"
				this._contracts = contracts;
				#line 100 "presentation/data/DefData.hx"
				this._ddnaConfig = ddnaConfig;
				#line 101 "presentation/data/DefData.hx"
				this._gadgets = gadgets;
				#line 102 "presentation/data/DefData.hx"
				// gameActivities is keyed by GameActivityDefType, so because a Dictionary holds
				// each key once, there is at most one activity definition per type value.
				this._gameActivities = gameActivities;
				#line 103 "presentation/data/DefData.hx"
				this._heroes = heroes;
				#line 104 "presentation/data/DefData.hx"
				this._labRecipes = labRecipes;
				#line 105 "presentation/data/DefData.hx"
				this._laundry = laundry;
				#line 106 "presentation/data/DefData.hx"
				this._locationsTable = locationsTable;
				#line 107 "presentation/data/DefData.hx"
				this._map = map;
				#line 108 "presentation/data/DefData.hx"
				this._market = market;
				#line 109 "presentation/data/DefData.hx"
				this._matchmaking = matchmaking;
				#line 110 "presentation/data/DefData.hx"
				this._measureThresholds = measureThresholds;
				#line 111 "presentation/data/DefData.hx"
				this._mines = mines;
				#line 112 "presentation/data/DefData.hx"
				this._missionsDefs = missionsDefs;
				#line 113 "presentation/data/DefData.hx"
				this._news = news;
				#line 114 "presentation/data/DefData.hx"
				this._npcDialogScenarios = npcDialogScenarios;
				#line 115 "presentation/data/DefData.hx"
				this._offers = offers;
				#line 116 "presentation/data/DefData.hx"
				this._periodicEvents = periodicEvents;
				#line 117 "presentation/data/DefData.hx"
				this._player = player;
				#line 118 "presentation/data/DefData.hx"
				this._research = research;
				#line 119 "presentation/data/DefData.hx"
				// _resources is the id-keyed dictionary of individual resource definitions.
				// _resourcesDef, assigned next, is a separate single definition object with a near
				// identical name but a different type.
				this._resources = resources;
				#line 120 "presentation/data/DefData.hx"
				this._resourcesDef = resourcesDef;
				#line 121 "presentation/data/DefData.hx"
				// Each reward category id maps to an array of content entries rather than to one
				// definition, so a single id can carry several entries.
				this._rewards = rewards;
				#line 122 "presentation/data/DefData.hx"
				this._scenaries = scenaries;
				#line 123 "presentation/data/DefData.hx"
				this._squads = squads;
				#line 124 "presentation/data/DefData.hx"
				// storeItemRewards and storeItems share the ProductId key type. Nothing here
				// checks that the two dictionaries hold the same set of product ids.
				this._storeItemRewards = storeItemRewards;
				#line 125 "presentation/data/DefData.hx"
				this._storeItems = storeItems;
				#line 126 "presentation/data/DefData.hx"
				this._tutorials = tutorials;
				#line 127 "presentation/data/DefData.hx"
				this._units = units;
				#line 128 "presentation/data/DefData.hx"
				this._vip = vip;
			}
		}
		
		/// <summary>
		/// Reads each of the 39 named fields from the loosely typed value with Runtime.getField.
		/// Each read passes the field name together with a fixed integer, and that same integer
		/// reappears as the field's key in toStructure. All reads go into locals first, and the
		/// members are set only in the assignment block that follows. Dictionary fields are
		/// converted through DictionaryTools.toNative. The remaining fields stay untyped until that
		/// block wraps them.
		/// </summary>
		public DefData(object value) {
			unchecked {
				#line 130 "presentation/data/DefData.hx"
				// Converts the raw abilities field with the helper made for this field and hands
				// toNative a newly created empty Dictionary. Every dictionary-typed field below is
				// given its own new empty Dictionary in the same way.
				Dictionary<global::AbilityDefId, global::AbilityDef> abilities = DictionaryTools.toNative<global::AbilityDefId, global::AbilityDef>(global::DefData_abilities__DictionaryHelper.instance, Runtime.getField(value, "abilities", 1370543240, true), new Dictionary<global::AbilityDefId, global::AbilityDef>());;
				#line 131 "presentation/data/DefData.hx"
				Dictionary<global::AchievementId, global::AchievementDef> achievements = DictionaryTools.toNative<global::AchievementId, global::AchievementDef>(global::DefData_achievements__DictionaryHelper.instance, Runtime.getField(value, "achievements", 107716900, true), new Dictionary<global::AchievementId, global::AchievementDef>());;
				#line 132 "presentation/data/DefData.hx"
				// Single definition fields are only fetched here, as plain objects, and are not
				// converted yet. Each is wrapped in its definition type further down.
				object ads = Runtime.getField(value, "ads", 4846128, true);;
				#line 133 "presentation/data/DefData.hx"
				object battle = Runtime.getField(value, "battle", 1440531768, true);;
				#line 134 "presentation/data/DefData.hx"
				object builder = Runtime.getField(value, "builder", 1874516763, true);;
				#line 135 "presentation/data/DefData.hx"
				Dictionary<global::CampaignId, global::CampaignDef> campaigns = DictionaryTools.toNative<global::CampaignId, global::CampaignDef>(global::DefData_campaigns__DictionaryHelper.instance, Runtime.getField(value, "campaigns", 1537804131, true), new Dictionary<global::CampaignId, global::CampaignDef>());;
				#line 136 "presentation/data/DefData.hx"
				object cellphones = Runtime.getField(value, "cellphones", 901268583, true);;
				#line 137 "presentation/data/DefData.hx"
				object city = Runtime.getField(value, "city", 1103114667, true);;
				#line 138 "presentation/data/DefData.hx"
				Dictionary<global::ConsumableDefId, global::ConsumableDef> consumables = DictionaryTools.toNative<global::ConsumableDefId, global::ConsumableDef>(global::DefData_consumables__DictionaryHelper.instance, Runtime.getField(value, "consumables", 1021241968, true), new Dictionary<global::ConsumableDefId, global::ConsumableDef>());;
				#line 139 "presentation/data/DefData.hx"
				object contracts = Runtime.getField(value, "contracts", 66146593, true);;
				#line 140 "presentation/data/DefData.hx"
				object ddnaConfig = Runtime.getField(value, "ddnaConfig", 1427745493, true);;
				#line 141 "presentation/data/DefData.hx"
				object gadgets = Runtime.getField(value, "gadgets", 1546964263, true);;
				#line 142 "presentation/data/DefData.hx"
				// The gameActivities field uses a helper from the gameActivities namespace whose
				// name does not follow the DefData_ field pattern. toStructure uses the same
				// helper for this field, and the two must stay matched.
				Dictionary<global::slapi.data.gameActivities.GameActivityDefType, global::slapi.data.gameActivities.GameActivityDef> gameActivities = DictionaryTools.toNative<global::slapi.data.gameActivities.GameActivityDefType, global::slapi.data.gameActivities.GameActivityDef>(global::slapi.data.gameActivities.GameActivitiesDef__DictionaryHelper.instance, Runtime.getField(value, "gameActivities", 1736953471, true), new Dictionary<global::slapi.data.gameActivities.GameActivityDefType, global::slapi.data.gameActivities.GameActivityDef>());;
				#line 143 "presentation/data/DefData.hx"
				object heroes = Runtime.getField(value, "heroes", 138740456, true);;
				#line 144 "presentation/data/DefData.hx"
				Dictionary<global::RecipeId, global::LabRecipe> labRecipes = DictionaryTools.toNative<global::RecipeId, global::LabRecipe>(global::DefData_labRecipes__DictionaryHelper.instance, Runtime.getField(value, "labRecipes", 1820766360, true), new Dictionary<global::RecipeId, global::LabRecipe>());;
				#line 145 "presentation/data/DefData.hx"
				object laundry = Runtime.getField(value, "laundry", 2056238557, true);;
				#line 146 "presentation/data/DefData.hx"
				// Like gameActivities, locationsTable uses a helper named after a different type.
				// The same holds for resources and tutorials below, and toStructure repeats each
				// of these pairings.
				Dictionary<global::LevelKey, global::LocationTableRecord> locationsTable = DictionaryTools.toNative<global::LevelKey, global::LocationTableRecord>(global::LocationRecordDef__DictionaryHelper.instance, Runtime.getField(value, "locationsTable", 198847120, true), new Dictionary<global::LevelKey, global::LocationTableRecord>());;
				#line 147 "presentation/data/DefData.hx"
				object map = Runtime.getField(value, "map", 5442204, true);;
				#line 148 "presentation/data/DefData.hx"
				object market = Runtime.getField(value, "market", 980448700, true);;
				#line 149 "presentation/data/DefData.hx"
				object matchmaking = Runtime.getField(value, "matchmaking", 156730800, true);;
				#line 150 "presentation/data/DefData.hx"
				object measureThresholds = Runtime.getField(value, "measureThresholds", 274043750, true);;
				#line 151 "presentation/data/DefData.hx"
				Dictionary<global::MineDefId, global::MineDef> mines = DictionaryTools.toNative<global::MineDefId, global::MineDef>(global::DefData_mines__DictionaryHelper.instance, Runtime.getField(value, "mines", 141062784, true), new Dictionary<global::MineDefId, global::MineDef>());;
				#line 152 "presentation/data/DefData.hx"
				object missionsDefs = Runtime.getField(value, "missionsDefs", 1521934677, true);;
				#line 153 "presentation/data/DefData.hx"
				Dictionary<global::NewsDefId, global::NewsDef> news = DictionaryTools.toNative<global::NewsDefId, global::NewsDef>(global::DefData_news__DictionaryHelper.instance, Runtime.getField(value, "news", 1224901651, true), new Dictionary<global::NewsDefId, global::NewsDef>());;
				#line 154 "presentation/data/DefData.hx"
				Dictionary<global::NpcDialogScenarioId, global::NpcDialogScenario> npcDialogScenarios = DictionaryTools.toNative<global::NpcDialogScenarioId, global::NpcDialogScenario>(global::DefData_npcDialogScenarios__DictionaryHelper.instance, Runtime.getField(value, "npcDialogScenarios", 432796442, true), new Dictionary<global::NpcDialogScenarioId, global::NpcDialogScenario>());;
				#line 155 "presentation/data/DefData.hx"
				object offers = Runtime.getField(value, "offers", 1614086999, true);;
				#line 156 "presentation/data/DefData.hx"
				Dictionary<global::slapi.data.periodicEvents.PeriodicEventId, global::slapi.data.periodicEvents.PeriodicEventDef> periodicEvents = DictionaryTools.toNative<global::slapi.data.periodicEvents.PeriodicEventId, global::slapi.data.periodicEvents.PeriodicEventDef>(global::DefData_periodicEvents__DictionaryHelper.instance, Runtime.getField(value, "periodicEvents", 1867663508, true), new Dictionary<global::slapi.data.periodicEvents.PeriodicEventId, global::slapi.data.periodicEvents.PeriodicEventDef>());;
				#line 157 "presentation/data/DefData.hx"
				object player = Runtime.getField(value, "player", 934865761, true);;
				#line 158 "presentation/data/DefData.hx"
				object research = Runtime.getField(value, "research", 1130777435, true);;
				#line 159 "presentation/data/DefData.hx"
				Dictionary<global::ResourceId, global::ResourceDef> resources = DictionaryTools.toNative<global::ResourceId, global::ResourceDef>(global::ResourcesDefs__DictionaryHelper.instance, Runtime.getField(value, "resources", 967890917, true), new Dictionary<global::ResourceId, global::ResourceDef>());;
				#line 160 "presentation/data/DefData.hx"
				object resourcesDef = Runtime.getField(value, "resourcesDef", 683759328, true);;
				#line 161 "presentation/data/DefData.hx"
				// The rewards helper has to produce arrays of RewardCategoryContentDef as
				// dictionary values, not single objects, to fit the declared Dictionary type.
				Dictionary<global::RewardCategoryDefId, global::RewardCategoryContentDef[]> rewards = DictionaryTools.toNative<global::RewardCategoryDefId, global::RewardCategoryContentDef[]>(global::DefData_rewards__DictionaryHelper.instance, Runtime.getField(value, "rewards", 733865508, true), new Dictionary<global::RewardCategoryDefId, global::RewardCategoryContentDef[]>());;
				#line 162 "presentation/data/DefData.hx"
				Dictionary<global::ScenarioDefId, global::ScenarioDef> scenaries = DictionaryTools.toNative<global::ScenarioDefId, global::ScenarioDef>(global::DefData_scenaries__DictionaryHelper.instance, Runtime.getField(value, "scenaries", 1773565229, true), new Dictionary<global::ScenarioDefId, global::ScenarioDef>());;
				#line 163 "presentation/data/DefData.hx"
				Dictionary<global::SquadDefId, global::SquadDef> squads = DictionaryTools.toNative<global::SquadDefId, global::SquadDef>(global::DefData_squads__DictionaryHelper.instance, Runtime.getField(value, "squads", 1492251769, true), new Dictionary<global::SquadDefId, global::SquadDef>());;
				#line 164 "presentation/data/DefData.hx"
				Dictionary<global::ProductId, global::RewardSetDef> storeItemRewards = DictionaryTools.toNative<global::ProductId, global::RewardSetDef>(global::DefData_storeItemRewards__DictionaryHelper.instance, Runtime.getField(value, "storeItemRewards", 1409228528, true), new Dictionary<global::ProductId, global::RewardSetDef>());;
				#line 165 "presentation/data/DefData.hx"
				Dictionary<global::ProductId, global::StoreItemDef> storeItems = DictionaryTools.toNative<global::ProductId, global::StoreItemDef>(global::DefData_storeItems__DictionaryHelper.instance, Runtime.getField(value, "storeItems", 2139838559, true), new Dictionary<global::ProductId, global::StoreItemDef>());;
				#line 166 "presentation/data/DefData.hx"
				Dictionary<global::TutorialId, global::TutorialDef> tutorials = DictionaryTools.toNative<global::TutorialId, global::TutorialDef>(global::TutorialsDef__DictionaryHelper.instance, Runtime.getField(value, "tutorials", 1546132245, true), new Dictionary<global::TutorialId, global::TutorialDef>());;
				#line 167 "presentation/data/DefData.hx"
				object units = Runtime.getField(value, "units", 652700015, true);;
				#line 168 "presentation/data/DefData.hx"
				object vip = Runtime.getField(value, "vip", 5891549, true);;
				#line 169 "presentation/data/DefData.hx"
				// From here every field is assigned. Dictionaries go in exactly as converted
				// above. Each single definition is passed to its type's constructor taking an
				// object, with no check on the raw value first, so each of those constructors
				// decides how a missing field is handled.
				this._abilities = abilities;
				#line 170 "presentation/data/DefData.hx"
				this._achievements = achievements;
				#line 171 "presentation/data/DefData.hx"
				// Example of the wrapping pattern: the raw ads value read earlier becomes the
				// AdsDef built from it. toStructure later turns this AdsDef back into a plain
				// structure through AdsDef's own toStructure.
				this._ads = new global::slapi.data.ads.AdsDef(ads);
				#line 172 "presentation/data/DefData.hx"
				this._battle = new global::BattleDef(battle);
				#line 173 "presentation/data/DefData.hx"
				this._builder = new global::BuilderDef(builder);
				#line 174 "presentation/data/DefData.hx"
				this._campaigns = campaigns;
				#line 175 "presentation/data/DefData.hx"
				this._cellphones = new global::CellphonesDef(cellphones);
				#line 176 "presentation/data/DefData.hx"
				this._city = new global::slapi.data.cells.CityDef(city);
				#line 177 "presentation/data/DefData.hx"
				this._consumables = consumables;
				#line 178 "presentation/data/DefData.hx"
				this._contracts = new global::ContractsDef(contracts);
				#line 179 "presentation/data/DefData.hx"
				this._ddnaConfig = new global::slapi.elravan.analytic.DdnaConfig(ddnaConfig);
				#line 180 "presentation/data/DefData.hx"
				this._gadgets = new global::GadgetsDef(gadgets);
				#line 181 "presentation/data/DefData.hx"
				this._gameActivities = gameActivities;
				#line 182 "presentation/data/DefData.hx"
				this._heroes = new global::HeroesDef(heroes);
				#line 183 "presentation/data/DefData.hx"
				this._labRecipes = labRecipes;
				#line 184 "presentation/data/DefData.hx"
				this._laundry = new global::LaundryGeneratorDef(laundry);
				#line 185 "presentation/data/DefData.hx"
				this._locationsTable = locationsTable;
				#line 186 "presentation/data/DefData.hx"
				this._map = new global::MapDef(map);
				#line 187 "presentation/data/DefData.hx"
				this._market = new global::MarketDef(market);
				#line 188 "presentation/data/DefData.hx"
				this._matchmaking = new global::MatchmakingDef(matchmaking);
				#line 189 "presentation/data/DefData.hx"
				this._measureThresholds = new global::MeasureDef(measureThresholds);
				#line 190 "presentation/data/DefData.hx"
				this._mines = mines;
				#line 191 "presentation/data/DefData.hx"
				this._missionsDefs = new global::MissionsDefs(missionsDefs);
				#line 192 "presentation/data/DefData.hx"
				this._news = news;
				#line 193 "presentation/data/DefData.hx"
				this._npcDialogScenarios = npcDialogScenarios;
				#line 194 "presentation/data/DefData.hx"
				this._offers = new global::OffersDef(offers);
				#line 195 "presentation/data/DefData.hx"
				this._periodicEvents = periodicEvents;
				#line 196 "presentation/data/DefData.hx"
				this._player = new global::PlayerDef(player);
				#line 197 "presentation/data/DefData.hx"
				this._research = new global::ResearchDef(research);
				#line 198 "presentation/data/DefData.hx"
				this._resources = resources;
				#line 199 "presentation/data/DefData.hx"
				// Built from the raw resourcesDef field. This is independent of the resources
				// dictionary assigned just above, which came from a different field through its
				// own helper.
				this._resourcesDef = new global::ResourcesDef(resourcesDef);
				#line 200 "presentation/data/DefData.hx"
				this._rewards = rewards;
				#line 201 "presentation/data/DefData.hx"
				this._scenaries = scenaries;
				#line 202 "presentation/data/DefData.hx"
				this._squads = squads;
				#line 203 "presentation/data/DefData.hx"
				this._storeItemRewards = storeItemRewards;
				#line 204 "presentation/data/DefData.hx"
				this._storeItems = storeItems;
				#line 205 "presentation/data/DefData.hx"
				this._tutorials = tutorials;
				#line 206 "presentation/data/DefData.hx"
				this._units = new global::UnitsDef(units);
				#line 207 "presentation/data/DefData.hx"
				this._vip = new global::VipDef(vip);
			}
		}
		
		/// <summary>
		/// Like every property in this class, vip has only a getter that forwards to a protected
		/// method, so code outside the class and its subclasses cannot replace a definition after
		/// construction.
		/// </summary>
		public global::VipDef vip {
			get { return this._get_vip(); }
		}
		
		public global::UnitsDef units {
			get { return this._get_units(); }
		}
		
		/// <summary>
		/// Returns the stored dictionary itself, not a copy. A caller that adds or removes
		/// tutorials changes what every other reader of this DefData sees, and also what
		/// toStructure later writes.
		/// </summary>
		public Dictionary<global::TutorialId, global::TutorialDef> tutorials {
			get { return this._get_tutorials(); }
		}
		
		public Dictionary<global::ProductId, global::StoreItemDef> storeItems {
			get { return this._get_storeItems(); }
		}
		
		public Dictionary<global::ProductId, global::RewardSetDef> storeItemRewards {
			get { return this._get_storeItemRewards(); }
		}
		
		public Dictionary<global::SquadDefId, global::SquadDef> squads {
			get { return this._get_squads(); }
		}
		
		public Dictionary<global::ScenarioDefId, global::ScenarioDef> scenaries {
			get { return this._get_scenaries(); }
		}
		
		/// <summary>
		/// The arrays inside this dictionary are returned as stored too, so changing an element of
		/// one array is visible to every reader and to toStructure.
		/// </summary>
		public Dictionary<global::RewardCategoryDefId, global::RewardCategoryContentDef[]> rewards {
			get { return this._get_rewards(); }
		}
		
		public global::ResourcesDef resourcesDef {
			get { return this._get_resourcesDef(); }
		}
		
		public Dictionary<global::ResourceId, global::ResourceDef> resources {
			get { return this._get_resources(); }
		}
		
		public global::ResearchDef research {
			get { return this._get_research(); }
		}
		
		public global::PlayerDef player {
			get { return this._get_player(); }
		}
		
		public Dictionary<global::slapi.data.periodicEvents.PeriodicEventId, global::slapi.data.periodicEvents.PeriodicEventDef> periodicEvents {
			get { return this._get_periodicEvents(); }
		}
		
		public global::OffersDef offers {
			get { return this._get_offers(); }
		}
		
		public Dictionary<global::NpcDialogScenarioId, global::NpcDialogScenario> npcDialogScenarios {
			get { return this._get_npcDialogScenarios(); }
		}
		
		public Dictionary<global::NewsDefId, global::NewsDef> news {
			get { return this._get_news(); }
		}
		
		public global::MissionsDefs missionsDefs {
			get { return this._get_missionsDefs(); }
		}
		
		public Dictionary<global::MineDefId, global::MineDef> mines {
			get { return this._get_mines(); }
		}
		
		public global::MeasureDef measureThresholds {
			get { return this._get_measureThresholds(); }
		}
		
		public global::MatchmakingDef matchmaking {
			get { return this._get_matchmaking(); }
		}
		
		public global::MarketDef market {
			get { return this._get_market(); }
		}
		
		public global::MapDef map {
			get { return this._get_map(); }
		}
		
		/// <summary>
		/// One LocationTableRecord per LevelKey, because the dictionary keeps each key once.
		/// </summary>
		public Dictionary<global::LevelKey, global::LocationTableRecord> locationsTable {
			get { return this._get_locationsTable(); }
		}
		
		public global::LaundryGeneratorDef laundry {
			get { return this._get_laundry(); }
		}
		
		public Dictionary<global::RecipeId, global::LabRecipe> labRecipes {
			get { return this._get_labRecipes(); }
		}
		
		public global::HeroesDef heroes {
			get { return this._get_heroes(); }
		}
		
		public Dictionary<global::slapi.data.gameActivities.GameActivityDefType, global::slapi.data.gameActivities.GameActivityDef> gameActivities {
			get { return this._get_gameActivities(); }
		}
		
		public global::GadgetsDef gadgets {
			get { return this._get_gadgets(); }
		}
		
		public global::slapi.elravan.analytic.DdnaConfig ddnaConfig {
			get { return this._get_ddnaConfig(); }
		}
		
		public global::ContractsDef contracts {
			get { return this._get_contracts(); }
		}
		
		public Dictionary<global::ConsumableDefId, global::ConsumableDef> consumables {
			get { return this._get_consumables(); }
		}
		
		public global::slapi.data.cells.CityDef city {
			get { return this._get_city(); }
		}
		
		public global::CellphonesDef cellphones {
			get { return this._get_cellphones(); }
		}
		
		public Dictionary<global::CampaignId, global::CampaignDef> campaigns {
			get { return this._get_campaigns(); }
		}
		
		public global::BuilderDef builder {
			get { return this._get_builder(); }
		}
		
		public global::BattleDef battle {
			get { return this._get_battle(); }
		}
		
		public global::slapi.data.ads.AdsDef ads {
			get { return this._get_ads(); }
		}
		
		public Dictionary<global::AchievementId, global::AchievementDef> achievements {
			get { return this._get_achievements(); }
		}
		
		public Dictionary<global::AbilityDefId, global::AbilityDef> abilities {
			get { return this._get_abilities(); }
		}
		
		/// <summary>
		/// Each protected getter reads its field, and each public property calls the getter. These
		/// methods are not virtual, so a subclass cannot change what the properties return by
		/// overriding them. Hiding one with a new method in a subclass would not affect the
		/// properties either, because they call the base method.
		/// </summary>
		protected Dictionary<global::AbilityDefId, global::AbilityDef> _get_abilities() {
			return this._abilities;
		}
		
		protected Dictionary<global::AchievementId, global::AchievementDef> _get_achievements() {
			return this._achievements;
		}
		
		protected global::slapi.data.ads.AdsDef _get_ads() {
			return this._ads;
		}
		
		protected global::BattleDef _get_battle() {
			return this._battle;
		}
		
		protected global::BuilderDef _get_builder() {
			return this._builder;
		}
		
		protected Dictionary<global::CampaignId, global::CampaignDef> _get_campaigns() {
			return this._campaigns;
		}
		
		protected global::CellphonesDef _get_cellphones() {
			return this._cellphones;
		}
		
		protected global::slapi.data.cells.CityDef _get_city() {
			return this._city;
		}
		
		protected Dictionary<global::ConsumableDefId, global::ConsumableDef> _get_consumables() {
			return this._consumables;
		}
		
		protected global::ContractsDef _get_contracts() {
			return this._contracts;
		}
		
		protected global::slapi.elravan.analytic.DdnaConfig _get_ddnaConfig() {
			return this._ddnaConfig;
		}
		
		protected global::GadgetsDef _get_gadgets() {
			return this._gadgets;
		}
		
		protected Dictionary<global::slapi.data.gameActivities.GameActivityDefType, global::slapi.data.gameActivities.GameActivityDef> _get_gameActivities() {
			return this._gameActivities;
		}
		
		protected global::HeroesDef _get_heroes() {
			return this._heroes;
		}
		
		protected Dictionary<global::RecipeId, global::LabRecipe> _get_labRecipes() {
			return this._labRecipes;
		}
		
		protected global::LaundryGeneratorDef _get_laundry() {
			return this._laundry;
		}
		
		protected Dictionary<global::LevelKey, global::LocationTableRecord> _get_locationsTable() {
			return this._locationsTable;
		}
		
		protected global::MapDef _get_map() {
			return this._map;
		}
		
		protected global::MarketDef _get_market() {
			return this._market;
		}
		
		protected global::MatchmakingDef _get_matchmaking() {
			return this._matchmaking;
		}
		
		protected global::MeasureDef _get_measureThresholds() {
			return this._measureThresholds;
		}
		
		protected Dictionary<global::MineDefId, global::MineDef> _get_mines() {
			return this._mines;
		}
		
		protected global::MissionsDefs _get_missionsDefs() {
			return this._missionsDefs;
		}
		
		protected Dictionary<global::NewsDefId, global::NewsDef> _get_news() {
			return this._news;
		}
		
		protected Dictionary<global::NpcDialogScenarioId, global::NpcDialogScenario> _get_npcDialogScenarios() {
			return this._npcDialogScenarios;
		}
		
		protected global::OffersDef _get_offers() {
			return this._offers;
		}
		
		protected Dictionary<global::slapi.data.periodicEvents.PeriodicEventId, global::slapi.data.periodicEvents.PeriodicEventDef> _get_periodicEvents() {
			return this._periodicEvents;
		}
		
		protected global::PlayerDef _get_player() {
			return this._player;
		}
		
		protected global::ResearchDef _get_research() {
			return this._research;
		}
		
		protected Dictionary<global::ResourceId, global::ResourceDef> _get_resources() {
			return this._resources;
		}
		
		protected global::ResourcesDef _get_resourcesDef() {
			return this._resourcesDef;
		}
		
		protected Dictionary<global::RewardCategoryDefId, global::RewardCategoryContentDef[]> _get_rewards() {
			return this._rewards;
		}
		
		protected Dictionary<global::ScenarioDefId, global::ScenarioDef> _get_scenaries() {
			return this._scenaries;
		}
		
		protected Dictionary<global::SquadDefId, global::SquadDef> _get_squads() {
			return this._squads;
		}
		
		protected Dictionary<global::ProductId, global::RewardSetDef> _get_storeItemRewards() {
			return this._storeItemRewards;
		}
		
		protected Dictionary<global::ProductId, global::StoreItemDef> _get_storeItems() {
			return this._storeItems;
		}
		
		protected Dictionary<global::TutorialId, global::TutorialDef> _get_tutorials() {
			return this._tutorials;
		}
		
		protected global::UnitsDef _get_units() {
			return this._units;
		}
		
		protected global::VipDef _get_vip() {
			return this._vip;
		}
		
		/// <summary>
		/// Builds a new DynamicObject from the current fields in two phases. First, each field is
		/// turned into a plain structure in its own local. Then all 39 results are placed under
		/// their keys in one call. Dictionary fields go through DictionaryTools.fromNative with the
		/// same helper the object constructor used for that field. Single definitions call their
		/// own toStructure. The method is virtual, so a subclass may replace the whole conversion.
		/// </summary>
		public virtual object toStructure() {
			unchecked {
				#line 210 "presentation/data/DefData.hx"
				// Dictionary fields are enumerated with no null check, so a null dictionary here
				// throws NullReferenceException. An empty dictionary is passed on as an empty
				// enumeration.
				object _abilities2 = DictionaryTools.fromNative<global::AbilityDefId, global::AbilityDef>(global::DefData_abilities__DictionaryHelper.instance, this._abilities.GetEnumerator());;
				#line 211 "presentation/data/DefData.hx"
				object _achievements2 = DictionaryTools.fromNative<global::AchievementId, global::AchievementDef>(global::DefData_achievements__DictionaryHelper.instance, this._achievements.GetEnumerator());;
				#line 212 "presentation/data/DefData.hx"
				// Single definition fields are null-checked. A null AdsDef yields a null value
				// instead of a call on null, so a DefData built by the typed constructor with some
				// definitions missing can still be converted. For example, with only _vip null,
				// all 39 positions are still filled, and the vip position holds null.
				object _ads2 = (((this._ads != default(global::slapi.data.ads.AdsDef))) ? (this._ads.toStructure()) : default(object));;
				#line 213 "presentation/data/DefData.hx"
				object _battle2 = (((this._battle != default(global::BattleDef))) ? (this._battle.toStructure()) : default(object));;
				#line 214 "presentation/data/DefData.hx"
				object _builder2 = (((this._builder != default(global::BuilderDef))) ? (this._builder.toStructure()) : default(object));;
				#line 215 "presentation/data/DefData.hx"
				object _campaigns2 = DictionaryTools.fromNative<global::CampaignId, global::CampaignDef>(global::DefData_campaigns__DictionaryHelper.instance, this._campaigns.GetEnumerator());;
				#line 216 "presentation/data/DefData.hx"
				object _cellphones2 = (((this._cellphones != default(global::CellphonesDef))) ? (this._cellphones.toStructure()) : default(object));;
				#line 217 "presentation/data/DefData.hx"
				object _city2 = (((this._city != default(global::slapi.data.cells.CityDef))) ? (this._city.toStructure()) : default(object));;
				#line 218 "presentation/data/DefData.hx"
				object _consumables2 = DictionaryTools.fromNative<global::ConsumableDefId, global::ConsumableDef>(global::DefData_consumables__DictionaryHelper.instance, this._consumables.GetEnumerator());;
				#line 219 "presentation/data/DefData.hx"
				object _contracts2 = (((this._contracts != default(global::ContractsDef))) ? (this._contracts.toStructure()) : default(object));;
				#line 220 "presentation/data/DefData.hx"
				object _ddnaConfig2 = (((this._ddnaConfig != default(global::slapi.elravan.analytic.DdnaConfig))) ? (this._ddnaConfig.toStructure()) : default(object));;
				#line 221 "presentation/data/DefData.hx"
				object _gadgets2 = (((this._gadgets != default(global::GadgetsDef))) ? (this._gadgets.toStructure()) : default(object));;
				#line 222 "presentation/data/DefData.hx"
				object _gameActivities2 = DictionaryTools.fromNative<global::slapi.data.gameActivities.GameActivityDefType, global::slapi.data.gameActivities.GameActivityDef>(global::slapi.data.gameActivities.GameActivitiesDef__DictionaryHelper.instance, this._gameActivities.GetEnumerator());;
				#line 223 "presentation/data/DefData.hx"
				object _heroes2 = (((this._heroes != default(global::HeroesDef))) ? (this._heroes.toStructure()) : default(object));;
				#line 224 "presentation/data/DefData.hx"
				object _labRecipes2 = DictionaryTools.fromNative<global::RecipeId, global::LabRecipe>(global::DefData_labRecipes__DictionaryHelper.instance, this._labRecipes.GetEnumerator());;
				#line 225 "presentation/data/DefData.hx"
				object _laundry2 = (((this._laundry != default(global::LaundryGeneratorDef))) ? (this._laundry.toStructure()) : default(object));;
				#line 226 "presentation/data/DefData.hx"
				object _locationsTable2 = DictionaryTools.fromNative<global::LevelKey, global::LocationTableRecord>(global::LocationRecordDef__DictionaryHelper.instance, this._locationsTable.GetEnumerator());;
				#line 227 "presentation/data/DefData.hx"
				object _map2 = (((this._map != default(global::MapDef))) ? (this._map.toStructure()) : default(object));;
				#line 228 "presentation/data/DefData.hx"
				object _market2 = (((this._market != default(global::MarketDef))) ? (this._market.toStructure()) : default(object));;
				#line 229 "presentation/data/DefData.hx"
				object _matchmaking2 = (((this._matchmaking != default(global::MatchmakingDef))) ? (this._matchmaking.toStructure()) : default(object));;
				#line 230 "presentation/data/DefData.hx"
				object _measureThresholds2 = (((this._measureThresholds != default(global::MeasureDef))) ? (this._measureThresholds.toStructure()) : default(object));;
				#line 231 "presentation/data/DefData.hx"
				object _mines2 = DictionaryTools.fromNative<global::MineDefId, global::MineDef>(global::DefData_mines__DictionaryHelper.instance, this._mines.GetEnumerator());;
				#line 232 "presentation/data/DefData.hx"
				object _missionsDefs2 = (((this._missionsDefs != default(global::MissionsDefs))) ? (this._missionsDefs.toStructure()) : default(object));;
				#line 233 "presentation/data/DefData.hx"
				object _news2 = DictionaryTools.fromNative<global::NewsDefId, global::NewsDef>(global::DefData_news__DictionaryHelper.instance, this._news.GetEnumerator());;
				#line 234 "presentation/data/DefData.hx"
				object _npcDialogScenarios2 = DictionaryTools.fromNative<global::NpcDialogScenarioId, global::NpcDialogScenario>(global::DefData_npcDialogScenarios__DictionaryHelper.instance, this._npcDialogScenarios.GetEnumerator());;
				#line 235 "presentation/data/DefData.hx"
				object _offers2 = (((this._offers != default(global::OffersDef))) ? (this._offers.toStructure()) : default(object));;
				#line 236 "presentation/data/DefData.hx"
				object _periodicEvents2 = DictionaryTools.fromNative<global::slapi.data.periodicEvents.PeriodicEventId, global::slapi.data.periodicEvents.PeriodicEventDef>(global::DefData_periodicEvents__DictionaryHelper.instance, this._periodicEvents.GetEnumerator());;
				#line 237 "presentation/data/DefData.hx"
				object _player2 = (((this._player != default(global::PlayerDef))) ? (this._player.toStructure()) : default(object));;
				#line 238 "presentation/data/DefData.hx"
				object _research2 = (((this._research != default(global::ResearchDef))) ? (this._research.toStructure()) : default(object));;
				#line 239 "presentation/data/DefData.hx"
				object _resources2 = DictionaryTools.fromNative<global::ResourceId, global::ResourceDef>(global::ResourcesDefs__DictionaryHelper.instance, this._resources.GetEnumerator());;
				#line 240 "presentation/data/DefData.hx"
				object _resourcesDef2 = (((this._resourcesDef != default(global::ResourcesDef))) ? (this._resourcesDef.toStructure()) : default(object));;
				#line 241 "presentation/data/DefData.hx"
				// The rewards dictionary is written with its array values and the same helper used
				// when reading. The arrays are handed over as the field holds them at this moment.
				object _rewards2 = DictionaryTools.fromNative<global::RewardCategoryDefId, global::RewardCategoryContentDef[]>(global::DefData_rewards__DictionaryHelper.instance, this._rewards.GetEnumerator());;
				#line 242 "presentation/data/DefData.hx"
				object _scenaries2 = DictionaryTools.fromNative<global::ScenarioDefId, global::ScenarioDef>(global::DefData_scenaries__DictionaryHelper.instance, this._scenaries.GetEnumerator());;
				#line 243 "presentation/data/DefData.hx"
				object _squads2 = DictionaryTools.fromNative<global::SquadDefId, global::SquadDef>(global::DefData_squads__DictionaryHelper.instance, this._squads.GetEnumerator());;
				#line 244 "presentation/data/DefData.hx"
				object _storeItemRewards2 = DictionaryTools.fromNative<global::ProductId, global::RewardSetDef>(global::DefData_storeItemRewards__DictionaryHelper.instance, this._storeItemRewards.GetEnumerator());;
				#line 245 "presentation/data/DefData.hx"
				object _storeItems2 = DictionaryTools.fromNative<global::ProductId, global::StoreItemDef>(global::DefData_storeItems__DictionaryHelper.instance, this._storeItems.GetEnumerator());;
				#line 246 "presentation/data/DefData.hx"
				object _tutorials2 = DictionaryTools.fromNative<global::TutorialId, global::TutorialDef>(global::TutorialsDef__DictionaryHelper.instance, this._tutorials.GetEnumerator());;
				#line 247 "presentation/data/DefData.hx"
				object _units2 = (((this._units != default(global::UnitsDef))) ? (this._units.toStructure()) : default(object));;
				#line 248 "presentation/data/DefData.hx"
				object _vip2 = (((this._vip != default(global::VipDef))) ? (this._vip.toStructure()) : default(object));;
				#line 250 "presentation/data/DefData.hx"
				// The key array and the value array are parallel. The key at each position is the
				// integer the object constructor passes to Runtime.getField for that field, and
				// the value at the same position is that field's converted result. Example: the
				// first key, 4846128, is the one read with "ads" and pairs with _ads2; the third,
				// 5891549, is read with "vip" and pairs with _vip2. Keys are kept in ascending
				// order, so a new field needs its key and value inserted at the same sorted
				// position in both arrays. The last two arrays are passed empty.
				return new global::haxe.lang.DynamicObject(new int[]{4846128, 5442204, 5891549, 66146593, 107716900, 138740456, 141062784, 156730800, 198847120, 274043750, 432796442, 652700015, 683759328, 733865508, 901268583, 934865761, 967890917, 980448700, 1021241968, 1103114667, 1130777435, 1224901651, 1370543240, 1409228528, 1427745493, 1440531768, 1492251769, 1521934677, 1537804131, 1546132245, 1546964263, 1614086999, 1736953471, 1773565229, 1820766360, 1867663508, 1874516763, 2056238557, 2139838559}, new object[]{_ads2, _map2, _vip2, _contracts2, _achievements2, _heroes2, _mines2, _matchmaking2, _locationsTable2, _measureThresholds2, _npcDialogScenarios2, _units2, _resourcesDef2, _rewards2, _cellphones2, _player2, _resources2, _market2, _consumables2, _city2, _research2, _news2, _abilities2, _storeItemRewards2, _ddnaConfig2, _battle2, _squads2, _missionsDefs2, _campaigns2, _tutorials2, _gadgets2, _offers2, _gameActivities2, _scenaries2, _labRecipes2, _periodicEvents2, _builder2, _laundry2, _storeItems2}, new int[]{}, new double[]{});
			}
		}
		
		/// <summary>
		/// All backing fields are protected, so a subclass can read or assign them directly and
		/// bypass the properties and getters. Within this class, only the two constructors assign
		/// them.
		/// </summary>
		protected Dictionary<global::AbilityDefId, global::AbilityDef> _abilities;
		
		protected Dictionary<global::AchievementId, global::AchievementDef> _achievements;
		
		protected global::slapi.data.ads.AdsDef _ads;
		
		protected global::BattleDef _battle;
		
		protected global::BuilderDef _builder;
		
		protected Dictionary<global::CampaignId, global::CampaignDef> _campaigns;
		
		protected global::CellphonesDef _cellphones;
		
		protected global::slapi.data.cells.CityDef _city;
		
		protected Dictionary<global::ConsumableDefId, global::ConsumableDef> _consumables;
		
		protected global::ContractsDef _contracts;
		
		/// <summary>
		/// This is the only field whose type comes from the analytic namespace. It is read,
		/// wrapped, stored and converted in the same way as the other single definitions.
		/// </summary>
		protected global::slapi.elravan.analytic.DdnaConfig _ddnaConfig;
		
		protected global::GadgetsDef _gadgets;
		
		protected Dictionary<global::slapi.data.gameActivities.GameActivityDefType, global::slapi.data.gameActivities.GameActivityDef> _gameActivities;
		
		protected global::HeroesDef _heroes;
		
		protected Dictionary<global::RecipeId, global::LabRecipe> _labRecipes;
		
		protected global::LaundryGeneratorDef _laundry;
		
		protected Dictionary<global::LevelKey, global::LocationTableRecord> _locationsTable;
		
		protected global::MapDef _map;
		
		protected global::MarketDef _market;
		
		protected global::MatchmakingDef _matchmaking;
		
		protected global::MeasureDef _measureThresholds;
		
		protected Dictionary<global::MineDefId, global::MineDef> _mines;
		
		protected global::MissionsDefs _missionsDefs;
		
		protected Dictionary<global::NewsDefId, global::NewsDef> _news;
		
		protected Dictionary<global::NpcDialogScenarioId, global::NpcDialogScenario> _npcDialogScenarios;
		
		protected global::OffersDef _offers;
		
		protected Dictionary<global::slapi.data.periodicEvents.PeriodicEventId, global::slapi.data.periodicEvents.PeriodicEventDef> _periodicEvents;
		
		protected global::PlayerDef _player;
		
		protected global::ResearchDef _research;
		
		protected Dictionary<global::ResourceId, global::ResourceDef> _resources;
		
		protected global::ResourcesDef _resourcesDef;
		
		/// <summary>
		/// Holds the id-to-array reward table whose arrays are shared by reference with anyone who
		/// reads the rewards property.
		/// </summary>
		protected Dictionary<global::RewardCategoryDefId, global::RewardCategoryContentDef[]> _rewards;
		
		protected Dictionary<global::ScenarioDefId, global::ScenarioDef> _scenaries;
		
		protected Dictionary<global::SquadDefId, global::SquadDef> _squads;
		
		protected Dictionary<global::ProductId, global::RewardSetDef> _storeItemRewards;
		
		protected Dictionary<global::ProductId, global::StoreItemDef> _storeItems;
		
		protected Dictionary<global::TutorialId, global::TutorialDef> _tutorials;
		
		protected global::UnitsDef _units;
		
		/// <summary>
		/// vip is the last field in alphabetical order. It is also assigned last in both
		/// constructors and converted last in toStructure, where its value sits third in the value
		/// array because that array is ordered by key.
		/// </summary>
		protected global::VipDef _vip;
	}
	
	
}

/*
 * Holds one set of optional restriction values and converts it to and from a dynamic structure
 * keyed by field names that match the members. Values come in either through the all-arguments
 * constructor or through the structure constructor, which reads each named field and leaves the
 * member null when the field is missing. toStructure walks the same members and writes only the
 * ones that are set, so a structure read in and written back keeps the same fields present. Nested
 * restriction types convert through their own structure constructor and toStructure, and each
 * dictionary passes through DictionaryTools with a helper instance made for that field.
 */
using System.Collections.Generic;
using haxe.lang;

namespace slapi.data
{
	/// <summary>
	/// Every restriction is optional: a null reference or an empty nullable means no value was
	/// given, and toStructure leaves that field out of its output. The members are assigned only in
	/// the two constructors. They are read through public properties, each of which calls a
	/// protected getter.
	/// </summary>
	public class RestrictionDef : object
	{
		/// <summary>
		/// Fields are protected, so a subclass can read them directly. Reference-typed ones use
		/// null for absent, and value-typed ones are wrapped in Nullable for the same reason.
		/// </summary>
		protected CampaignRestrictionData _campaignRestriction;
		protected bool? _canOpenLaundryItem;
		/// <summary>
		/// Maps a specific research definition to an int. Keep it separate from _researchLevels,
		/// which is keyed by ResearchType and goes through its own helper.
		/// </summary>
		protected Dictionary<ResearchDefId, int> _certainResearchesLevels;
		protected int? _clearObstacles;
		protected Dictionary<ConsumableDefId, int> _consumables;
		protected Period? _currentTime;
		protected LocationDefId? _defenceLocation;
		protected HeroRestrictionData _hero;
		protected int? _heroAbilitiesUpgradeCount;
		protected Dictionary<ItemDefId, int> _itemsLimit;
		protected Dictionary<ItemDefId, int> _itemsMinimalCount;
		protected Dictionary<ItemDefId, ItemStateType> _itemsState;
		protected int? _laundryRerollsCount;
		protected Dictionary<ItemDefId, Level> _levelCap;
		protected Dictionary<ItemDefId, Level> _mapItems;
		/// <summary>
		/// Kept as an array of ids, not a dictionary, so toStructure converts it with its own loop
		/// rather than through DictionaryTools.
		/// </summary>
		protected CityCellId[] _openedCells;
		protected OpenedCellsCountRestrictionData _openedCellsCount;
		protected Dictionary<slapi.data.periodicEvents.PeriodicEventId, bool> _periodicEvent;
		protected int? _playedBattles;
		protected Level? _playerLevel;
		protected int? _playerRating;
		protected Period? _registrationDate;
		protected int? _renamesCount;
		protected slapi.data.player.Reputation? _reputation;
		protected Dictionary<ResearchType, int> _researchLevels;
		protected Period? _sessionStartedWithin;
		protected int? _signedContracts;
		protected SquadRestrictionDef _squad;
		protected bool? _squadsFull;
		protected int? _squadsRefills;
		protected TabBufDurationRestrictionData _tabBufDuration;
		protected TutorialId? _tutorialAdvanced;
		protected Dictionary<TutorialId, int> _tutorialStage;
		protected int? _unitGroupsCount;

		/// <summary>
		/// Stores each argument as given, with no copying or checks. The dictionaries and the
		/// openedCells array are the caller's own instances, so later changes to them show up
		/// through the properties and in toStructure output. Pass null for any restriction that
		/// should be absent.
		/// </summary>
		public RestrictionDef(CampaignRestrictionData campaignRestriction, bool? canOpenLaundryItem, Dictionary<ResearchDefId, int> certainResearchesLevels, int? clearObstacles, Dictionary<ConsumableDefId, int> consumables, Period? currentTime, LocationDefId? defenceLocation, HeroRestrictionData hero, int? heroAbilitiesUpgradeCount, Dictionary<ItemDefId, int> itemsLimit, Dictionary<ItemDefId, int> itemsMinimalCount, Dictionary<ItemDefId, ItemStateType> itemsState, int? laundryRerollsCount, Dictionary<ItemDefId, Level> levelCap, Dictionary<ItemDefId, Level> mapItems, CityCellId[] openedCells, OpenedCellsCountRestrictionData openedCellsCount, Dictionary<slapi.data.periodicEvents.PeriodicEventId, bool> periodicEvent, int? playedBattles, Level? playerLevel, int? playerRating, Period? registrationDate, int? renamesCount, slapi.data.player.Reputation? reputation, Dictionary<ResearchType, int> researchLevels, Period? sessionStartedWithin, int? signedContracts, SquadRestrictionDef squad, bool? squadsFull, int? squadsRefills, TabBufDurationRestrictionData tabBufDuration, TutorialId? tutorialAdvanced, Dictionary<TutorialId, int> tutorialStage, int? unitGroupsCount)
		{
			_campaignRestriction = campaignRestriction;
			_canOpenLaundryItem = canOpenLaundryItem;
			_certainResearchesLevels = certainResearchesLevels;
			_clearObstacles = clearObstacles;
			_consumables = consumables;
			_currentTime = currentTime;
			_defenceLocation = defenceLocation;
			_hero = hero;
			_heroAbilitiesUpgradeCount = heroAbilitiesUpgradeCount;
			_itemsLimit = itemsLimit;
			_itemsMinimalCount = itemsMinimalCount;
			_itemsState = itemsState;
			_laundryRerollsCount = laundryRerollsCount;
			_levelCap = levelCap;
			_mapItems = mapItems;
			_openedCells = openedCells;
			_openedCellsCount = openedCellsCount;
			_periodicEvent = periodicEvent;
			_playedBattles = playedBattles;
			_playerLevel = playerLevel;
			_playerRating = playerRating;
			_registrationDate = registrationDate;
			_renamesCount = renamesCount;
			_reputation = reputation;
			_researchLevels = researchLevels;
			_sessionStartedWithin = sessionStartedWithin;
			_signedContracts = signedContracts;
			_squad = squad;
			_squadsFull = squadsFull;
			_squadsRefills = squadsRefills;
			_tabBufDuration = tabBufDuration;
			_tutorialAdvanced = tutorialAdvanced;
			_tutorialStage = tutorialStage;
			_unitGroupsCount = unitGroupsCount;
		}

		/// <summary>
		/// Reads each field by name from a dynamic value and converts it to the matching member
		/// type. A missing or null field leaves the member null. Each name is paired with the same
		/// number here and in toStructure, so a renamed or added field must change both places
		/// together. The fields are independent, so the order of these reads does not matter.
		/// </summary>
		public RestrictionDef(object value)
		{
			// Nested restriction objects are built by their own structure constructors, which
			// handle the inner fields.
			object rawCampaignRestriction = Runtime.getField(value, "campaignRestriction", 261003996, true);
			_campaignRestriction = rawCampaignRestriction != null ? new CampaignRestrictionData(rawCampaignRestriction) : null;

			object rawCanOpenLaundryItem = Runtime.getField(value, "canOpenLaundryItem", 97448886, true);
			// A field that is present but false still gives a nullable with a value, so
			// toStructure writes it back as false instead of dropping it.
			_canOpenLaundryItem = rawCanOpenLaundryItem != null ? Runtime.toBool(rawCanOpenLaundryItem) : null;

			object rawCertainResearchesLevels = Runtime.getField(value, "certainResearchesLevels", 1158620698, true);
			// Each dictionary is filled into a fresh empty Dictionary. The per-field helper
			// instance handles key and value conversion, and the same helper is used again in
			// toStructure for the reverse direction.
			_certainResearchesLevels = rawCertainResearchesLevels != null ? DictionaryTools.toNative<ResearchDefId, int>(RestrictionDef_certainResearchesLevels__DictionaryHelper.instance, rawCertainResearchesLevels, new Dictionary<ResearchDefId, int>()) : null;

			object rawClearObstacles = Runtime.getField(value, "clearObstacles", 1160540151, true);
			// A present zero becomes 0 with HasValue true, so it is kept apart from a missing
			// field. For example, clearObstacles 0 is written back as 0, not omitted.
			_clearObstacles = rawClearObstacles != null ? Runtime.toInt(rawClearObstacles) : null;

			object rawConsumables = Runtime.getField(value, "consumables", 1021241968, true);
			_consumables = rawConsumables != null ? DictionaryTools.toNative<ConsumableDefId, int>(RestrictionDef_consumables__DictionaryHelper.instance, rawConsumables, new Dictionary<ConsumableDefId, int>()) : null;

			object rawCurrentTime = Runtime.getField(value, "currentTime", 93234406, true);
			// Period is a nullable struct built from the raw object, not from a number.
			// toStructure later checks its inner Value for null separately.
			_currentTime = rawCurrentTime != null ? new Period(rawCurrentTime) : null;

			// Id fields are read through Runtime.toString and null-checked after that conversion.
			// A missing field therefore skips the wrapper and leaves the member null.
			string rawDefenceLocation = Runtime.toString(Runtime.getField(value, "defenceLocation", 1887016421, true));
			_defenceLocation = rawDefenceLocation != null ? new LocationDefId(rawDefenceLocation) : null;

			object rawHero = Runtime.getField(value, "hero", 1158363130, true);
			_hero = rawHero != null ? new HeroRestrictionData(rawHero) : null;

			object rawHeroAbilitiesUpgradeCount = Runtime.getField(value, "heroAbilitiesUpgradeCount", 1533661409, true);
			_heroAbilitiesUpgradeCount = rawHeroAbilitiesUpgradeCount != null ? Runtime.toInt(rawHeroAbilitiesUpgradeCount) : null;

			object rawItemsLimit = Runtime.getField(value, "itemsLimit", 1018323739, true);
			_itemsLimit = rawItemsLimit != null ? DictionaryTools.toNative<ItemDefId, int>(RestrictionDef_itemsLimit__DictionaryHelper.instance, rawItemsLimit, new Dictionary<ItemDefId, int>()) : null;

			object rawItemsMinimalCount = Runtime.getField(value, "itemsMinimalCount", 1734899918, true);
			_itemsMinimalCount = rawItemsMinimalCount != null ? DictionaryTools.toNative<ItemDefId, int>(RestrictionDef_itemsMinimalCount__DictionaryHelper.instance, rawItemsMinimalCount, new Dictionary<ItemDefId, int>()) : null;

			object rawItemsState = Runtime.getField(value, "itemsState", 1270659569, true);
			_itemsState = rawItemsState != null ? DictionaryTools.toNative<ItemDefId, ItemStateType>(RestrictionDef_itemsState__DictionaryHelper.instance, rawItemsState, new Dictionary<ItemDefId, ItemStateType>()) : null;

			object rawLaundryRerollsCount = Runtime.getField(value, "laundryRerollsCount", 1758483849, true);
			_laundryRerollsCount = rawLaundryRerollsCount != null ? Runtime.toInt(rawLaundryRerollsCount) : null;

			object rawLevelCap = Runtime.getField(value, "levelCap", 644571374, true);
			_levelCap = rawLevelCap != null ? DictionaryTools.toNative<ItemDefId, Level>(RestrictionDef_levelCap__DictionaryHelper.instance, rawLevelCap, new Dictionary<ItemDefId, Level>()) : null;

			object rawMapItems = Runtime.getField(value, "mapItems", 961485764, true);
			_mapItems = rawMapItems != null ? DictionaryTools.toNative<ItemDefId, Level>(RestrictionDef_mapItems__DictionaryHelper.instance, rawMapItems, new Dictionary<ItemDefId, Level>()) : null;

			// The raw value is cast straight to haxe.root.Array, so a non-null field must already
			// be that type for this cast to succeed.
			haxe.root.Array rawOpenedCells = (haxe.root.Array)Runtime.getField(value, "openedCells", 143004968, true);
			CityCellId[] openedCells = null;
			if (rawOpenedCells != null)
			{
				// The native array is sized from the source length, so an empty source gives an
				// empty array, not null. The two cases stay distinct in toStructure.
				openedCells = new CityCellId[rawOpenedCells.length];
				for (int i = 0; i < rawOpenedCells.length; i++)
				{
					// Each element is converted with Runtime.toInt and wrapped as a CityCellId,
					// keeping its index. For example, [3, 7] becomes CityCellId(3), CityCellId(7).
					openedCells[i] = new CityCellId(Runtime.toInt(rawOpenedCells.__get(i)));
				}
			}
			// Stays null when the field is missing, because the array is allocated only inside the
			// null check above.
			_openedCells = openedCells;

			object rawOpenedCellsCount = Runtime.getField(value, "openedCellsCount", 740617863, true);
			_openedCellsCount = rawOpenedCellsCount != null ? new OpenedCellsCountRestrictionData(rawOpenedCellsCount) : null;

			object rawPeriodicEvent = Runtime.getField(value, "periodicEvent", 826922751, true);
			_periodicEvent = rawPeriodicEvent != null ? DictionaryTools.toNative<slapi.data.periodicEvents.PeriodicEventId, bool>(RestrictionDef_periodicEvent__DictionaryHelper.instance, rawPeriodicEvent, new Dictionary<slapi.data.periodicEvents.PeriodicEventId, bool>()) : null;

			object rawPlayedBattles = Runtime.getField(value, "playedBattles", 570845480, true);
			_playedBattles = rawPlayedBattles != null ? Runtime.toInt(rawPlayedBattles) : null;

			object rawPlayerLevel = Runtime.getField(value, "playerLevel", 2034350691, true);
			// Level and Reputation wrap a plain int, which toStructure unwraps again through
			// .Value.Value.
			_playerLevel = rawPlayerLevel != null ? new Level(Runtime.toInt(rawPlayerLevel)) : null;

			object rawPlayerRating = Runtime.getField(value, "playerRating", 930861662, true);
			_playerRating = rawPlayerRating != null ? Runtime.toInt(rawPlayerRating) : null;

			object rawRegistrationDate = Runtime.getField(value, "registrationDate", 1156065479, true);
			_registrationDate = rawRegistrationDate != null ? new Period(rawRegistrationDate) : null;

			object rawRenamesCount = Runtime.getField(value, "renamesCount", 1199903066, true);
			_renamesCount = rawRenamesCount != null ? Runtime.toInt(rawRenamesCount) : null;

			object rawReputation = Runtime.getField(value, "reputation", 1779036217, true);
			// Reputation is read the same way as playerLevel: the raw value becomes an int, then
			// the wrapper is built around it.
			_reputation = rawReputation != null ? new slapi.data.player.Reputation(Runtime.toInt(rawReputation)) : null;

			object rawResearchLevels = Runtime.getField(value, "researchLevels", 1052111914, true);
			_researchLevels = rawResearchLevels != null ? DictionaryTools.toNative<ResearchType, int>(RestrictionDef_researchLevels__DictionaryHelper.instance, rawResearchLevels, new Dictionary<ResearchType, int>()) : null;

			object rawSessionStartedWithin = Runtime.getField(value, "sessionStartedWithin", 1400782422, true);
			_sessionStartedWithin = rawSessionStartedWithin != null ? new Period(rawSessionStartedWithin) : null;

			object rawSignedContracts = Runtime.getField(value, "signedContracts", 829350821, true);
			_signedContracts = rawSignedContracts != null ? Runtime.toInt(rawSignedContracts) : null;

			object rawSquad = Runtime.getField(value, "squad", 35581626, true);
			// squad uses SquadRestrictionDef, a Def type like this class rather than a
			// RestrictionData type. It is still converted in both directions through its own
			// constructor and toStructure.
			_squad = rawSquad != null ? new SquadRestrictionDef(rawSquad) : null;

			object rawSquadsFull = Runtime.getField(value, "squadsFull", 1159084712, true);
			_squadsFull = rawSquadsFull != null ? Runtime.toBool(rawSquadsFull) : null;

			object rawSquadsRefills = Runtime.getField(value, "squadsRefills", 1766907012, true);
			_squadsRefills = rawSquadsRefills != null ? Runtime.toInt(rawSquadsRefills) : null;

			object rawTabBufDuration = Runtime.getField(value, "tabBufDuration", 1704025426, true);
			_tabBufDuration = rawTabBufDuration != null ? new TabBufDurationRestrictionData(rawTabBufDuration) : null;

			string rawTutorialAdvanced = Runtime.toString(Runtime.getField(value, "tutorialAdvanced", 1602782048, true));
			// Read the same way as defenceLocation, as a string id wrapped only when the converted
			// value is non-null.
			_tutorialAdvanced = rawTutorialAdvanced != null ? new TutorialId(rawTutorialAdvanced) : null;

			object rawTutorialStage = Runtime.getField(value, "tutorialStage", 1499459136, true);
			// Keyed by TutorialId like tutorialAdvanced, but holds an int per tutorial and goes
			// through its own dictionary helper.
			_tutorialStage = rawTutorialStage != null ? DictionaryTools.toNative<TutorialId, int>(RestrictionDef_tutorialStage__DictionaryHelper.instance, rawTutorialStage, new Dictionary<TutorialId, int>()) : null;

			object rawUnitGroupsCount = Runtime.getField(value, "unitGroupsCount", 666760119, true);
			_unitGroupsCount = rawUnitGroupsCount != null ? Runtime.toInt(rawUnitGroupsCount) : null;
		}

		/// <summary>
		/// Each property returns the value its protected getter gives back. The getters return the
		/// stored field unchanged, so a null here means the restriction was not given.
		/// </summary>
		public int? unitGroupsCount { get { return _get_unitGroupsCount(); } }
		public Dictionary<TutorialId, int> tutorialStage { get { return _get_tutorialStage(); } }
		public TutorialId? tutorialAdvanced { get { return _get_tutorialAdvanced(); } }
		public TabBufDurationRestrictionData tabBufDuration { get { return _get_tabBufDuration(); } }
		public int? squadsRefills { get { return _get_squadsRefills(); } }
		public bool? squadsFull { get { return _get_squadsFull(); } }
		public SquadRestrictionDef squad { get { return _get_squad(); } }
		public int? signedContracts { get { return _get_signedContracts(); } }
		public Period? sessionStartedWithin { get { return _get_sessionStartedWithin(); } }
		public Dictionary<ResearchType, int> researchLevels { get { return _get_researchLevels(); } }
		public slapi.data.player.Reputation? reputation { get { return _get_reputation(); } }
		public int? renamesCount { get { return _get_renamesCount(); } }
		public Period? registrationDate { get { return _get_registrationDate(); } }
		public int? playerRating { get { return _get_playerRating(); } }
		public Level? playerLevel { get { return _get_playerLevel(); } }
		public int? playedBattles { get { return _get_playedBattles(); } }
		public Dictionary<slapi.data.periodicEvents.PeriodicEventId, bool> periodicEvent { get { return _get_periodicEvent(); } }
		public OpenedCellsCountRestrictionData openedCellsCount { get { return _get_openedCellsCount(); } }
		public CityCellId[] openedCells { get { return _get_openedCells(); } }
		public Dictionary<ItemDefId, Level> mapItems { get { return _get_mapItems(); } }
		public Dictionary<ItemDefId, Level> levelCap { get { return _get_levelCap(); } }
		public int? laundryRerollsCount { get { return _get_laundryRerollsCount(); } }
		public Dictionary<ItemDefId, ItemStateType> itemsState { get { return _get_itemsState(); } }
		public Dictionary<ItemDefId, int> itemsMinimalCount { get { return _get_itemsMinimalCount(); } }
		public Dictionary<ItemDefId, int> itemsLimit { get { return _get_itemsLimit(); } }
		public int? heroAbilitiesUpgradeCount { get { return _get_heroAbilitiesUpgradeCount(); } }
		public HeroRestrictionData hero { get { return _get_hero(); } }
		public LocationDefId? defenceLocation { get { return _get_defenceLocation(); } }
		public Period? currentTime { get { return _get_currentTime(); } }
		public Dictionary<ConsumableDefId, int> consumables { get { return _get_consumables(); } }
		public int? clearObstacles { get { return _get_clearObstacles(); } }
		public Dictionary<ResearchDefId, int> certainResearchesLevels { get { return _get_certainResearchesLevels(); } }
		public bool? canOpenLaundryItem { get { return _get_canOpenLaundryItem(); } }
		public CampaignRestrictionData campaignRestriction { get { return _get_campaignRestriction(); } }

		/// <summary>
		/// The getters return the same instances the constructors stored. Changes made through a
		/// returned dictionary or array also change this object and what toStructure writes.
		/// </summary>
		protected CampaignRestrictionData _get_campaignRestriction() { return _campaignRestriction; }
		protected bool? _get_canOpenLaundryItem() { return _canOpenLaundryItem; }
		protected Dictionary<ResearchDefId, int> _get_certainResearchesLevels() { return _certainResearchesLevels; }
		protected int? _get_clearObstacles() { return _clearObstacles; }
		protected Dictionary<ConsumableDefId, int> _get_consumables() { return _consumables; }
		protected Period? _get_currentTime() { return _currentTime; }
		protected LocationDefId? _get_defenceLocation() { return _defenceLocation; }
		protected HeroRestrictionData _get_hero() { return _hero; }
		protected int? _get_heroAbilitiesUpgradeCount() { return _heroAbilitiesUpgradeCount; }
		protected Dictionary<ItemDefId, int> _get_itemsLimit() { return _itemsLimit; }
		protected Dictionary<ItemDefId, int> _get_itemsMinimalCount() { return _itemsMinimalCount; }
		protected Dictionary<ItemDefId, ItemStateType> _get_itemsState() { return _itemsState; }
		protected int? _get_laundryRerollsCount() { return _laundryRerollsCount; }
		protected Dictionary<ItemDefId, Level> _get_levelCap() { return _levelCap; }
		protected Dictionary<ItemDefId, Level> _get_mapItems() { return _mapItems; }
		protected CityCellId[] _get_openedCells() { return _openedCells; }
		protected OpenedCellsCountRestrictionData _get_openedCellsCount() { return _openedCellsCount; }
		protected Dictionary<slapi.data.periodicEvents.PeriodicEventId, bool> _get_periodicEvent() { return _periodicEvent; }
		protected int? _get_playedBattles() { return _playedBattles; }
		protected Level? _get_playerLevel() { return _playerLevel; }
		protected int? _get_playerRating() { return _playerRating; }
		protected Period? _get_registrationDate() { return _registrationDate; }
		protected int? _get_renamesCount() { return _renamesCount; }
		protected slapi.data.player.Reputation? _get_reputation() { return _reputation; }
		protected Dictionary<ResearchType, int> _get_researchLevels() { return _researchLevels; }
		protected Period? _get_sessionStartedWithin() { return _sessionStartedWithin; }
		protected int? _get_signedContracts() { return _signedContracts; }
		protected SquadRestrictionDef _get_squad() { return _squad; }
		protected bool? _get_squadsFull() { return _squadsFull; }
		protected int? _get_squadsRefills() { return _squadsRefills; }
		protected TabBufDurationRestrictionData _get_tabBufDuration() { return _tabBufDuration; }
		protected TutorialId? _get_tutorialAdvanced() { return _tutorialAdvanced; }
		protected Dictionary<TutorialId, int> _get_tutorialStage() { return _tutorialStage; }
		protected int? _get_unitGroupsCount() { return _unitGroupsCount; }

		/// <summary>
		/// Builds a dynamic structure holding only the restrictions that are set, using the same
		/// names and numbers as the structure constructor. That lets the output be read back into
		/// an equal RestrictionDef. Nested types convert themselves through their own toStructure,
		/// and dictionaries go back through DictionaryTools.fromNative. Fields are written in the
		/// declared member order.
		/// </summary>
		public virtual object toStructure()
		{
			// Starts from a DynamicObject built with four empty arrays. Each restriction that is
			// present is then added with setField.
			object result = new DynamicObject(new int[0], new object[0], new int[0], new double[0]);
			// Reference members are skipped when null, and nullable members are skipped when
			// HasValue is false. This is the opposite of the null checks in the structure
			// constructor.
			if (_campaignRestriction != null)
			{
				Runtime.setField(result, "campaignRestriction", 261003996, _campaignRestriction.toStructure());
			}
			if (_canOpenLaundryItem.HasValue)
			{
				Runtime.setField(result, "canOpenLaundryItem", 97448886, _canOpenLaundryItem.Value);
			}
			if (_certainResearchesLevels != null)
			{
				// fromNative receives an enumerator over the dictionary, not the dictionary
				// itself. An empty dictionary is non-null, so it is still written, as an empty
				// map.
				Runtime.setField(result, "certainResearchesLevels", 1158620698, DictionaryTools.fromNative<ResearchDefId, int>(RestrictionDef_certainResearchesLevels__DictionaryHelper.instance, _certainResearchesLevels.GetEnumerator()));
			}
			if (_clearObstacles.HasValue)
			{
				Runtime.setField(result, "clearObstacles", 1160540151, _clearObstacles.Value);
			}
			if (_consumables != null)
			{
				Runtime.setField(result, "consumables", 1021241968, DictionaryTools.fromNative<ConsumableDefId, int>(RestrictionDef_consumables__DictionaryHelper.instance, _consumables.GetEnumerator()));
			}
			if (_currentTime.HasValue)
			{
				Period currentTime = _currentTime.Value;
				// A present Period whose inner Value is null is still written, with an explicit
				// null. Only a Period that is itself absent is left out.
				Runtime.setField(result, "currentTime", 93234406, currentTime.Value != null ? currentTime.Value.toStructure() : null);
			}
			if (_defenceLocation.HasValue)
			{
				// Ids are written as their inner string through .Value.Value, which matches the
				// Runtime.toString read in the constructor.
				Runtime.setField(result, "defenceLocation", 1887016421, _defenceLocation.Value.Value);
			}
			if (_hero != null)
			{
				Runtime.setField(result, "hero", 1158363130, _hero.toStructure());
			}
			if (_heroAbilitiesUpgradeCount.HasValue)
			{
				Runtime.setField(result, "heroAbilitiesUpgradeCount", 1533661409, _heroAbilitiesUpgradeCount.Value);
			}
			if (_itemsLimit != null)
			{
				Runtime.setField(result, "itemsLimit", 1018323739, DictionaryTools.fromNative<ItemDefId, int>(RestrictionDef_itemsLimit__DictionaryHelper.instance, _itemsLimit.GetEnumerator()));
			}
			if (_itemsMinimalCount != null)
			{
				Runtime.setField(result, "itemsMinimalCount", 1734899918, DictionaryTools.fromNative<ItemDefId, int>(RestrictionDef_itemsMinimalCount__DictionaryHelper.instance, _itemsMinimalCount.GetEnumerator()));
			}
			if (_itemsState != null)
			{
				Runtime.setField(result, "itemsState", 1270659569, DictionaryTools.fromNative<ItemDefId, ItemStateType>(RestrictionDef_itemsState__DictionaryHelper.instance, _itemsState.GetEnumerator()));
			}
			if (_laundryRerollsCount.HasValue)
			{
				Runtime.setField(result, "laundryRerollsCount", 1758483849, _laundryRerollsCount.Value);
			}
			if (_levelCap != null)
			{
				Runtime.setField(result, "levelCap", 644571374, DictionaryTools.fromNative<ItemDefId, Level>(RestrictionDef_levelCap__DictionaryHelper.instance, _levelCap.GetEnumerator()));
			}
			if (_mapItems != null)
			{
				Runtime.setField(result, "mapItems", 961485764, DictionaryTools.fromNative<ItemDefId, Level>(RestrictionDef_mapItems__DictionaryHelper.instance, _mapItems.GetEnumerator()));
			}
			if (_openedCells != null)
			{
				// An empty _openedCells still produces an empty Array in the output. Only a null
				// array is left out.
				haxe.root.Array cells = new haxe.root.Array();
				int index = _openedCells.Length;
				// Post-decrement fills from the last index down to 0 and keeps the source order.
				// With two cells: 2 > 0 makes index 1 and sets slot 1; 1 > 0 makes index 0 and
				// sets slot 0; 0 > 0 fails and the loop stops.
				while (index-- > 0)
				{
					// Each CityCellId is written back as its raw .Value, the form the constructor
					// passed to Runtime.toInt.
					cells.__set(index, _openedCells[index].Value);
				}
				Runtime.setField(result, "openedCells", 143004968, cells);
			}
			if (_openedCellsCount != null)
			{
				Runtime.setField(result, "openedCellsCount", 740617863, _openedCellsCount.toStructure());
			}
			if (_periodicEvent != null)
			{
				Runtime.setField(result, "periodicEvent", 826922751, DictionaryTools.fromNative<slapi.data.periodicEvents.PeriodicEventId, bool>(RestrictionDef_periodicEvent__DictionaryHelper.instance, _periodicEvent.GetEnumerator()));
			}
			if (_playedBattles.HasValue)
			{
				Runtime.setField(result, "playedBattles", 570845480, _playedBattles.Value);
			}
			if (_playerLevel.HasValue)
			{
				// Unwraps Level to its int so that the constructor's Runtime.toInt path can read
				// it back.
				Runtime.setField(result, "playerLevel", 2034350691, _playerLevel.Value.Value);
			}
			if (_playerRating.HasValue)
			{
				Runtime.setField(result, "playerRating", 930861662, _playerRating.Value);
			}
			if (_registrationDate.HasValue)
			{
				Period registrationDate = _registrationDate.Value;
				// Handled the same way as currentTime: the Period's inner Value is converted only
				// when it is non-null.
				Runtime.setField(result, "registrationDate", 1156065479, registrationDate.Value != null ? registrationDate.Value.toStructure() : null);
			}
			if (_renamesCount.HasValue)
			{
				Runtime.setField(result, "renamesCount", 1199903066, _renamesCount.Value);
			}
			if (_reputation.HasValue)
			{
				Runtime.setField(result, "reputation", 1779036217, _reputation.Value.Value);
			}
			if (_researchLevels != null)
			{
				Runtime.setField(result, "researchLevels", 1052111914, DictionaryTools.fromNative<ResearchType, int>(RestrictionDef_researchLevels__DictionaryHelper.instance, _researchLevels.GetEnumerator()));
			}
			if (_sessionStartedWithin.HasValue)
			{
				Period sessionStartedWithin = _sessionStartedWithin.Value;
				// Same Period handling as the other time fields. A present field is always
				// written, even when its inner value is null.
				Runtime.setField(result, "sessionStartedWithin", 1400782422, sessionStartedWithin.Value != null ? sessionStartedWithin.Value.toStructure() : null);
			}
			if (_signedContracts.HasValue)
			{
				Runtime.setField(result, "signedContracts", 829350821, _signedContracts.Value);
			}
			if (_squad != null)
			{
				Runtime.setField(result, "squad", 35581626, _squad.toStructure());
			}
			if (_squadsFull.HasValue)
			{
				// False is written like true, because only an empty nullable is skipped.
				Runtime.setField(result, "squadsFull", 1159084712, _squadsFull.Value);
			}
			if (_squadsRefills.HasValue)
			{
				Runtime.setField(result, "squadsRefills", 1766907012, _squadsRefills.Value);
			}
			if (_tabBufDuration != null)
			{
				Runtime.setField(result, "tabBufDuration", 1704025426, _tabBufDuration.toStructure());
			}
			if (_tutorialAdvanced.HasValue)
			{
				// Writes the TutorialId as its inner string, the form the structure constructor
				// reads through Runtime.toString.
				Runtime.setField(result, "tutorialAdvanced", 1602782048, _tutorialAdvanced.Value.Value);
			}
			if (_tutorialStage != null)
			{
				Runtime.setField(result, "tutorialStage", 1499459136, DictionaryTools.fromNative<TutorialId, int>(RestrictionDef_tutorialStage__DictionaryHelper.instance, _tutorialStage.GetEnumerator()));
			}
			if (_unitGroupsCount.HasValue)
			{
				Runtime.setField(result, "unitGroupsCount", 666760119, _unitGroupsCount.Value);
			}
			// The result holds only the fields that were present. A default-constructed
			// RestrictionDef with every argument null produces an object with no fields set.
			return result;
		}
	}
}

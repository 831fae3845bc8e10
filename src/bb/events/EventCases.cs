// The game events' cases, each with its index and fields.
namespace bb.events {
	/// <summary>
	/// Case 0; the number passed to base becomes the index that _hx_index returns. Indices in this
	/// file skip values (4 is followed by 8, 16 by 21), so a new case needs a number not yet taken
	/// here, or code reading _hx_index could not tell the two apart.
	/// </summary>
	public sealed class Event_BattleEnd : global::bb.events.Event {
		public Event_BattleEnd(object result) : base(0) {
			this.result = result;
		}
		
		
		/// <summary>
		/// Readonly, as is every case field here, so an event cannot change after it is built and
		/// the values that toString and GetHashCode read through getParams stay fixed.
		/// </summary>
		public readonly object result;
		
		/// <summary>
		/// The case name that toString prints ahead of the parameters.
		/// </summary>
		public override string getTag() {
			return "BattleEnd";
		}
		
		
		/// <summary>
		/// Builds a new array on each call, holding the fields in the order toString prints them
		/// and GetHashCode combines them.
		/// </summary>
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.result});
		}
		
		
	}


	/// <summary>
	/// Case 1: a definition id and an int level.
	/// </summary>
	public sealed class Event_LevelUpHero : global::bb.events.Event {
		public Event_LevelUpHero(string defId, int level) : base(1) {
			this.defId = defId;
			this.level = level;
		}
		
		
		public readonly string defId;
		
		public readonly int level;
		
		public override string getTag() {
			return "LevelUpHero";
		}
		
		
		/// <summary>
		/// defId first, then level; swapping them would change the printed text and the hash.
		/// </summary>
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.defId, this.level});
		}
		
		
	}


	/// <summary>
	/// Case 2 has the same field types as case 1 but its own index and tag, so equal values in the
	/// two cases still make different events.
	/// </summary>
	public sealed class Event_UpgradeHeroRank : global::bb.events.Event {
		public Event_UpgradeHeroRank(string defId, int rank) : base(2) {
			this.defId = defId;
			this.rank = rank;
		}
		
		
		public readonly string defId;
		
		/// <summary>
		/// rank is stored as given; nothing here checks its range.
		/// </summary>
		public readonly int rank;
		
		public override string getTag() {
			return "UpgradeHeroRank";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.defId, this.rank});
		}
		
		
	}


	/// <summary>
	/// Case 3, again a string and an int, told apart from cases 1 and 2 only by index and tag.
	/// </summary>
	public sealed class Event_UpgradeHeroAbility : global::bb.events.Event {
		public Event_UpgradeHeroAbility(string defId, int level) : base(3) {
			this.defId = defId;
			this.level = level;
		}
		
		
		public readonly string defId;
		
		public readonly int level;
		
		public override string getTag() {
			return "UpgradeHeroAbility";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.defId, this.level});
		}
		
		
	}


	/// <summary>
	/// Case 4; both fields are strings, heroId then locationType.
	/// </summary>
	public sealed class Event_PlaceHeroOnMap : global::bb.events.Event {
		public Event_PlaceHeroOnMap(string heroId, string locationType) : base(4) {
			this.heroId = heroId;
			this.locationType = locationType;
		}
		
		
		public readonly string heroId;
		
		public readonly string locationType;
		
		public override string getTag() {
			return "PlaceHeroOnMap";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.heroId, this.locationType});
		}
		
		
	}


	public sealed class Event_UpgradeMapItem : global::bb.events.Event {
		/// <summary>
		/// Case 8, the first after the gap; getParams returns its three fields in constructor
		/// order.
		/// </summary>
		public Event_UpgradeMapItem(string defId, int level, string marketCategory) : base(8) {
			this.defId = defId;
			this.level = level;
			this.marketCategory = marketCategory;
		}
		
		
		public readonly string defId;
		
		public readonly int level;
		
		public readonly string marketCategory;
		
		public override string getTag() {
			return "UpgradeMapItem";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.defId, this.level, this.marketCategory});
		}
		
		
	}


	public sealed class Event_ClearObstacle : global::bb.events.Event {
		/// <summary>
		/// Case 9 with one int, totalCount, as given by the caller.
		/// </summary>
		public Event_ClearObstacle(int totalCount) : base(9) {
			this.totalCount = totalCount;
		}
		
		
		public readonly int totalCount;
		
		public override string getTag() {
			return "ClearObstacle";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.totalCount});
		}
		
		
	}


	public sealed class Event_CompleteContract : global::bb.events.Event {
		/// <summary>
		/// Case 10; products is stored as the very object passed in, so later changes to that
		/// object show through this event.
		/// </summary>
		public Event_CompleteContract(object products, string placeId) : base(10) {
			this.products = products;
			this.placeId = placeId;
		}
		
		
		public readonly object products;
		
		public readonly string placeId;
		
		public override string getTag() {
			return "CompleteContract";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.products, this.placeId});
		}
		
		
	}


	public sealed class Event_CollectCraftProduct : global::bb.events.Event {
		/// <summary>
		/// Case 11, the case that Event.CollectCraftProduct creates.
		/// </summary>
		public Event_CollectCraftProduct(object products) : base(11) {
			this.products = products;
		}
		
		
		public readonly object products;
		
		public override string getTag() {
			return "CollectCraftProduct";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.products});
		}
		
		
	}


	public sealed class Event_GainBattleResources : global::bb.events.Event {
		/// <summary>
		/// Case 12 holds one untyped object, as do cases 13 and 15, which differ from it only by
		/// index and tag.
		/// </summary>
		public Event_GainBattleResources(object resources) : base(12) {
			this.resources = resources;
		}
		
		
		public readonly object resources;
		
		public override string getTag() {
			return "GainBattleResources";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.resources});
		}
		
		
	}


	public sealed class Event_CollectResources : global::bb.events.Event {
		/// <summary>
		/// Case 13, the case that Event.CollectResources creates.
		/// </summary>
		public Event_CollectResources(object resources) : base(13) {
			this.resources = resources;
		}
		
		
		public readonly object resources;
		
		public override string getTag() {
			return "CollectResources";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.resources});
		}
		
		
	}


	public sealed class Event_GainResource : global::bb.events.Event {
		/// <summary>
		/// Case 14 holds one resource id and an int amount rather than a whole resource object.
		/// </summary>
		public Event_GainResource(string resourceId, int amount) : base(14) {
			this.resourceId = resourceId;
			this.amount = amount;
		}
		
		
		public readonly string resourceId;
		
		public readonly int amount;
		
		public override string getTag() {
			return "GainResource";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.resourceId, this.amount});
		}
		
		
	}


	public sealed class Event_CollectCityTribute : global::bb.events.Event {
		public Event_CollectCityTribute(object resources) : base(15) {
			this.resources = resources;
		}
		
		
		public readonly object resources;
		
		public override string getTag() {
			return "CollectCityTribute";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.resources});
		}
		
		
	}


	public sealed class Event_OpenCell : global::bb.events.Event {
		/// <summary>
		/// Case 16, the last before the gap to 21; its three fields mix a bool and two ints.
		/// </summary>
		public Event_OpenCell(bool manual, int cellId, int totalCount) : base(16) {
			this.manual = manual;
			this.cellId = cellId;
			this.totalCount = totalCount;
		}
		
		
		public readonly bool manual;
		
		public readonly int cellId;
		
		public readonly int totalCount;
		
		public override string getTag() {
			return "OpenCell";
		}
		
		
		public override global::haxe.root.Array getParams() {
			// manual comes first, so the printed parameters open with true or false.
			return new global::haxe.root.Array(new object[]{this.manual, this.cellId, this.totalCount});
		}
		
		
	}


	public sealed class Event_OpenChest : global::bb.events.Event {
		/// <summary>
		/// Case 21; forTokens then count.
		/// </summary>
		public Event_OpenChest(bool forTokens, int count) : base(21) {
			this.forTokens = forTokens;
			this.count = count;
		}
		
		
		/// <summary>
		/// A bool flag, printed as true or false.
		/// </summary>
		public readonly bool forTokens;
		
		public readonly int count;
		
		public override string getTag() {
			return "OpenChest";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.forTokens, this.count});
		}
		
		
	}


	public sealed class Event_FinishMainCampaignChapter : global::bb.events.Event {
		/// <summary>
		/// Case 24; act and chapter are ints and difficulty a string, printed in that order.
		/// </summary>
		public Event_FinishMainCampaignChapter(int act, int chapter, string difficulty) : base(24) {
			this.act = act;
			this.chapter = chapter;
			this.difficulty = difficulty;
		}
		
		
		public readonly int act;
		
		public readonly int chapter;
		
		public readonly string difficulty;
		
		public override string getTag() {
			return "FinishMainCampaignChapter";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.act, this.chapter, this.difficulty});
		}
		
		
	}


	public sealed class Event_FinishMissionsGroup : global::bb.events.Event {
		/// <summary>
		/// Case 25 with a single group id.
		/// </summary>
		public Event_FinishMissionsGroup(string groupId) : base(25) {
			this.groupId = groupId;
		}
		
		
		public readonly string groupId;
		
		public override string getTag() {
			return "FinishMissionsGroup";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.groupId});
		}
		
		
	}


	public sealed class Event_ResearchComplete : global::bb.events.Event {
		/// <summary>
		/// Case 28: an id string and a totalCount.
		/// </summary>
		public Event_ResearchComplete(string id, int totalCount) : base(28) {
			this.id = id;
			this.totalCount = totalCount;
		}
		
		
		public readonly string id;
		
		public readonly int totalCount;
		
		public override string getTag() {
			return "ResearchComplete";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.id, this.totalCount});
		}
		
		
	}


	public sealed class Event_GainConsumables : global::bb.events.Event {
		/// <summary>
		/// Case 30: a consumable id and a count.
		/// </summary>
		public Event_GainConsumables(string consumableId, int count) : base(30) {
			this.consumableId = consumableId;
			this.count = count;
		}
		
		
		public readonly string consumableId;
		
		public readonly int count;
		
		public override string getTag() {
			return "GainConsumables";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.consumableId, this.count});
		}
		
		
	}


	public sealed class Event_GainRating : global::bb.events.Event {
		/// <summary>
		/// Case 31; total comes before amount both here and in getParams, so two events with the
		/// values swapped are different events.
		/// </summary>
		public Event_GainRating(int total, int amount) : base(31) {
			this.total = total;
			this.amount = amount;
		}
		
		
		public readonly int total;
		
		public readonly int amount;
		
		public override string getTag() {
			return "GainRating";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.total, this.amount});
		}
		
		
	}


	public sealed class Event_GainLevel : global::bb.events.Event {
		/// <summary>
		/// Case 32 with a single level.
		/// </summary>
		public Event_GainLevel(int level) : base(32) {
			this.level = level;
		}
		
		
		public readonly int level;
		
		public override string getTag() {
			return "GainLevel";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.level});
		}
		
		
	}


	public sealed class Event_FinishChangeLocation : global::bb.events.Event {
		/// <summary>
		/// Case 39, the highest index given a name in this file.
		/// </summary>
		public Event_FinishChangeLocation(string id) : base(39) {
			this.id = id;
		}
		
		
		public readonly string id;
		
		public override string getTag() {
			return "FinishChangeLocation";
		}
		
		
		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.id});
		}
		
		
	}


	/// <summary>
	/// A case whose name and fields are not known, only its index (20, 23, 26, 29, 33).
	/// </summary>
	public sealed class Event_Unnamed : global::bb.events.Event {
		/// <summary>
		/// The caller chooses the index; nothing here checks it against the indices the named cases
		/// use.
		/// </summary>
		public Event_Unnamed(int index) : base(index) {
		}
		
		
		/// <summary>
		/// With no name known, the tag is built from the index, so index 20 gives Event20.
		/// </summary>
		public override string getTag() {
			return ( "Event" + this.index );
		}
		
		
	}
}

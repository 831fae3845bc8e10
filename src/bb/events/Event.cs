namespace bb.events {
	/// <summary>
	/// The game events that modules push to their IEventQueue; _hx_index tells the case.
	/// </summary>
	public class Event : global::haxe.lang.Enum {
		protected Event(int index) : base(index) {
		}
		
		
		public int _hx_index {
			get { return this.index; }
		}
		
		
		public override string toString() {
			return global::haxe.lang.Enum.paramsToString(this.getTag(), this.getParams().copy().__a);
		}
		
		
		public override bool Equals(object other) {
			return global::haxe.root.Type.enumEq(this, other);
		}
		
		
		public override int GetHashCode() {
			return global::haxe.lang.Enum.paramsGetHashCode(this.index, this.getParams().copy().__a);
		}
		
		
		public static global::bb.events.Event BattleEnd(object result) {
			return new global::bb.events.Event_BattleEnd(result);
		}
		
		
		public static global::bb.events.Event LevelUpHero(string defId, int level) {
			return new global::bb.events.Event_LevelUpHero(defId, level);
		}
		
		
		public static global::bb.events.Event UpgradeHeroRank(string defId, int rank) {
			return new global::bb.events.Event_UpgradeHeroRank(defId, rank);
		}
		
		
		public static global::bb.events.Event UpgradeHeroAbility(string defId, int level) {
			return new global::bb.events.Event_UpgradeHeroAbility(defId, level);
		}
		
		
		public static global::bb.events.Event PlaceHeroOnMap(string heroId, string locationType) {
			return new global::bb.events.Event_PlaceHeroOnMap(heroId, locationType);
		}
		
		
		public static global::bb.events.Event UpgradeMapItem(string defId, int level, string marketCategory) {
			return new global::bb.events.Event_UpgradeMapItem(defId, level, marketCategory);
		}
		
		
		public static global::bb.events.Event ClearObstacle(int totalCount) {
			return new global::bb.events.Event_ClearObstacle(totalCount);
		}
		
		
		public static global::bb.events.Event CompleteContract(object products, string placeId) {
			return new global::bb.events.Event_CompleteContract(products, placeId);
		}
		
		
		public static global::bb.events.Event CollectCraftProduct(object products) {
			return new global::bb.events.Event_CollectCraftProduct(products);
		}
		
		
		public static global::bb.events.Event GainBattleResources(object resources) {
			return new global::bb.events.Event_GainBattleResources(resources);
		}
		
		
		public static global::bb.events.Event CollectResources(object resources) {
			return new global::bb.events.Event_CollectResources(resources);
		}
		
		
		public static global::bb.events.Event GainResource(string resourceId, int amount) {
			return new global::bb.events.Event_GainResource(resourceId, amount);
		}
		
		
		public static global::bb.events.Event CollectCityTribute(object resources) {
			return new global::bb.events.Event_CollectCityTribute(resources);
		}
		
		
		public static global::bb.events.Event OpenCell(bool manual, int cellId, int totalCount) {
			return new global::bb.events.Event_OpenCell(manual, cellId, totalCount);
		}
		
		
		public static global::bb.events.Event OpenChest(bool forTokens, int count) {
			return new global::bb.events.Event_OpenChest(forTokens, count);
		}
		
		
		public static global::bb.events.Event FinishMainCampaignChapter(int act, int chapter, string difficulty) {
			return new global::bb.events.Event_FinishMainCampaignChapter(act, chapter, difficulty);
		}
		
		
		public static global::bb.events.Event FinishMissionsGroup(string groupId) {
			return new global::bb.events.Event_FinishMissionsGroup(groupId);
		}
		
		
		public static global::bb.events.Event ResearchComplete(string id, int totalCount) {
			return new global::bb.events.Event_ResearchComplete(id, totalCount);
		}
		
		
		public static global::bb.events.Event GainConsumables(string consumableId, int count) {
			return new global::bb.events.Event_GainConsumables(consumableId, count);
		}
		
		
		public static global::bb.events.Event GainRating(int total, int amount) {
			return new global::bb.events.Event_GainRating(total, amount);
		}
		
		
		public static global::bb.events.Event GainLevel(int level) {
			return new global::bb.events.Event_GainLevel(level);
		}
		
		
		public static global::bb.events.Event FinishChangeLocation(string id) {
			return new global::bb.events.Event_FinishChangeLocation(id);
		}
		
		
		public static global::bb.events.Event AbortBuildMapItem(string defId) {
			return new global::bb.events.Event_AbortBuildMapItem(defId);
		}
		
		
		public static global::bb.events.Event BuildMapItem(int itemId, object def, object category) {
			return new global::bb.events.Event_BuildMapItem(itemId, def, category);
		}
		
		
	}
}

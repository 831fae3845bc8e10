using System.Collections.Generic;
using bb.conditions;
using bb.events;
using Xunit;

public class ConditionTests {
	/// <summary>
	/// Each kind of condition: its settings, an event that matches with what it gives, and one
	/// that the kind's filter turns away.
	/// </summary>
	public static IEnumerable<object[]> Kinds() {
		object J(string s) => H.Json(s);
		return new List<object[]> {
			new object[]{"useGadgets", "{}", Event.BattleEnd(J("{\"totalGadgetUsage\":2}")), "Delta(1)", Event.BattleEnd(J("{\"totalGadgetUsage\":0}"))},
			new object[]{"gainResource", "{\"id\":\"gold\"}", Event.GainResource("gold", 5), "Delta(5)", Event.GainResource("wood", 5)},
			new object[]{"clearObstacles", "{\"abs\":true}", Event.ClearObstacle(7), "Absolute(7)", Event.GainLevel(7)},
			new object[]{"upgradeMapItem", "{\"defId\":\"house\",\"level\":2,\"marketCategory\":\"b\"}", Event.UpgradeMapItem("house", 3, "b"), "Delta(1)", Event.UpgradeMapItem("house", 1, "b")},
			new object[]{"finishCampaignChapter", "{\"act\":1,\"chapter\":2,\"difficulty\":\"hard\"}", Event.FinishMainCampaignChapter(1, 2, "hard"), "Delta(1)", Event.FinishMainCampaignChapter(1, 2, "easy")},
			new object[]{"event20", "{}", new Event_Unnamed(20), "Delta(1)", new Event_Unnamed(23)},
			new object[]{"openChest", "{\"forTokens\":true}", Event.OpenChest(true, 3), "Delta(3)", Event.OpenChest(false, 3)},
			new object[]{"event26", "{}", new Event_Unnamed(26), "Delta(1)", new Event_Unnamed(29)},
			new object[]{"finishMissionsGroup", "{\"groupId\":\"g\"}", Event.FinishMissionsGroup("g"), "Delta(1)", Event.FinishMissionsGroup("h")},
			new object[]{"captureResource", "{\"id\":\"oil\"}", Event.GainBattleResources(J("{\"oil\":9}")), "Delta(9)", Event.GainBattleResources(J("{\"gas\":9}"))},
			new object[]{"gainConsumables", "{\"exceptId\":\"bad\"}", Event.GainConsumables("good", 2), "Delta(2)", Event.GainConsumables("bad", 2)},
			new object[]{"completeResearch", "{\"id\":\"r\",\"abs\":true}", Event.ResearchComplete("r", 4), "Absolute(4)", Event.ResearchComplete("q", 4)},
			new object[]{"placeHero", "{\"defId\":\"h\",\"location\":\"defense\"}", Event.PlaceHeroOnMap("h", "defense"), "Delta(1)", Event.PlaceHeroOnMap("h", "lab")},
			new object[]{"levelUpHero", "{\"defId\":\"h\",\"level\":3}", Event.LevelUpHero("h", 3), "Delta(1)", Event.LevelUpHero("h", 2)},
			new object[]{"upgradeHeroRank", "{\"defId\":\"h\",\"rank\":2}", Event.UpgradeHeroRank("h", 2), "Delta(1)", Event.UpgradeHeroRank("x", 2)},
			new object[]{"upgradeHeroAbility", "{\"defId\":\"h\",\"level\":2}", Event.UpgradeHeroAbility("h", 5), "Delta(1)", Event.UpgradeHeroAbility("h", 1)},
			new object[]{"event29", "{}", new Event_Unnamed(29), "Delta(1)", new Event_Unnamed(33)},
			new object[]{"collectCraftProduct", "{}", Event.CollectCraftProduct(J("{\"a\":2,\"b\":3}")), "Delta(5)", Event.CollectResources(J("{\"a\":2}"))},
			new object[]{"completeContract", "{\"productId\":\"p\",\"placeId\":\"x\"}", Event.CompleteContract(J("{\"p\":1}"), "x"), "Delta(1)", Event.CompleteContract(J("{\"p\":1}"), "y")},
			new object[]{"openCell", "{\"manual\":true,\"abs\":true}", Event.OpenCell(true, 4, 6), "Absolute(6)", Event.OpenCell(false, 4, 6)},
			new object[]{"collectResource", "{\"id\":\"ore\"}", Event.CollectResources(J("{\"ore\":8}")), "Delta(8)", Event.CollectResources(J("{\"gold\":8}"))},
			new object[]{"collectCityTribute", "{}", Event.CollectCityTribute(J("{\"gold\":8}")), "Delta(1)", Event.CollectResources(J("{\"gold\":8}"))},
			new object[]{"event33", "{}", new Event_Unnamed(33), "Delta(1)", new Event_Unnamed(20)},
			new object[]{"event23", "{}", new Event_Unnamed(23), "Delta(1)", new Event_Unnamed(26)},
			new object[]{"gainRating", "{}", Event.GainRating(100, 15), "Delta(15)", Event.GainLevel(15)},
			new object[]{"reachLevel", "{\"level\":5}", Event.GainLevel(6), "Absolute(6)", Event.GainLevel(4)},
			new object[]{"changeLocation", "{\"locationId\":\"north\"}", Event.FinishChangeLocation("north"), "Delta(1)", Event.FinishChangeLocation("south")},
		};
	}

	[Theory]
	[MemberData(nameof(Kinds))]
	public void EachKindMatchesItsEvents(string kind, string settings, Event matching, string result, Event other) {
		ConditionProcessor processor = new ConditionProcessor();
		processor.push(matching);
		processor.push(other);
		List<string> results = new List<string>();
		processor.processCondition(haxe.root._DynamicObject.DynamicObject_Impl_.make(kind, H.Json(settings)), new Fn(1, a => { results.Add(a[0].ToString()); return null; }));
		Assert.Equal(new[]{result, "None"}, results);
	}
}

/*
 * A data-driven test of ConditionProcessor. For each condition kind, it pushes one matching and
 * one non-matching event, processes a condition made from the kind and its settings, and collects
 * what the callback receives. The expected list is the kind's result followed by None, one entry
 * per pushed event in push order.
 */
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
		// J parses JSON text into a dynamic object for the events that carry maps.
		object J(string s) => H.Json(s);
		// The rows show how results are derived. gainResource passes on the amount (Delta(5)),
		// settings with abs true give Absolute instead of Delta, and collectCraftProduct sums the
		// product counts, 2 + 3 = 5. Level and rank settings are minimums: reachLevel 5 accepts 6
		// but not 4, and upgradeHeroAbility 2 accepts 5 but not 1. gainConsumables exceptId
		// rejects only that id.
		return new List<object[]> {
			new object[]{"useGadgets", "{}", new Event_BattleEnd(J("{\"totalGadgetUsage\":2}")), "Delta(1)", new Event_BattleEnd(J("{\"totalGadgetUsage\":0}"))},
			new object[]{"gainResource", "{\"id\":\"gold\"}", new Event_GainResource("gold", 5), "Delta(5)", new Event_GainResource("wood", 5)},
			new object[]{"clearObstacles", "{\"abs\":true}", new Event_ClearObstacle(7), "Absolute(7)", new Event_GainLevel(7)},
			new object[]{"upgradeMapItem", "{\"defId\":\"house\",\"level\":2,\"marketCategory\":\"b\"}", new Event_UpgradeMapItem("house", 3, "b"), "Delta(1)", new Event_UpgradeMapItem("house", 1, "b")},
			new object[]{"finishCampaignChapter", "{\"act\":1,\"chapter\":2,\"difficulty\":\"hard\"}", new Event_FinishMainCampaignChapter(1, 2, "hard"), "Delta(1)", new Event_FinishMainCampaignChapter(1, 2, "easy")},
			new object[]{"event20", "{}", new Event_Unnamed(20), "Delta(1)", new Event_Unnamed(23)},
			new object[]{"openChest", "{\"forTokens\":true}", new Event_OpenChest(true, 3), "Delta(3)", new Event_OpenChest(false, 3)},
			new object[]{"finishMissionsGroup", "{\"groupId\":\"g\"}", new Event_FinishMissionsGroup("g"), "Delta(1)", new Event_FinishMissionsGroup("h")},
			new object[]{"captureResource", "{\"id\":\"oil\"}", new Event_GainBattleResources(J("{\"oil\":9}")), "Delta(9)", new Event_GainBattleResources(J("{\"gas\":9}"))},
			new object[]{"gainConsumables", "{\"exceptId\":\"bad\"}", new Event_GainConsumables("good", 2), "Delta(2)", new Event_GainConsumables("bad", 2)},
			new object[]{"completeResearch", "{\"id\":\"r\",\"abs\":true}", new Event_ResearchComplete("r", 4), "Absolute(4)", new Event_ResearchComplete("q", 4)},
			new object[]{"placeHero", "{\"defId\":\"h\",\"location\":\"defense\"}", new Event_PlaceHeroOnMap("h", "defense"), "Delta(1)", new Event_PlaceHeroOnMap("h", "lab")},
			new object[]{"levelUpHero", "{\"defId\":\"h\",\"level\":3}", new Event_LevelUpHero("h", 3), "Delta(1)", new Event_LevelUpHero("h", 2)},
			new object[]{"upgradeHeroRank", "{\"defId\":\"h\",\"rank\":2}", new Event_UpgradeHeroRank("h", 2), "Delta(1)", new Event_UpgradeHeroRank("x", 2)},
			new object[]{"upgradeHeroAbility", "{\"defId\":\"h\",\"level\":2}", new Event_UpgradeHeroAbility("h", 5), "Delta(1)", new Event_UpgradeHeroAbility("h", 1)},
			new object[]{"collectCraftProduct", "{}", new Event_CollectCraftProduct(J("{\"a\":2,\"b\":3}")), "Delta(5)", new Event_CollectResources(J("{\"a\":2}"))},
			new object[]{"completeContract", "{\"productId\":\"p\",\"placeId\":\"x\"}", new Event_CompleteContract(J("{\"p\":1}"), "x"), "Delta(1)", new Event_CompleteContract(J("{\"p\":1}"), "y")},
			new object[]{"openCell", "{\"manual\":true,\"abs\":true}", new Event_OpenCell(true, 4, 6), "Absolute(6)", new Event_OpenCell(false, 4, 6)},
			new object[]{"collectResource", "{\"id\":\"ore\"}", new Event_CollectResources(J("{\"ore\":8}")), "Delta(8)", new Event_CollectResources(J("{\"gold\":8}"))},
			new object[]{"collectCityTribute", "{}", new Event_CollectCityTribute(J("{\"gold\":8}")), "Delta(1)", new Event_CollectResources(J("{\"gold\":8}"))},
			new object[]{"gainRating", "{}", new Event_GainRating(100, 15), "Delta(15)", new Event_GainLevel(15)},
			new object[]{"reachLevel", "{\"level\":5}", new Event_GainLevel(6), "Absolute(6)", new Event_GainLevel(4)},
			new object[]{"changeLocation", "{\"locationId\":\"north\"}", new Event_FinishChangeLocation("north"), "Delta(1)", new Event_FinishChangeLocation("south")},
		};
	}

	[Theory]
	[MemberData(nameof(Kinds))]
	public void EachKindMatchesItsEvents(string kind, string settings, Event matching, string result, Event other) {
		ConditionProcessor processor = new ConditionProcessor();
		// Both events are pushed before the condition is processed, so the callback reports on
		// both of them in order.
		processor.push(matching);
		processor.push(other);
		List<string> results = new List<string>();
		// make builds an object whose single field, named by the kind, holds the settings; the
		// one-argument Fn records each result's text.
		processor.processCondition(haxe.root._DynamicObject.DynamicObject_Impl_.make(kind, H.Json(settings)), new Fn(1, a => { results.Add(a[0].ToString()); return null; }));
		Assert.Equal(new[]{result, "None"}, results);
	}
}

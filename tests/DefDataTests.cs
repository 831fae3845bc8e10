/*
 * Round-trips DefData between a JSON structure and its typed sections. Keyed lists the sections
 * read as maps from an id to a definition, and Single lists those read as one object. Full builds
 * a document that fills every section. Written output is compared through Canonical, so field
 * order does not matter.
 */
using System.Collections.Generic;
using haxe.root;
using slapi.data;
using Xunit;

public class DefDataTests {
	/// <summary>
	/// In Full, gameActivities and rewards get special content: the first is keyed by
	/// GameActivityDefType names, and the second maps a category to an array.
	/// </summary>
	static readonly string[] Keyed = {"abilities", "achievements", "campaigns", "consumables", "gameActivities", "labRecipes", "locationsTable", "mines", "news", "npcDialogScenarios", "periodicEvents", "resources", "rewards", "scenaries", "squads", "storeItemRewards", "storeItems", "tutorials"};
	static readonly string[] Single = {"ads", "battle", "builder", "cellphones", "city", "contracts", "ddnaConfig", "gadgets", "heroes", "laundry", "map", "market", "matchmaking", "measureThresholds", "missionsDefs", "offers", "player", "research", "resourcesDef", "units", "vip"};

	/// <summary>
	/// Same text form as SlapiTests.Canonical, so structures are compared by content.
	/// </summary>
	static string Canonical(object structure) {
		StringBuf buf = new StringBuf();
		elravan.utils.Utils.describeValue(structure, buf, true);
		return buf.b.ToString();
	}

	static string Full() {
		List<string> parts = new List<string>();
		foreach (string k in Keyed) {
			// An ordinary keyed section gets two entries; abilities, for example, gives abilitiesA
			// with n 1 and abilitiesB with n 2.
			parts.Add("\"" + k + "\":" + (k == "gameActivities" ? "{\"mainCampaign\":{\"n\":1},\"camps\":{\"n\":2}}" : k == "rewards" ? "{\"daily\":[{\"gold\":5},{\"gems\":1}]}" : "{\"" + k + "A\":{\"n\":1},\"" + k + "B\":{\"n\":2}}"));
		}
		foreach (string s in Single) {
			// Each single section holds a marker naming itself, such as {"of":"vip"}, so a section
			// written in the wrong place shows in the comparison.
			parts.Add("\"" + s + "\":{\"of\":\"" + s + "\"}");
		}
		return "{" + string.Join(",", parts) + "}";
	}

	[Fact]
	public void ReadsEverySectionAndWritesItBack() {
		object structure = H.Json(Full());
		DefData defs = new DefData(structure);
		Assert.Equal("{\"n\":1}", H.Print(defs.abilities[new AbilityDefId("abilitiesA")].toStructure()));
		Assert.Equal("{\"n\":2}", H.Print(defs.storeItems[new ProductId("storeItemsB")].toStructure()));
		Assert.Equal("{\"n\":2}", H.Print(defs.gameActivities[slapi.data.gameActivities.GameActivityDefType.camps].toStructure()));
		Assert.Equal(2, defs.rewards[new RewardCategoryDefId("daily")].Length);
		Assert.Equal("{\"of\":\"missionsDefs\"}", H.Print(defs.missionsDefs.toStructure()));
		Assert.Equal("{\"of\":\"ddnaConfig\"}", H.Print(defs.ddnaConfig.toStructure()));
		// Writing the sections back must reproduce the whole input.
		Assert.Equal(Canonical(structure), Canonical(defs.toStructure()));
	}

	[Fact]
	public void MissingSectionsAreWrittenEmpty() {
		// Only vip and news are present in the input.
		DefData defs = new DefData(H.Json("{\"vip\":{\"v\":1},\"news\":{\"n1\":{}}}"));
		Assert.Empty(defs.abilities);
		Assert.Single(defs.news);
		object written = defs.toStructure();
		// An absent keyed section is written as an empty object, while an absent single section is
		// written as a field holding null.
		Assert.Equal("{}", H.Print(Reflect.field(written, "abilities")));
		Assert.True(Reflect.hasField(written, "battle"));
		Assert.Null(Reflect.field(written, "battle"));
		Assert.Equal("{\"v\":1}", H.Print(Reflect.field(written, "vip")));
	}

	[Fact]
	public void TypedConstructorKeepsWhatItWasGiven() {
		DefData full = new DefData(H.Json(Full()));
		// The arguments are given in alphabetical order of section name.
		DefData typed = new DefData(full.abilities, full.achievements, full.ads, full.battle, full.builder, full.campaigns, full.cellphones, full.city, full.consumables, full.contracts, full.ddnaConfig, full.gadgets, full.gameActivities, full.heroes, full.labRecipes, full.laundry, full.locationsTable, full.map, full.market, full.matchmaking, full.measureThresholds, full.mines, full.missionsDefs, full.news, full.npcDialogScenarios, full.offers, full.periodicEvents, full.player, full.research, full.resources, full.resourcesDef, full.rewards, full.scenaries, full.squads, full.storeItemRewards, full.storeItems, full.tutorials, full.units, full.vip);
		// Assert.Same checks that the typed constructor keeps the given objects themselves, not
		// copies.
		Assert.Same(full.vip, typed.vip);
		Assert.Same(full.rewards, typed.rewards);
		Assert.Equal(Canonical(H.Json(Full())), Canonical(typed.toStructure()));
	}
}

/*
 * Tests the map build commands (start, finish and abort) against a World loaded from a state file
 * and a defs file. Each test sets w.time.commandTime before a command, then reads the results back
 * through dotted state paths, JSON text and the recorded events.
 */
using System;
using Xunit;

public class BuildMapTests {
	/// <summary>
	/// xUnit creates a new instance for each test, so each test starts from a freshly loaded world,
	/// and items get ids 1, 2, and so on, in creation order.
	/// </summary>
	readonly World w = new World("map-state.json", "map-defs.json");

	[Fact]
	public void StartCreateItem() {
		w.time.commandTime = 1000;
		w.build.startCreateItem("defense", "house", false, 3, 4);
		// The house costs 100 gold here, since the abort test shows the untouched balance as 500.
		Assert.Equal(400, w.State("player.resources.gold"));
		// endTime 61000 is the start time 1000 plus a 60000 build time.
		Assert.Equal("{\"id\":1,\"defId\":\"house\",\"level\":0,\"placement\":{\"x\":3,\"y\":4},\"state\":{\"type\":\"build\",\"startTime\":1000,\"endTime\":61000}}", w.Json("maps.defense.items.1"));
		w.build.startCreateItem("defense", "statue", false, 0, 0);
		Assert.Equal("{\"type\":\"idle\",\"startTime\":1000}", w.Json("maps.defense.items.2.state"));
		// A third start at time 1000 is refused for want of a free builder.
		Assert.Equal("нет свободных строителей", Assert.ThrowsAny<Exception>(() => w.build.startCreateItem("defense", "house", false, 0, 0)).Message);
		// At 70000 the first house's endTime of 61000 has passed, and the house started below is
		// accepted. Meanwhile the tower fails a restriction and the unknown location is refused.
		w.time.commandTime = 70000;
		Assert.StartsWith("Restriction not met", Assert.ThrowsAny<Exception>(() => w.build.startCreateItem("defense", "tower", false, 0, 0)).Message);
		Assert.Equal("Неизвестный location type = moon", Assert.ThrowsAny<Exception>(() => w.build.startCreateItem("moon", "statue", false, 0, 0)).Message);
		w.build.startCreateItem("defense", "house", false, 0, 0);
		w.time.commandTime = 140000;
		Assert.Equal("Лимит постройки данного здания исчерпан", Assert.ThrowsAny<Exception>(() => w.build.startCreateItem("defense", "house", false, 0, 0)).Message);
		// Three starts were accepted, and three events were recorded.
		Assert.Equal(3, w.stats.events.length);
	}

	[Fact]
	public void ResearchLevelAndItemStateRestrictions() {
		// Each call repeats the forge start and returns its refusal message, so after each change
		// the message names the restriction that still fails.
		Func<string> refusal = () => Assert.ThrowsAny<Exception>(() => w.build.startCreateItem("defense", "forge", false, 0, 0)).Message;
		Assert.Equal("Restriction not met: {\"certainResearchesLevels\":{\"r_smith\":2}}", refusal());
		// Researches are replaced in storage directly to meet the level-2 restriction. The lab
		// item is then set to craft, so the next refusal names the idle-state restriction instead.
		haxe.root.Reflect.setField(w.processor.storage.data, "researches", H.Json("{\"r_smith\":{\"level\":2}}"));
		haxe.root.Reflect.setField(w.State("maps.lab.items.1.state"), "type", "craft");
		Assert.Equal("Restriction not met: {\"itemsState\":{\"lab\":\"idle\"}}", refusal());
		haxe.root.Reflect.setField(w.State("maps.lab.items.1.state"), "type", "idle");
		w.build.startCreateItem("defense", "forge", false, 0, 0);
		Assert.Equal("forge", w.State("maps.defense.items.1.defId"));
	}

	[Fact]
	public void FinishCreateItem() {
		w.time.commandTime = 1000;
		w.build.startCreateItem("defense", "house", false, 0, 0);
		w.time.commandTime = 31000;
		// Finishing at 31000, half way through the 60000 build, with the flag true leaves 70 real
		// currency and gives 5 experience.
		w.build.finishCreateItem("defense", 1, true);
		Assert.Equal(70, w.State("player.resources.real"));
		Assert.Equal("idle", w.State("maps.defense.items.1.state.type"));
		Assert.Equal(5, w.State("player.exp"));
		Assert.Equal("BuildMapItem(1,{ id : house, count : 1 },{ category : buildings, count : 1 })", Assert.Single(w.events).toString());
		w.build.startCreateItem("defense", "trainingGround", false, 0, 0);
		w.build.finishCreateItem("defense", 2, false);
		// Finishing a training ground adds squad 1, which links back to item 2 in defense.
		Assert.Equal("{\"defId\":\"trainingGroundSquad\",\"linkedItem\":{\"location\":\"defense\",\"id\":2}}", w.Json("squads.squads.1"));
	}

	[Fact]
	public void AbortCreateItem() {
		w.build.startCreateItem("defense", "house", false, 0, 0);
		// Aborting returns the gold and deletes the item, leaving the items map empty.
		w.build.abortCreateItem("defense", 1);
		Assert.Equal(500, w.State("player.resources.gold"));
		Assert.Equal("{}", w.Json("maps.defense.items"));
		Assert.Equal("AbortBuildMapItem(house)", Assert.Single(w.events).toString());
	}
}

/*
 * Runs the lab crafting and resource-collection commands on a World built from map-state.json and
 * map-defs.json. It checks the results by reading state paths and JSON text back out of that
 * World. Each test sets w.time.commandTime before a command, because start, end and collect times
 * are all read from it. xUnit builds a new instance for each test, so every test starts from a
 * fresh World.
 */
using System;
using Xunit;

public class CraftMapTests {
	readonly World w = new World("map-state.json", "map-defs.json");

	[Fact]
	public void StartCraftSpendsMaterialsAndCrafts() {
		w.time.commandTime = 1000;
		w.craft.startCraft("lab", "potion", 1, false);
		// Starting at 1000 takes 3 herbs (abort later brings the count back to 10) and sets an end
		// time of 6000, so the level-0 potion craft runs 5000.
		Assert.Equal(7, w.State("player.resources.herb"));
		Assert.Equal("{\"type\":\"craft\",\"startTime\":1000,\"endTime\":6000}", w.Json("maps.lab.items.1.state"));
		Assert.Equal("{\"recipe\":\"potion\",\"level\":0}", w.Json("maps.lab.items.1.craftData"));
		w.processor.setResources("herb", 1);
		Assert.Equal("Not enough herb", Assert.ThrowsAny<Exception>(() => w.craft.startCraft("lab", "potion", 1, true)).Message);
		// With the player level lowered to 1, startCraft fails on the recipe's restriction.
		w.processor.storage._set(new haxe.root.Array(new object[]{"player", "level"}), 1);
		Assert.StartsWith("Restriction not met", Assert.ThrowsAny<Exception>(() => w.craft.startCraft("lab", "potion", 1, false)).Message);
	}

	[Fact]
	public void AbortAndSpeedUp() {
		w.time.commandTime = 1000;
		w.craft.startCraft("lab", "potion", 1, false);
		// Abort returns all 3 herbs and removes craftData from the item.
		w.craft.abortCraft("lab", 1);
		Assert.Equal(10, w.State("player.resources.herb"));
		Assert.Null(w.State("maps.lab.items.1.craftData"));
		w.craft.startCraft("lab", "potion", 1, false);
		w.time.commandTime = 3000;
		// At 3000 the craft ending at 6000 still has 3000 to run, which costs 3 real (100 to 97)
		// and leaves 2 potions waiting.
		w.craft.speedUpCraft("lab", 1);
		Assert.Equal(97, w.State("player.resources.real"));
		Assert.Equal("{\"potion\":2}", w.Json("maps.lab.items.1.craftData.resourceToCollect"));
		w.craft.startCraft("lab", "potion", 1, false);
		// The craft started at 3000 ends at 8000, so at 9000 no time is left and the speed-up is
		// refused.
		w.time.commandTime = 9000;
		Assert.StartsWith("Invalid speedup craft duration", Assert.ThrowsAny<Exception>(() => w.craft.speedUpCraft("lab", 1)).Message);
	}

	[Fact]
	public void UpdateLabCraftStateFinishesDueCrafts() {
		w.time.commandTime = 1000;
		w.craft.startCraft("lab", "potion", 1, false);
		w.time.commandTime = 3000;
		// Before the end it returns the pending end time; once that time is reached it returns 0
		// and moves the item to readyToCollect.
		Assert.Equal(6000, w.craft.updateLabCraftState());
		w.time.commandTime = 6000;
		Assert.Equal(0, w.craft.updateLabCraftState());
		Assert.Equal("readyToCollect", w.State("maps.lab.items.1.state.type"));
	}

	[Fact]
	public void CollectCraftAddsProducts() {
		w.craft.startCraft("lab", "potion", 1, false);
		w.time.commandTime = 5000;
		w.craft.updateLabCraftState();
		w.processor.setResources("potion", 5);
		// Collection is held back by stock: with 5 potions nothing is taken, and with 4 one of the
		// two is taken while the other stays in craftData.
		Assert.Equal("{}", H.Print(w.craft.collectCraft("lab", 1)));
		w.processor.setResources("potion", 4);
		Assert.Equal("{\"potion\":1}", H.Print(w.craft.collectCraft("lab", 1)));
		Assert.Equal("{\"potion\":1}", w.Json("maps.lab.items.1.craftData.resourceToCollect"));
		w.processor.setResources("potion", 0);
		// Taking the last potion removes craftData, sets the item back to idle and logs a
		// CollectCraftProduct event.
		Assert.Equal("{\"potion\":1}", H.Print(w.craft.collectCraft("lab", 1)));
		Assert.Null(w.State("maps.lab.items.1.craftData"));
		Assert.Equal("idle", w.State("maps.lab.items.1.state.type"));
		Assert.Equal("CollectCraftProduct({ potion : 1 })", w.events[^1].toString());
	}

	[Fact]
	public void TapBuffIsCappedAtItsMaximum() {
		w.craft.tapBuffBuilding("lab", "1", 2);
		Assert.Equal(20000.0, w.State("maps.lab.items.1.tapBuffTimeSpan"));
		// The first tap gives 20000, but the second stops at 25000 rather than reaching 40000.
		w.craft.tapBuffBuilding("lab", "1", 2);
		Assert.Equal(25000.0, w.State("maps.lab.items.1.tapBuffTimeSpan"));
	}

	[Fact]
	public void CollectsWhatTheGeneratorsMade() {
		w.time.commandTime = 5500;
		// At 5500 item 2 yields 10 ore, and lastCollectTime becomes 5000 rather than 5500.
		w.craft.collectMaterials();
		Assert.Equal(10, w.State("player.resources.ore"));
		Assert.Equal(5000.0, w.State("maps.lab.items.2.lastCollectTime"));
		Assert.Equal("CollectResources({ ore : 10 })", Assert.Single(w.events).toString());
		w.processor.setResources("ore", 99);
		w.time.commandTime = 6000;
		// With 99 ore, a collect at 6000 gives only 1, which brings ore to 100.
		Assert.Equal("{\"ore\":1}", H.Print(w.craft.collectLabResources("lab", "2")));
		Assert.Equal(100, w.State("player.resources.ore"));
	}
}

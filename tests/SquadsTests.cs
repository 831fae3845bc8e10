/*
 * Tests SquadsQueries on fixture state and defs from data/squads-state.json and
 * data/squads-defs.json, which hold squads 1 and 2 with their units, linked items and heroes.
 * getSquadRecrutData gives the recruit quote for a squad's current unit type and the change-units
 * quote for a different one. Quotes scale with the number of units to add.
 */
using System;
using System.IO;
using bb.dataAccessors.squads;
using haxe.lang;
using haxe.root;
using Xunit;

public class SquadsTests {
	readonly SquadsQueries queries;

	public SquadsTests() {
		StateProcessor processor = new StateProcessor();
		processor.setState(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "squads-state.json")));
		processor.setDefs(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "squads-defs.json")));
		data.DefAccessor defs = new data.DefAccessor(processor.defs);
		queries = new SquadsQueries(processor.storage, defs, new bb.dataAccessors.resources.ResourceExchangeQueries(defs));
	}

	[Fact]
	public void RecruitQuotes() {
		string sameUnit = "{\"cost\":{\"gold\":20},\"unitDefId\":\"rifle\",\"duration\":2000,\"singleUnitDuration\":2000,\"count\":1,\"instantCost\":2,\"maxCount\":5}";
		// Squad 1 holds 4 rifles out of a maximum of 5, so one more is quoted at the single-unit
		// price: 20 gold, 2000 ms and instant cost 2.
		Assert.Equal(sameUnit, H.Print(queries.getRecruitData("1", "rifle")));
		Assert.Equal(sameUnit, H.Print(queries.getSquadRecrutData("1", "rifle")));
		// Switching squad 2 to 4 tanks costs 4 × 100 gold, 4 × 5 oil and 4 × 10000 ms, and comes
		// with a refund and a level-5 restriction.
		string change = "{\"cost\":{\"gold\":400,\"oil\":20},\"unitDefId\":\"tank\",\"duration\":40000,\"singleUnitDuration\":10000,\"count\":4,\"instantCost\":40,\"maxCount\":4,\"restriction\":{\"playerLevel\":5},\"refund\":{\"gold\":100}}";
		Assert.Equal(change, H.Print(queries.getChangeUnitsData("2", "tank")));
		Assert.Equal(change, H.Print(queries.getSquadRecrutData("2", "tank")));
		// Squad 2 is quoted 7 rifles to reach its maximum of 10: 7 × 20 = 140 gold, 7 × 2000 =
		// 14000 ms and instant cost 14.
		Assert.Equal("{\"cost\":{\"gold\":140},\"unitDefId\":\"rifle\",\"duration\":14000,\"singleUnitDuration\":2000,\"count\":7,\"instantCost\":14,\"maxCount\":10}", H.Print(queries.getSquadRecrutData("2", "rifle")));
		// With squad 1's units cleared, all 5 are needed, so every figure is five times the
		// single-unit one.
		queries.dataStorage._set(new haxe.root.Array(new object[]{"squads", "squads", "1", "units"}), null);
		Assert.Equal("{\"cost\":{\"gold\":100},\"unitDefId\":\"rifle\",\"duration\":10000,\"singleUnitDuration\":2000,\"count\":5,\"instantCost\":10,\"maxCount\":5}", H.Print(queries.getSquadRecrutData("1", "rifle")));
	}

	[Fact]
	public void SpeedUpCostOfTraining() {
		// Squad 2's linked item is training, so a speed-up of 7000 is priced at 3; squad 1's item
		// is idle, so the query throws.
		Assert.Equal(3, queries.getSpeedUpCost("2", 7000));
		Assert.Equal("Linked item state idle is not equal ItemStateType.Training", Assert.ThrowsAny<Exception>(() => queries.getSpeedUpCost("1", 0)).Message);
	}

	[Fact]
	public void Lookups() {
		Assert.StartsWith("Value is null!", Assert.ThrowsAny<Exception>(() => queries.getSquad("9")).Message);
		Assert.Equal(2, Reflect.fields(queries.getSquads()).length);
		Assert.Equal(1, queries.getSquadLevel("2"));
		Assert.Equal(3, queries.getSquadRefills());
		Assert.Equal("1", queries.getSquadWithHero("h1"));
		Assert.Null(queries.getSquadWithHero("h9"));
		// The new id follows the existing ids 1 and 2.
		Assert.Equal("3", queries.getNewSquadId());
		Assert.Equal(4, Runtime.toInt(Reflect.field(queries.getUnits("1"), "count")));
		Assert.Equal(4, queries.getUnitCount("1", "rifle"));
		Assert.Equal(0, queries.getUnitCount("1", "tank"));
		Assert.Equal(1, queries.getUnitLevel("rifle"));
		Assert.Equal(0, queries.getUnitLevel("tank"));
		Assert.Equal(1, Runtime.toInt(Reflect.field(queries.getUnitDef("wall"), "requiredSpace")));
		Assert.Equal(5, Runtime.toInt(Reflect.field(queries.getUnitCreationData("tank"), "requiredSpace")));
		Assert.Equal(7, Runtime.toInt(Reflect.field(queries.getLinkedItem("1"), "id")));
		Assert.Equal("training", queries.getLinkedItemStateType("defense", 8));
		Assert.Equal("h1", Reflect.field(queries.getHeroInSquad("1"), "heroId"));
		Assert.Null(queries.getHeroInSquad("2"));
		// Capacity 10 divided by required space 3 gives 3, with the remainder dropped.
		Assert.Equal(3, queries.calculateUnitsInSquadCapacity(H.Json("{\"capacity\":10}"), H.Json("{\"requiredSpace\":3}")));
	}
}

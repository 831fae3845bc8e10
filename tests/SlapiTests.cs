/*
 * Checks slapi data types against their JSON form. RestrictionDef is built both from a structure
 * and from typed values, and ResourceStorageDef is read and written in both directions. It also
 * covers the command adapters that wrap an Action, field access on Vec2Base by name, and the Time
 * and TimeSpan wrappers. Round trips are compared through Canonical, so field order does not
 * matter.
 */
using System;
using System.Collections.Generic;
using haxe.lang;
using haxe.root;
using slapi.data;
using Xunit;

public class SlapiTests {
	/// <summary>
	/// A structure's text with every object's fields in name order, so that two structures with
	/// the same content compare equal whatever order they were written in.
	/// </summary>
	static string Canonical(object structure) {
		StringBuf buf = new StringBuf();
		elravan.utils.Utils.describeValue(structure, buf, true);
		return buf.b.ToString();
	}

	/// <summary>
	/// Sets most restriction fields but leaves clearObstacles, registrationDate, itemsLimit and
	/// squad absent.
	/// </summary>
	const string Restriction = "{\"playedBattles\":4,\"squadsFull\":false,\"playerLevel\":7,\"reputation\":3,\"currentTime\":{\"from\":10,\"to\":20},"
		+ "\"defenceLocation\":\"loc1\",\"tutorialAdvanced\":\"t1\",\"itemsState\":{\"barracks\":\"training\",\"lab\":\"readyToCollect\"},"
		+ "\"researchLevels\":{\"attack\":2},\"levelCap\":{\"barracks\":5},\"periodicEvent\":{\"ev\":true},\"consumables\":{\"c\":1},"
		+ "\"hero\":{\"id\":\"h\"},\"openedCells\":[3,1,2]}";

	[Fact]
	public void RestrictionDefReadsAndWritesItsConditions() {
		RestrictionDef r = new RestrictionDef(H.Json(Restriction));
		Assert.Equal(4, r.playedBattles);
		Assert.False(r.squadsFull);
		// Optional values are nullable wrappers: the first Value opens the nullable and the second
		// opens the wrapper.
		Assert.Equal(7, r.playerLevel.Value.Value);
		Assert.Equal(3, r.reputation.Value.Value);
		Assert.Equal("loc1", r.defenceLocation.Value.Value);
		Assert.Equal("t1", r.tutorialAdvanced.Value.Value);
		// String states in itemsState become ItemStateType values; for example, readyToCollect
		// becomes ReadyToCollect.
		Assert.Equal(ItemStateType.Training, r.itemsState[new ItemDefId("barracks")]);
		Assert.Equal(ItemStateType.ReadyToCollect, r.itemsState[new ItemDefId("lab")]);
		Assert.Equal(2, r.researchLevels[ResearchType.Attack]);
		Assert.Equal(5, r.levelCap[new ItemDefId("barracks")].Value);
		Assert.True(r.periodicEvent[new slapi.data.periodicEvents.PeriodicEventId("ev")]);
		// openedCells keeps its input order of 3, 1, 2.
		Assert.Equal(new[]{3, 1, 2}, System.Array.ConvertAll(r.openedCells, c => c.Value));
		Assert.Equal("{\"from\":10,\"to\":20}", H.Print(r.currentTime.Value.Value.toStructure()));
		Assert.Null(r.clearObstacles);
		Assert.Null(r.registrationDate);
		Assert.Null(r.itemsLimit);
		Assert.Null(r.squad);
		Assert.Equal(Canonical(H.Json(Restriction)), Canonical(r.toStructure()));
		// A restriction with no fields writes an empty object, so absent conditions add nothing to
		// the output.
		Assert.Equal("{}", H.Print(new RestrictionDef(H.Json("{}")).toStructure()));

		// Arguments are positional, with null for each absent condition. squadsFull false and 4
		// played battles go in as plain values, and the result must write the same JSON as
		// Restriction.
		RestrictionDef typed = new RestrictionDef(null, null, null, null, new Dictionary<ConsumableDefId, int>{{new ConsumableDefId("c"), 1}}, new Period(H.Json("{\"from\":10,\"to\":20}")), new LocationDefId("loc1"), new HeroRestrictionData(H.Json("{\"id\":\"h\"}")), null, null, null,
			new Dictionary<ItemDefId, ItemStateType>{{new ItemDefId("barracks"), ItemStateType.Training}, {new ItemDefId("lab"), ItemStateType.ReadyToCollect}}, null, new Dictionary<ItemDefId, Level>{{new ItemDefId("barracks"), new Level(5)}}, null,
			new[]{new CityCellId(3), new CityCellId(1), new CityCellId(2)}, null, new Dictionary<slapi.data.periodicEvents.PeriodicEventId, bool>{{new slapi.data.periodicEvents.PeriodicEventId("ev"), true}}, 4, new Level(7), null, null, null,
			new slapi.data.player.Reputation(3), new Dictionary<ResearchType, int>{{ResearchType.Attack, 2}}, null, null, null, false, null, null, new TutorialId("t1"), null, null);
		Assert.Equal(Canonical(H.Json(Restriction)), Canonical(typed.toStructure()));
	}

	[Fact]
	public void ResourceStorageDefRoundTrips() {
		ResourceStorageDef fromStructure = new ResourceStorageDef(H.Json("{\"type\":{\"capacity\":5},\"location\":\"lab\"}"));
		Assert.Equal(LocationType.Lab, fromStructure.location);
		// The written output puts type before location.
		Assert.Equal("{\"type\":{\"capacity\":5},\"location\":\"lab\"}", H.Print(fromStructure.toStructure()));
		// The typed constructor takes location first, and LocationType.Defense is written as
		// "defense".
		ResourceStorageDef typed = new ResourceStorageDef(LocationType.Defense, new ResourceStorageType(H.Json("{\"capacity\":1}")));
		Assert.Equal("{\"type\":{\"capacity\":1},\"location\":\"defense\"}", H.Print(typed.toStructure()));
	}

	[Fact]
	public void ServerCommandApiAdaptersRunTheirAction() {
		int calls = 0;
		Action action = () => calls++;
		Function[] adapters = {
			new slapi.ServerCommandAPI_WatchReplaceCell_89__Fun(action), new slapi.ServerCommandAPI_WatchSpeedUpItem_89__Fun(action),
			new slapi.ServerCommandAPI_WatchTrainingAllSquads_89__Fun(action), new slapi.ServerCommandAPI_SetFinishLocation_89__Fun(action),
			new slapi.ServerCommandAPI_PrepareOfferUnpacking_89__Fun(action), new slapi.ServerCommandAPI_SessionStart_89__Fun(action)};
		foreach (Function f in adapters) {
			// Each adapter ignores its argument, runs the action once and returns null.
			Assert.Null(f.__hx_invoke1_o(0.0, "ignored"));
		}
		Assert.Equal(6, calls);
	}

	[Fact]
	public void Vec2BaseFieldsByName() {
		data.Vec2Base v = new data.Vec2Base(3, 4);
		Assert.Equal(3, Runtime.toInt(Reflect.field(v, "x")));
		// Setting y by name changes the typed field itself.
		Reflect.setField(v, "y", 9);
		Assert.Equal(9, v.y);
	}

	[Fact]
	public void TimeValuesKeepTheirValue() {
		Assert.Equal(1.5, new slapi.Time(1.5).Value);
		Assert.Equal(60, new slapi.TimeSpan(60).Value);
		// ToString gives just the number.
		Assert.Equal("60", new slapi.TimeSpan(60).ToString());
	}
}

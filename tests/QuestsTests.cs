/*
 * Tests the quests module on a StateProcessor whose state is set inline and whose defs come from
 * data/quests-defs.json in the build output. Missions sit under missions.currentGroups: each group
 * holds missions that have a state and stateData. updateGroups and updateDailyMissions create the
 * groups, startMission and recieveReward move single missions on, and proceedMissionsConditions
 * applies events pushed into the shared ConditionProcessor. State reads a dotted path out of
 * storage so results can be checked directly.
 */
using System;
using System.IO;
using System.Linq;
using bb.conditions;
using bb.events;
using haxe.root;
using Xunit;

public class QuestsTests {
	readonly StateProcessor processor = new StateProcessor();
	readonly ConditionProcessor conditions = new ConditionProcessor();
	readonly elravan.core.StatEventBuffer stats = new elravan.core.StatEventBuffer();
	readonly bb.modules.obsolete.quests.QuestsModule quests;

	public QuestsTests() {
		// tzOffset 3600000 puts local time one hour ahead, randomSeed 7 fixes which daily tasks
		// are drawn, and level 3 matches the level passed to the module calls.
		processor.setState("{\"meta\":{\"tzOffset\":3600000,\"randomSeed\":7},\"player\":{\"level\":3},\"missions\":{}}");
		processor.setDefs(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "quests-defs.json")));
		data.DefAccessor defs = new data.DefAccessor(processor.defs);
		// All query objects share processor.storage, so changes made by the module show through
		// State.
		quests = new bb.modules.obsolete.quests.QuestsModule(processor.storage, defs, conditions, new ConditionCountersCalculator(processor.storage),
			new bb.dataAccessors.resources.LimitQueries(processor.storage, defs), new bb.dataAccessors.time.TimeZoneQueries(processor.storage),
			new bb.modules.obsolete.random.RandomModule(processor.storage), new bb.analytic.StatProvider(null, stats));
	}

	object State(string path) {
		object node = processor.storage.data;
		// Walks one field per dot-separated part, starting at the storage root.
		foreach (string part in path.Split('.')) {
			node = Reflect.field(node, part);
		}
		return node;
	}

	[Fact]
	public void UpdateGroupsCreatesGroupsAndMissions() {
		quests.updateGroups(1000, 3);
		Assert.Equal("started", State("missions.currentGroups.tutorial.missions.t1.state"));
		Assert.Equal("available", State("missions.currentGroups.second.missions.s1.state"));
		// t1 takes its reward, end condition and skip cost from defs, and counts from 0 toward 10.
		Assert.Equal("{\"reward\":{\"resources\":{\"gems\":5}},\"endCondition\":{\"collectResource\":{\"id\":\"gold\"}},\"skipCost\":100,\"requiredCount\":10,\"count\":0}", H.Print(State("missions.currentGroups.tutorial.missions.t1.stateData")));
		Assert.Equal(20, haxe.lang.Runtime.toInt(State("missions.currentGroups.second.missions.s1.stateData.requiredCount")));
		// Only the first length items of the backing __a array are read. The events name
		// dailyMissions and then tutorial.
		Assert.Equal(new[]{"dailyMissions", "tutorial"}, stats.events.__a.Take(stats.events.length).Select(e => (string) Reflect.field(((elravan.analytic.events.StatEvent) e).@params, "groupId")));
	}

	[Fact]
	public void DailyMissionsOncePerLocalDay() {
		// day is UTC midnight of day 5. At day plus 50 minutes, local time is day plus 1 h 50 min,
		// so the local day began at local midnight, which is day minus 3600000 in UTC.
		double day = 5 * 86400000.0;
		quests.updateDailyMissions(day + 3000000, 3);
		Assert.Equal(day - 3600000, State("missions.currentGroups.dailyMissions.startTime"));
		object missions = State("missions.currentGroups.dailyMissions.missions");
		Assert.Equal("[daily_1,daily_2]", Std.@string(Reflect.fields(missions)));
		string first = (string) Reflect.field(Reflect.field(Reflect.field(missions, "daily_1"), "data"), "missionTaskDefId");
		string second = (string) Reflect.field(Reflect.field(Reflect.field(missions, "daily_2"), "data"), "missionTaskDefId");
		// The two tasks are drawn in random order, so they are sorted before comparing.
		Assert.Equal(new[]{"collectGold", "craftPotion"}, new[]{first, second}.OrderBy(x => x));
		string goldMission = first == "collectGold" ? "daily_1" : "daily_2";
		Assert.Equal("d2", Reflect.field(Reflect.field(Reflect.field(missions, goldMission), "data"), "rewardId"));
		// Day plus 60000000 falls in the same local day, so the same missions object is kept.
		quests.updateDailyMissions(day + 60000000, 3);
		Assert.Same(missions, State("missions.currentGroups.dailyMissions.missions"));
		// Day plus 90000000 is 26 local hours after day, which is the next local day, so new
		// missions replace the old ones.
		quests.updateDailyMissions(day + 90000000, 3);
		Assert.NotSame(missions, State("missions.currentGroups.dailyMissions.missions"));
	}

	[Fact]
	public void StartMission() {
		quests.updateGroups(1000, 3);
		// s1 is in the group after tutorial and cannot start until tutorial is finished.
		Assert.StartsWith("Attempt to start mission without finish required group", Assert.ThrowsAny<Exception>(() => quests.startMission(2000, "second", "s1")).Message);
		// updateGroups leaves t1 started, which startMission refuses, so t1 is set back to
		// available first.
		processor.storage._set(new haxe.root.Array(new object[]{"missions", "currentGroups", "tutorial", "missions", "t1", "state"}), "available");
		Assert.Equal("{\"difficulty\":\"easy\",\"name\":\"tutorial\",\"type\":\"training\"}", H.Print(quests.startMission(2000, "tutorial", "t1")));
		Assert.Equal("started", State("missions.currentGroups.tutorial.missions.t1.state"));
		Assert.Equal(2000.0, State("missions.currentGroups.tutorial.missions.t1.startTime"));
		Assert.Equal("Attempt to start unavailable mission.", Assert.ThrowsAny<Exception>(() => quests.startMission(2000, "tutorial", "t1")).Message);
		// An unknown mission id fails with this null-value message.
		Assert.StartsWith("Value is null!", Assert.ThrowsAny<Exception>(() => quests.startMission(2000, "tutorial", "nope")).Message);
	}

	[Fact]
	public void ConditionsAdvanceMissionsAndGroups() {
		quests.updateGroups(1000, 3);
		// 4 gold only partly fills t1's target of 10, while 2 potions finish t2; the group stays
		// unfinished while t1 is open.
		conditions.push(Event.CollectResources(H.Json("{\"gold\":4}")));
		conditions.push(Event.CollectCraftProduct(H.Json("{\"potion\":2}")));
		quests.proceedMissionsConditions(2000, null);
		Assert.Equal(4, State("missions.currentGroups.tutorial.missions.t1.stateData.count"));
		Assert.Equal("finished", State("missions.currentGroups.tutorial.missions.t2.state"));
		Assert.Null(State("missions.currentGroups.tutorial.isFinished"));
		// Clearing stops the earlier events from counting again. Then 4 plus 6 reaches 10: t1
		// finishes, tutorial is marked finished, and s1 in the next group starts at count 0.
		conditions.clear();
		conditions.push(Event.CollectResources(H.Json("{\"gold\":6}")));
		quests.proceedMissionsConditions(3000, null);
		Assert.Equal(true, State("missions.currentGroups.tutorial.isFinished"));
		Assert.Equal("started", State("missions.currentGroups.second.missions.s1.state"));
		Assert.Equal(0, State("missions.currentGroups.second.missions.s1.stateData.count"));
	}

	[Fact]
	public void RecieveReward() {
		quests.updateGroups(1000, 3);
		// t1 is not finished yet, so taking its reward throws.
		Assert.ThrowsAny<Exception>(() => quests.recieveReward(2000, "tutorial", "t1"));
		conditions.push(Event.CollectCraftProduct(H.Json("{\"potion\":2}")));
		quests.proceedMissionsConditions(2000, null);
		quests.recieveReward(3000, "tutorial", "t2");
		Assert.Equal(true, State("missions.currentGroups.tutorial.missions.t2.stateData.rewardReceived"));
	}
}

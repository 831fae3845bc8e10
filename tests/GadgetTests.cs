/*
 * Exercises battle gadgets on a Scheduler advanced to explicit times: a cluster explosion, an
 * electric bomb that chains, and the wiring that routes control commands to squads and gadgets.
 * Targets sit at fixed points and record the damage of each hit in hits. Callbacks append to an
 * events list, so the tests can check the order of launches, blasts and chains.
 */
using System.Collections.Generic;
using battle.common;
using TimeProvider = battle.common.TimeProvider;
using battle.components.health;
using battle.gadget;
using battle.squads;
using Xunit;

public class GadgetTests {
	[Fact]
	public void ClusterExplosionHitsEachTargetInRangeAfterItsDelay() {
		Scheduler scheduler = new Scheduler();
		BattleCollectionContainer targets = new BattleCollectionContainer();
		Target near = new Target(3, 4), edge = new Target(30, 0), far = new Target(40, 0);
		targets.add(near);
		targets.add(edge);
		targets.add(far);
		// The Random is seeded with 7, so blast positions and damage repeat on every run.
		ClusterExplosion bomb = new ClusterExplosion(scheduler, targets, 30, 10, 2, 3, 50, 100, 4, new DamageDealer(), "cluster", new battle.common.Random(7));
		List<string> events = new List<string>();
		bomb.launched = (x, y) => events.Add("launched " + x + "," + y);
		// Every blast must land within 15 of the launch point on both axes.
		bomb.exploided = (x, y) => { Assert.InRange(x, -15, 15); Assert.InRange(y, -15, 15); events.Add("blast"); };
		bomb.execute(0, 0);
		Assert.Equal(new[]{"launched 0,0"}, events);
		// No target is hit by time 99; by 150, four blasts have followed the launch.
		scheduler.update(99);
		Assert.Empty(near.hits);
		scheduler.update(150);
		Assert.Equal(5, events.Count);
		// near lies 5 from the centre and edge exactly 30, so each is hit once for 800 to 1300;
		// far, at 40, is not hit.
		foreach (Target t in new[]{near, edge}) {
			Assert.InRange(Assert.Single(t.hits), 800, 1300);
		}
		Assert.Empty(far.hits);
		// Once all blasts have run, the gadget no longer reports itself blocked.
		Assert.False(bomb.isBlocked());
	}

	[Fact]
	public void ElectricBombExplodesThenChains() {
		Scheduler scheduler = new Scheduler();
		BattleCollectionContainer targets = new BattleCollectionContainer();
		Target center = new Target(1, 0), a = new Target(10, 0), b = new Target(0, 12), c = new Target(15, 0), outside = new Target(50, 0);
		foreach (Target t in new[]{center, a, b, c, outside}) targets.add(t);
		ElectricBombGadget bomb = new ElectricBombGadget(10, 20, 50, 5, 20, 2, targets, new DamageDealer(), scheduler, "electric");
		List<string> events = new List<string>();
		bomb.started = (x, y) => events.Add("started");
		bomb.exploaded = (x, y) => events.Add("exploaded " + x + "," + y);
		bomb.chainStart = (from, to, i) => events.Add("chain " + i + (from == center ? " from center" : from == a ? " from a" : ""));
		bomb.execute(0, 0);
		Assert.Equal(new[]{"started"}, events);
		// The explosion waits until 20, so at 19 nothing has happened.
		scheduler.update(19);
		Assert.Empty(center.hits);
		scheduler.update(20);
		// The blast at 0,0 hits center for 1000. Two chain links then follow, first from center
		// and then from a, and a and b each take 500, while c and outside take nothing.
		Assert.Equal(new[]{"started", "exploaded 0,0", "chain 0 from center", "chain 1 from a"}, events);
		Assert.Equal(new[]{1000}, center.hits);
		Assert.Equal(new[]{500}, a.hits);
		Assert.Equal(new[]{500}, b.hits);
		Assert.Empty(c.hits);
		Assert.Empty(outside.hits);
	}

	[Fact]
	public void CommandClosuresReachSquadsGadgetsAndControls() {
		TimeProvider time = new TimeProvider();
		SquadCollection squads = new SquadCollection();
		squads.add(new Squad("s1"));
		squads.add(new Squad("s2"));
		GadgetManager gadgets = new GadgetManager();
		Scheduler scheduler = new Scheduler();
		ElectricBombGadget bomb = new ElectricBombGadget(1, 0, 50, 5, 5, 1, new BattleCollectionContainer(), new DamageDealer(), scheduler, "bomb");
		List<string> started = new List<string>();
		bomb.started = (x, y) => started.Add(x + "," + y);
		gadgets.addGadget("bomb", bomb);
		battle.controls.BattleControls controls = new battle.controls.BattleControls();
		// The manager is not stored; constructing it is enough for controls to route deploy,
		// flare, pointGadget and retreat.
		new battle.controls.BattleCommandManager(time, new SquadManager(squads), gadgets, controls);

		controls.command("deploy", H.Json("{\"squadId\":\"s1\",\"x\":3,\"y\":4}"));
		controls.command("flare", H.Json("{\"squadId\":\"s1\",\"x\":7,\"y\":8}"));
		controls.command("pointGadget", H.Json("{\"defId\":\"bomb\",\"x\":5,\"y\":6}"));
		Assert.Equal((3, 4), (squads.get("s1").deployPoint.x, squads.get("s1").deployPoint.y));
		Assert.Equal((7, 8), (squads.get("s1").flarePoint.x, squads.get("s1").flarePoint.y));
		Assert.Equal(new[]{"5,6"}, started);
		time.time = 42;
		// retreat takes no payload, retreats every squad and records the current time, 42.
		controls.command("retreat", null);
		Assert.True(squads.get("s1").isRetreated() && squads.get("s2").isRetreated());
		Assert.Equal(42, squads.get("s2").retreatTime);
		// A second pointGadget for the same bomb does not start it again.
		controls.command("pointGadget", H.Json("{\"defId\":\"bomb\",\"x\":1,\"y\":1}"));
		Assert.Single(started);
	}
}

/*
 * Unit tests for the battle finish checkers, triggers, the time-stamping logger and hit results.
 * Target is a minimal battle entity, and Recorder is a triggered action that appends its name and
 * a description of the payload to a list shared by every trigger in a test, so one log shows the
 * order across all of them. Time is set directly on a TimeProvider rather than advanced by a
 * clock.
 */
using System;
using System.Collections.Generic;
using battle.common;
using TimeProvider = battle.common.TimeProvider;
using battle.entities;
using battle.finishchecker;
using battle.squads;
using battle.triggers;
using Xunit;

/// <summary>
/// Stays active while alive. takeDamage records each amount in hits, subtracts it from hp (which
/// starts at 1000) and returns the full amount. applyHeal returns the amount without changing hp.
/// </summary>
class Target : haxe.lang.HxObject, BattleEntity {
	public int x, y, hp = 1000;
	public bool alive = true;
	public List<int> hits = new List<int>();

	public Target(int x, int y) {
		this.x = x;
		this.y = y;
	}

	public bool active() => alive;

	/// <summary>
	/// This is the rounded Euclidean distance: from (0,0) to (3,4) it gives sqrt(25) = 5.
	/// </summary>
	public int distanceTo(battle.spatial.Pos p) => (int) Math.Round(Math.Sqrt((x - p.x) * (x - p.x) + (y - p.y) * (y - p.y)));

	public int takeDamage(Entity attacker, int damage, int tag) {
		hits.Add(damage);
		hp -= damage;
		return damage;
	}

	public int applyHeal(int amount) => amount;
}

class Recorder : TriggeredAction {
	readonly string name;
	readonly List<string> log;
	readonly Func<object, string> describe;

	public Recorder(string name, List<string> log, Func<object, string> describe) {
		this.name = name;
		this.log = log;
		this.describe = describe;
	}

	/// <summary>
	/// The payload arrives untyped, so each describe lambda casts it to the payload type its
	/// trigger sends.
	/// </summary>
	public override void invoke(object ctx) => log.Add(name + ":" + describe(ctx));
}

public class BattleCheckTests {
	[Fact]
	public void TimeLeftCheckerEndsAtTheDuration() {
		// The checker is asked again after each change of the shared provider's time, and it
		// resolves once time reaches the duration: at 99 it is not resolved, at 100 it is.
		TimeProvider time = new TimeProvider();
		TimeLeftChecker checker = new TimeLeftChecker(time, 100);
		time.time = 99;
		Assert.False(checker.resolved());
		time.time = 100;
		Assert.True(checker.resolved());
	}

	[Fact]
	public void HasNoUnitsLeftNeedsEmptySquadsAndNoUnits() {
		UnitCollection units = new UnitCollection();
		SquadCollection squads = new SquadCollection();
		Squad squad = new Squad("s1");
		squads.add(squad);
		squad.units.push(new AttackerUnit());
		// It resolves only when squads hold no units and the loose collection is empty. The
		// squad's one unit blocks it, removing that unit resolves it, and one unit added to the
		// loose collection blocks it again.
		HasNoUnitsLeft checker = new HasNoUnitsLeft(units, squads);
		Assert.False(checker.resolved());
		squad.units.remove(squad.units[0]);
		Assert.True(checker.resolved());
		units.add(new AttackerUnit());
		Assert.False(checker.resolved());
	}

	[Fact]
	public void AllUnitsRetreatedNeedsSquadsAndUnitsRetreated() {
		UnitCollection units = new UnitCollection();
		SquadCollection squads = new SquadCollection();
		squads.add(new Squad("a"));
		AttackerUnit unit = new AttackerUnit();
		units.add(unit);
		// Both flags count: the squad retreating alone leaves the checker unresolved until the
		// unit also retreats.
		AllUnitsRetreated checker = new AllUnitsRetreated(units, squads);
		Assert.False(checker.resolved());
		squads.get("a").retreated = true;
		Assert.False(checker.resolved());
		unit.retreated = true;
		Assert.True(checker.resolved());
	}

	[Fact]
	public void TriggersRunTheirActionsInOrderWithThePayload() {
		List<string> log = new List<string>();
		Target self = new Target(0, 0), other = new Target(1, 1);
		Func<Entity, string> who = e => e == self ? "self" : e == other ? "other" : "null";

		DeathTrigger death = new DeathTrigger();
		// This invoke comes before any action is added, so it leaves no entry, and the log starts
		// with d1.
		death.invoke(self);
		Recorder d1 = new Recorder("d1", log, p => who(((DeathPayload) p).self));
		death.addTriggerAction(d1);
		death.addTriggerAction(new Recorder("d2", log, p => who(((DeathPayload) p).self)));
		death.invoke(self);
		// After d1 is removed, only d2 answers the death of other, which gives d2:other.
		death.removeTriggerAction(d1);
		death.invoke(other);

		DamageTrigger damage = new DamageTrigger(self);
		damage.addTriggerAction(new Recorder("dmg", log, p => { DamagePayload d = (DamagePayload) p; return who(d.self) + "," + who(d.attacker) + "," + d.damage + "," + d.tag; }));
		damage.invoke(other, 30, 2);

		ShootTrigger shoot = new ShootTrigger(self);
		shoot.addTriggerAction(new Recorder("shoot", log, p => { ShootPayload s = (ShootPayload) p; return who(s.self) + "," + who(s.target) + "," + s.pos.x + "," + s.damage; }));
		shoot.invoke(other, new battle.spatial.Pos(4, 5), 7);

		UnitBirthTrigger birth = new UnitBirthTrigger();
		Unit born = new AttackerUnit();
		birth.addTriggerAction(new Recorder("birth", log, p => (((BirthPayload) p).self == born).ToString()));
		birth.invoke(born);

		Assert.Equal(new[]{"d1:self", "d2:self", "d2:other", "dmg:self,other,30,2", "shoot:self,other,4,7", "birth:True"}, log);
		// d1 was already removed, so each of these two calls is a fresh removal attempt that
		// throws; one checks the start of the message and the other its end.
		Assert.StartsWith("Wrong trigger", Assert.ThrowsAny<Exception>(() => death.removeTriggerAction(d1)).Message);
		Assert.EndsWith("to remove.", Assert.ThrowsAny<Exception>(() => death.removeTriggerAction(d1)).Message);
	}

	[Fact]
	public void BattleLoggerStampsTheTime() {
		ListLogger sink = new ListLogger();
		TimeProvider time = new TimeProvider();
		// Each line sent to the sink is prefixed with the provider's time at the moment of the
		// call and a space.
		battle.BattleLogger logger = new battle.BattleLogger(time, sink);
		time.time = 3;
		logger.trace("hit");
		time.time = 12;
		logger.trace("miss");
		Assert.Equal(new[]{"3 hit", "12 miss"}, sink.lines);
	}

	[Fact]
	public void HitResults() {
		// With null as the third argument the result counts as a hit, and with false it does not.
		// failed and inside are fixed results, both with dt 0 and dr 1, differing only in hit.
		battle.utils.HitResult r = new battle.utils.HitResult(3, 2, null);
		Assert.True(r.hit);
		Assert.Equal((3, 2), (r.dt, r.dr));
		Assert.False(new battle.utils.HitResult(0, 0, false).hit);
		Assert.False(battle.utils.HitResult.failed.hit);
		Assert.True(battle.utils.HitResult.inside.hit);
		Assert.Equal((0, 1, 0, 1), (battle.utils.HitResult.failed.dt, battle.utils.HitResult.failed.dr, battle.utils.HitResult.inside.dt, battle.utils.HitResult.inside.dr));
	}
}

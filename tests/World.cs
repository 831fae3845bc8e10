/*
 * Loads a saved state and definitions from the data folder beside the test binary into a
 * StateProcessor, then builds accessors and the build and craft modules over its storage. The
 * World passes itself to both modules as their event queue, so events they push are collected in
 * the events list, and State and Json read values back from storage by dotted path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using bb.dataAccessors.map;
using bb.dataAccessors.resources;
using haxe.root;

/// <summary>
/// A state and definitions from tests/data, with the game's accessors and modules built over
/// them as their caller joins them; pushed game events are kept.
/// </summary>
class World : haxe.lang.HxObject, bb.events.IEventQueue {
	public readonly StateProcessor processor = new StateProcessor();
	public readonly bb.modules.map.CommandTimeProvider time = new bb.modules.map.CommandTimeProvider(0.0);
	public readonly elravan.core.StatEventBuffer stats = new elravan.core.StatEventBuffer();
	public readonly List<bb.events.Event> events = new List<bb.events.Event>();
	public readonly bb.modules.map.BuildMapModule build;
	public readonly bb.modules.map.CraftMapModule craft;

	public World(string state, string defs) {
		// Both files are read from a data folder under AppContext.BaseDirectory, so they must be
		// copied to the build output.
		processor.setState(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", state)));
		processor.setDefs(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", defs)));
		data.DataStorage storage = processor.storage;
		data.DefAccessor accessor = new data.DefAccessor(processor.defs);
		bb.analytic.StatProvider stat = new bb.analytic.StatProvider(null, stats);
		LimitQueries limits = new LimitQueries(storage, accessor);
		ResourceWriter resources = new ResourceWriter(storage, accessor, limits);
		MapWriter mapWriter = new MapWriter(storage);
		MapsQueries maps = new MapsQueries(storage, accessor, new bb.dataAccessors.market.MarketQueries(accessor));
		ResourceExchangeQueries exchange = new ResourceExchangeQueries(accessor);
		bb.restrictions.RestrictionsQueries restrictions = new bb.restrictions.RestrictionsQueries(storage);
		// Passing this as the event queue routes the module's pushed events into push below.
		build = new bb.modules.map.BuildMapModule(time, stat, this, resources, mapWriter, new bb.dataAccessors.squads.SquadWriter(storage), new bb.dataAccessors.player.PlayerWriter(storage),
			new bb.dataAccessors.builders.BuildersQueries(storage, accessor), maps, exchange, restrictions, new bb.dataAccessors.market.MarketQueries(accessor));
		craft = new bb.modules.map.CraftMapModule(time, stat, this, resources, mapWriter, maps, new LabQueries(accessor), exchange, new bb.dataAccessors.TabBuffQueries(maps), limits, restrictions,
			new bb.dataAccessors.generators.MapsGeneratorQueries(maps));
	}

	/// <summary>
	/// Events are appended in arrival order, and duplicates are kept.
	/// </summary>
	public void push(bb.events.Event e) {
		events.Add(e);
	}

	/// <summary>
	/// Each dot-separated segment is one Reflect.field step, so "a.b" reads field a of the storage
	/// data and then field b of that.
	/// </summary>
	public object State(string path) {
		object node = processor.storage.data;
		foreach (string part in path.Split('.')) {
			node = Reflect.field(node, part);
		}
		return node;
	}

	/// <summary>
	/// Takes the same dotted path as State and returns the string H.Print gives for that node.
	/// </summary>
	public string Json(string path) {
		return H.Print(State(path));
	}
}

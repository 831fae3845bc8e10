/// <summary>
/// Keeps game state in a DataStorage built on its own TransactionManager, moving it in and out as
/// JSON text: setState parses JSON into the storage's data and getState prints that data back.
/// useStorage swaps in another storage, and every later call then reads and writes the supplied
/// one. The subclass StateProcessor adds shortcuts over fixed key paths: reading and writing the
/// user id, setting a resource amount, logging hero keys and installing a trace callback.
/// </summary>
public class StateProcessorBase
{
	public global::data.DataStorage storage;
	public object defs;
	public global::elravan.core.TransactionManager transaction;

	public StateProcessorBase() {
		this.transaction = new global::elravan.core.TransactionManager();
		this.storage = new global::data.DataStorage(this.transaction);
	}
	
	
	public virtual void setState(string state) {
		object parsed = new global::haxe.format.JsonParser(state).doParse();
		this.storage.setData(parsed);
	}
	
	
	public virtual void useStorage(global::data.DataStorage storage) {
		this.storage = storage;
	}
	
	
	public virtual void setDefs(string defsdata) {
		this.defs = new global::haxe.format.JsonParser(defsdata).doParse();
	}
	
	
	public virtual string getState() {
		return global::haxe.format.JsonPrinter.print(this.storage.data, null, null);
	}
	
}

public class StateProcessor : StateProcessorBase
{
    
	public StateProcessor() {
	}
	
	
	public virtual string getUserId() {
		// A missing meta object yields null rather than an exception, and the userId value is
		// turned into text by Runtime.toString.
		object meta = global::haxe.lang.Runtime.getField(this.storage.data, "meta", 1213811397, true);
		if (meta != default(object)) {
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(meta, "userId", 1106197254, true));
		}
		else {
			return default(string);
		}
	}
	
	
	public virtual void setUserId(string id) {
		// The write goes through the storage's path setter with the key path meta then userId, not
		// straight into data.
		this.storage._set(new global::haxe.root.Array(new object[]{"meta", "userId"}), id);
	}
	
	
	public virtual void traceHeroes() {
		object heroes = global::haxe.lang.Runtime.getField(this.storage.data, "heroes", 138740456, true);
		// Unlike getUserId, a missing heroes object is an error here and raises a wrapped Haxe
		// exception.
		if (heroes == null) {
			throw global::haxe.lang.HaxeException.wrap("Value is null! (at cheatapi/StateProcessor.hx:24: characters 23-49)");
		}
		
		
		// Reflect.fields lists the hero keys; the message joins "Heroes: ", the key list text and
		// the count with no separator between them.
		global::haxe.root.Array heroKeys = global::haxe.root.Reflect.fields(heroes);
		global::haxe.Log.trace.__hx_invoke2_o(0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Heroes: ", global::haxe.root.Std.@string(heroKeys)), global::haxe.lang.Runtime.toString(heroKeys.length)), 0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"traceHeroes", "StateProcessor", "cheatapi/StateProcessor.hx"}, new int[]{1981972957}, new double[]{26d}));
	}
	
	
	public virtual void setResources(string res, int amount) {
		// The key path is player, resources, then res, so each resource name addresses its own
		// entry; amount is stored as given.
		this.storage._set(new global::haxe.root.Array(new object[]{"player", "resources", res}), amount);
	}
	
	
	public virtual void setTraceCallback(global::battle.Logger cb) {
		// The callback goes to the static battle.Trace.setupTrace, and this instance keeps no
		// reference to it.
		global::battle.Trace.setupTrace(cb);
	}
	
}

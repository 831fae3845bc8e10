/*
 * Matches mission conditions against the game events gathered during a command. Events are
 * appended through push, kept in order, and dropped by clear. processCondition reads the
 * condition's kind, builds that kind's matcher with its settings, and passes each stored event's
 * result to the caller's callback. ConditionResult is the value a matcher produces.
 * ConditionCountersCalculator gives a condition's starting count from stored player data.
 */
namespace bb.conditions {
	/// <summary>
	/// Takes the game events of a command (it is the modules' IEventQueue) and matches a
	/// mission's condition against them. A condition is {&lt;kind&gt;: &lt;settings&gt;}; each
	/// kind has its matcher, which gives a ConditionResult for an event. finishMission has none:
	/// QuestsModule counts those missions itself. The kinds whose events are known only by their
	/// index are named event&lt;index&gt;.
	/// </summary>
	public class ConditionProcessor : global::haxe.lang.HxObject, global::bb.events.IEventQueue {
		/// <summary>
		/// Leaves events unassigned, so the field stays null until something sets it.
		/// </summary>
		public ConditionProcessor(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ConditionProcessor() {
			// Starting with an empty array lets push and processCondition work straight after
			// construction.
			this.events = new global::haxe.root.Array(new object[]{});
		}
		
		
		/// <summary>
		/// Holds the events in the order they were pushed, and processCondition visits them in that
		/// order.
		/// </summary>
		public global::haxe.root.Array events;
		
		/// <summary>
		/// Appends without checking for duplicates, so an event pushed twice is matched twice.
		/// </summary>
		public virtual void push(global::bb.events.Event @event) {
			this.events.push(@event);
		}
		
		
		/// <summary>
		/// Forgets the events taken, once the command they came from is done.
		/// </summary>
		public virtual void clear() {
			// Assigns a new array instead of emptying the old one, so any other reference to the
			// old array keeps its events.
			this.events = new global::haxe.root.Array(new object[]{});
		}
		
		
		/// <summary>
		/// For {gainResource: settings}, the kind is "gainResource" and the matcher is built from
		/// settings. onResult is called once per stored event with whatever the matcher returns, so
		/// the caller must combine those results into a count.
		/// </summary>
		public virtual void processCondition(object condition, global::haxe.lang.Function onResult) {
			// Only the first field reported by Reflect.fields is used, so a condition should hold
			// exactly one field.
			string kind = global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.fields(condition).__get(0));
			global::haxe.lang.Function matcher = global::bb.conditions.ConditionProcessor.matcher(kind, global::haxe.root.Reflect.field(condition, kind));
			// For an unknown kind, onResult is never called, so the caller's count is left as it
			// was.
			if (( matcher == null )) {
				return;
			}
			
			// The length is read again on each pass, so events pushed from inside onResult are
			// visited in this same loop.
			for (int i = 0; ( i < this.events.length ); i++) {
				onResult.__hx_invoke1_o(0.0, matcher.__hx_invoke1_o(0.0, this.events[i]));
			}
			
		}
		
		
		/// <summary>
		/// Builds a new matcher on each call. The useGadgets and event-index kinds take no
		/// settings, so any settings given for them are ignored.
		/// </summary>
		static global::haxe.lang.Function matcher(string kind, object settings) {
			switch (kind) {
				case "useGadgets": return new global::bb.conditions.ConditionProcessor_processCondition_41__Fun();
				case "gainResource": return new global::bb.conditions.ConditionProcessor_processCondition_51__Fun(settings);
				case "clearObstacles": return new global::bb.conditions.ConditionProcessor_processCondition_131__Fun(settings);
				case "upgradeMapItem": return new global::bb.conditions.ConditionProcessor_processCondition_174__Fun(settings);
				case "finishCampaignChapter": return new global::bb.conditions.ConditionProcessor_processCondition_193__Fun(settings);
				case "event20": return new global::bb.conditions.ConditionProcessor_processCondition_205__Fun();
				case "openChest": return new global::bb.conditions.ConditionProcessor_processCondition_215__Fun(settings);
				case "event26": return new global::bb.conditions.ConditionProcessor_processCondition_235__Fun();
				case "finishMissionsGroup": return new global::bb.conditions.ConditionProcessor_processCondition_245__Fun(settings);
				case "captureResource": return new global::bb.conditions.ConditionProcessor_processCondition_257__Fun(settings);
				case "gainConsumables": return new global::bb.conditions.ConditionProcessor_processCondition_270__Fun(settings);
				case "completeResearch": return new global::bb.conditions.ConditionProcessor_processCondition_286__Fun(settings);
				case "placeHero": return new global::bb.conditions.ConditionProcessor_processCondition_297__Fun(settings);
				case "levelUpHero": return new global::bb.conditions.ConditionProcessor_processCondition_331__Fun(settings);
				case "upgradeHeroRank": return new global::bb.conditions.ConditionProcessor_processCondition_350__Fun(settings);
				case "upgradeHeroAbility": return new global::bb.conditions.ConditionProcessor_processCondition_369__Fun(settings);
				case "event29": return new global::bb.conditions.ConditionProcessor_processCondition_388__Fun();
				case "collectCraftProduct": return new global::bb.conditions.ConditionProcessor_processCondition_391__Fun(settings);
				case "completeContract": return new global::bb.conditions.ConditionProcessor_processCondition_409__Fun(settings);
				case "openCell": return new global::bb.conditions.ConditionProcessor_processCondition_428__Fun(settings);
				case "collectResource": return new global::bb.conditions.ConditionProcessor_processCondition_450__Fun(settings);
				case "collectCityTribute": return new global::bb.conditions.ConditionProcessor_processCondition_464__Fun(settings);
				case "event33": return new global::bb.conditions.ConditionProcessor_processCondition_478__Fun();
				case "event23": return new global::bb.conditions.ConditionProcessor_processCondition_481__Fun();
				case "gainRating": return new global::bb.conditions.ConditionProcessor_processCondition_484__Fun(settings);
				case "reachLevel": return new global::bb.conditions.ConditionProcessor_processCondition_496__Fun(settings);
				case "changeLocation": return new global::bb.conditions.ConditionProcessor_processCondition_514__Fun(settings);
				// Any kind not listed here, finishMission included, gives null, and
				// processCondition then does nothing.
				default: return null;
			}
			
		}
		
		
	}
	
	
	/// <summary>
	/// What an event does to a condition's count: nothing, adds to it, or sets it.
	/// </summary>
	public class ConditionResult : global::haxe.lang.Enum {
		/// <summary>
		/// The index picks the tag: 0 is None, 1 is Delta and 2 is Absolute.
		/// </summary>
		protected ConditionResult(int index, int @value) : base(index) {
			this.@value = @value;
		}
		
		
		public readonly int @value;
		
		/// <summary>
		/// None always carries a value of 0.
		/// </summary>
		public static readonly global::bb.conditions.ConditionResult None = new global::bb.conditions.ConditionResult(0, 0);
		
		/// <summary>
		/// Delta(5) gives index 1 with value 5.
		/// </summary>
		public static global::bb.conditions.ConditionResult Delta(int @value) {
			return new global::bb.conditions.ConditionResult(1, @value);
		}
		
		
		/// <summary>
		/// Absolute(7) gives index 2 with value 7.
		/// </summary>
		public static global::bb.conditions.ConditionResult Absolute(int @value) {
			return new global::bb.conditions.ConditionResult(2, @value);
		}
		
		
		public override string getTag() {
			// The index is used directly as a position in the tag list, so Delta(3) gives "Delta".
			return new string[]{"None", "Delta", "Absolute"}[this.index];
		}
		
		
		public override global::haxe.root.Array getParams() {
			// None reports no parameters. The other cases report a single parameter, their value.
			return ( (( this.index == 0 )) ? (new global::haxe.root.Array()) : (new global::haxe.root.Array(new object[]{this.@value})) );
		}
		
		
		public override string toString() {
			// None prints as its bare tag. The other cases print the tag together with their
			// value.
			return ( (( this.index == 0 )) ? ("None") : (global::haxe.lang.Enum.paramsToString(this.getTag(), new object[]{this.@value})) );
		}
		
		
	}
	
	
	/// <summary>
	/// The count a condition starts from: the player's level for reachLevel, else 0, since the
	/// other kinds count the events that follow.
	/// </summary>
	public class ConditionCountersCalculator : global::haxe.lang.HxObject {
		/// <summary>
		/// Leaves storage unassigned.
		/// </summary>
		public ConditionCountersCalculator(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ConditionCountersCalculator(global::data.DataStorage storage) {
			this.storage = storage;
		}
		
		
		public global::data.DataStorage storage;
		
		/// <summary>
		/// With a player level of 12, {reachLevel: ...} gives 12 and {openChest: ...} gives 0. The
		/// level is read from storage.data.player.level and converted to an int.
		/// </summary>
		public virtual int getCounterValue(object condition) {
			if (( global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.fields(condition).__get(0)) == "reachLevel" )) {
				return global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.storage.data, "player"), "level"));
			}
			
			return 0;
		}
		
		
	}
}

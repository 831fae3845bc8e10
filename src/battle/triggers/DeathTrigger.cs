/*
 * Defines the death, shooting and unit-birth triggers, their payload objects, the TriggerBase list
 * that stores actions, and the TriggeredAction base whose invoke receives a payload. Each trigger
 * creates one payload in its constructor and reuses it for every event. Its invoke writes the
 * event's values into that payload and passes the same object to each registered action, in the
 * order the actions were added. An action must read the payload during its own invoke, because the
 * next event overwrites it. The __hx members let dynamic code read, set and call fields and
 * methods by name hash, and they list field names subclass-first.
 */
namespace battle.triggers {
	public class DeathTrigger : global::battle.triggers.TriggerBase {
		/// <summary>
		/// Skips all set-up, and the base EmptyObject constructor is empty too. triggerActions and
		/// payload therefore stay null until assigned, and invoke would fail on them.
		/// </summary>
		public DeathTrigger(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The implicit call to the parameterless TriggerBase constructor creates the action list
		/// before the payload is made here.
		/// </summary>
		public DeathTrigger() {
			global::battle.triggers.DeathTrigger.__hx_ctor_battle_triggers_DeathTrigger(this);
		}
		
		
		protected static void __hx_ctor_battle_triggers_DeathTrigger(global::battle.triggers.DeathTrigger __hx_this) {
			// payload.self is left unset here; invoke fills it for each death.
			__hx_this.payload = new global::battle.triggers.DeathPayload();
		}
		
		
		public global::battle.triggers.DeathPayload payload;
		
		/// <summary>
		/// With no actions it returns before touching the payload, so payload.self keeps the entity
		/// from the previous death. Otherwise every action receives the same payload object; with
		/// two actions, both see self set to the dying entity.
		/// </summary>
		public virtual void invoke(global::battle.entities.Entity self) {
			if ((this.triggerActions.length < 1)) {
				return;
			}
			
			this.payload.self = self;
			int _g = 0;
			global::haxe.root.Array _g1 = this.triggerActions;
			// Length is read again on each pass, so an action appended during the loop is also run
			// in this pass.
			while (_g < _g1.length) {
				global::battle.triggers.TriggeredAction c = ( (global::battle.triggers.TriggeredAction) (_g1[_g]) );
				_g = (_g + 1);
				c.invoke(this.payload);
			}
		}
		
		
		/// <summary>
		/// Replacing payload through this setter swaps the object that all later invokes fill; a
		/// value of another type throws on the cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1832238990:
				{
					this.payload = ((global::battle.triggers.DeathPayload) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// invoke is returned as a new Closure on each lookup, so two lookups give different
		/// objects, both bound to this trigger.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1832238990:
				{
					return this.payload;
				}
				
				
				case 534804344:
				{
					return new global::haxe.lang.Closure(this, "invoke", 534804344);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only the first dynamic argument is read, and it is cast to Entity; after the void call,
		/// control reaches the shared return of null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, object[] dynargs) {
			switch (hash) {
				case 534804344:
				{
					this.invoke(( (global::battle.entities.Entity) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// This class's own field name is pushed before the base adds its names, so payload comes
		/// before triggerActions in the list.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array baseArr) {
			baseArr.push("payload");
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace battle.triggers {
	/// <summary>
	/// Holds the dying entity for DeathTrigger actions; the trigger keeps one instance and rewrites
	/// self on each invoke that has actions.
	/// </summary>
	public class DeathPayload : global::haxe.lang.HxObject {
		public DeathPayload(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public DeathPayload() {
			global::battle.triggers.DeathPayload.__hx_ctor_battle_triggers_DeathPayload(this);
		}
		
		
		protected static void __hx_ctor_battle_triggers_DeathPayload(global::battle.triggers.DeathPayload __hx_this) {
		}
		
		
		public global::battle.entities.Entity self;
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1280347020:
				{
					this.self = ((global::battle.entities.Entity) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1280347020:
				{
					return this.self;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array baseArr) {
			baseArr.push("self");
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace battle.triggers {
	/// <summary>
	/// Carries a shot's target, position, damage and holder entity to ShootTrigger actions. self is
	/// set once by the trigger's constructor, while the other three change with each shot.
	/// </summary>
	public class ShootPayload : global::haxe.lang.HxObject {
		public ShootPayload(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ShootPayload() {
			global::battle.triggers.ShootPayload.__hx_ctor_battle_triggers_ShootPayload(this);
		}
		
		
		/// <summary>
		/// Sets damage to 0 explicitly; target, pos and self start null.
		/// </summary>
		protected static void __hx_ctor_battle_triggers_ShootPayload(global::battle.triggers.ShootPayload __hx_this) {
			__hx_this.damage = default(int);
		}
		
		
		public global::battle.entities.BattleEntity target;
		
		public global::battle.entities.Entity self;
		
		public global::battle.spatial.Pos pos;
		
		public int damage;
		
		/// <summary>
		/// Float-typed setter for damage: the double is cast to int, which truncates toward zero,
		/// so 7.8 becomes 7 and -1.5 becomes -1. Any other hash goes to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 501518447:
				{
					this.damage = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 116192081:
				{
					this.target = ((global::battle.entities.BattleEntity) (@value) );
					return @value;
				}
				
				
				case 1280347020:
				{
					this.self = ((global::battle.entities.Entity) (@value) );
					return @value;
				}
				
				
				case 5594516:
				{
					this.pos = ((global::battle.spatial.Pos) (@value) );
					return @value;
				}
				
				
				// The boxed value goes through Runtime.toInt rather than an unboxing cast, which
				// would throw unless the box held exactly an int.
				case 501518447:
				{
					this.damage = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 116192081:
				{
					return this.target;
				}
				
				
				case 1280347020:
				{
					return this.self;
				}
				
				
				case 5594516:
				{
					return this.pos;
				}
				
				
				// damage is boxed as an int here, while __hx_getField_f below returns it widened
				// to double.
				case 501518447:
				{
					return this.damage;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 501518447:
				{
					return this.damage;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Names are pushed in the order damage, pos, self, target, and then the base adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array baseArr) {
			baseArr.push("damage");
			baseArr.push("pos");
			baseArr.push("self");
			baseArr.push("target");
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace battle.triggers {
	public class ShootTrigger : global::battle.triggers.TriggerBase {
		public ShootTrigger(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public ShootTrigger(global::battle.entities.Entity holder) {
			global::battle.triggers.ShootTrigger.__hx_ctor_battle_triggers_ShootTrigger(this, holder);
		}
		
		
		/// <summary>
		/// self is set only here, so every shot this trigger reports names the same holder.
		/// </summary>
		protected static void __hx_ctor_battle_triggers_ShootTrigger(global::battle.triggers.ShootTrigger __hx_this, global::battle.entities.Entity holder) {
			__hx_this.payload = new global::battle.triggers.ShootPayload();
			__hx_this.payload.self = holder;
		}
		
		
		public global::battle.triggers.ShootPayload payload;
		
		/// <summary>
		/// Returns early when no action is registered, leaving target, damage and pos from the
		/// previous shot. Otherwise it writes the three values and runs each action in list order.
		/// For example, invoke(t, p, 12) gives every action a payload with damage 12 and self still
		/// the holder.
		/// </summary>
		public virtual void invoke(global::battle.entities.BattleEntity target, global::battle.spatial.Pos pos, int damage) {
			if ((this.triggerActions.length < 1)) {
				return;
			}
			
			this.payload.target = target;
			this.payload.damage = damage;
			this.payload.pos = pos;
			int _g = 0;
			global::haxe.root.Array _g1 = this.triggerActions;
			while (_g < _g1.length) {
				global::battle.triggers.TriggeredAction c = ( (global::battle.triggers.TriggeredAction) (_g1[_g]) );
				_g = (_g + 1);
				c.invoke(this.payload);
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1832238990:
				{
					this.payload = ((global::battle.triggers.ShootPayload) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1832238990:
				{
					return this.payload;
				}
				
				
				case 534804344:
				{
					return new global::haxe.lang.Closure(this, "invoke", 534804344);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Arguments are positional: dynargs[0] is cast to BattleEntity, dynargs[1] to Pos, and
		/// dynargs[2] is converted with Runtime.toInt. An array with fewer than three elements
		/// throws on the index.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, object[] dynargs) {
			switch (hash) {
				case 534804344:
				{
					this.invoke(( (global::battle.entities.BattleEntity) (dynargs[0]) ), ( (global::battle.spatial.Pos) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array baseArr) {
			baseArr.push("payload");
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace battle.triggers {
	/// <summary>
	/// Owns the ordered list of TriggeredAction objects that each subclass walks in its invoke. The
	/// list is untyped, so subclasses cast each element back to TriggeredAction.
	/// </summary>
	public class TriggerBase : global::haxe.lang.HxObject {
		public TriggerBase(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TriggerBase() {
			global::battle.triggers.TriggerBase.__hx_ctor_battle_triggers_TriggerBase(this);
		}
		
		
		protected static void __hx_ctor_battle_triggers_TriggerBase(global::battle.triggers.TriggerBase __hx_this) {
			// Starts as an empty Array, which the subclass invoke methods rely on when they read
			// length.
			__hx_this.triggerActions = new global::haxe.root.Array(new object[]{});
		}
		
		
		public global::haxe.root.Array triggerActions;
		
		/// <summary>
		/// There is no duplicate check, so adding the same action twice makes it run twice per
		/// event.
		/// </summary>
		public virtual void addTriggerAction(global::battle.triggers.TriggeredAction tr) {
			this.triggerActions.push(tr);
		}
		
		
		/// <summary>
		/// When the action is not in the list, this throws a HaxeException whose message includes
		/// Std.string of the action. Array.remove takes out only the first match, so an action
		/// added twice is still registered once after one removal.
		/// </summary>
		public virtual void removeTriggerAction(global::battle.triggers.TriggeredAction tr) {
			if ((this.triggerActions.indexOf(tr, default(int?)) < 0)) {
				throw global::haxe.lang.HaxeException.wrap(( (( ("Wrong trigger " + global::haxe.root.Std.@string(tr)) ) + " to remove.") ));
			}
			
			this.triggerActions.remove(tr);
		}
		
		
		/// <summary>
		/// Assigning a new Array through this setter replaces the whole action list at once; any
		/// other type throws on the cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1533898149:
				{
					this.triggerActions = ( (global::haxe.root.Array) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1533898149:
				{
					return this.triggerActions;
				}
				
				
				case 1514708013:
				{
					return new global::haxe.lang.Closure(this, "addTriggerAction", 1514708013);
				}
				
				
				case 1046091818:
				{
					return new global::haxe.lang.Closure(this, "removeTriggerAction", 1046091818);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Both cases call a void method and then reach the shared return of null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, object[] dynargs) {
			switch (hash) {
				case 1514708013:
				{
					this.addTriggerAction(( (global::battle.triggers.TriggeredAction) (dynargs[0]) ));
					break;
				}
				
				
				case 1046091818:
				{
					this.removeTriggerAction(( (global::battle.triggers.TriggeredAction) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array baseArr) {
			baseArr.push("triggerActions");
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace battle.triggers {
	/// <summary>
	/// Base for the actions that triggers call. Its invoke ignores ctx and does nothing, so any
	/// behaviour comes from subclasses that override it. ctx is typed object because each trigger
	/// passes a different payload class.
	/// </summary>
	public class TriggeredAction : global::haxe.lang.HxObject {
		public TriggeredAction(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TriggeredAction() {
			global::battle.triggers.TriggeredAction.__hx_ctor_battle_triggers_TriggeredAction(this);
		}
		
		
		protected static void __hx_ctor_battle_triggers_TriggeredAction(global::battle.triggers.TriggeredAction __hx_this) {
		}
		
		
		public virtual void invoke(object ctx) {
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 534804344:
				{
					return new global::haxe.lang.Closure(this, "invoke", 534804344);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Passes dynargs[0] through without a cast, since invoke accepts any object.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, object[] dynargs) {
			switch (hash) {
				case 534804344:
				{
					this.invoke(dynargs[0]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
	}
}


namespace battle.triggers {
	/// <summary>
	/// Follows the same pattern as DeathTrigger but is typed to Unit, so its payload can only hold
	/// a Unit.
	/// </summary>
	public class UnitBirthTrigger : global::battle.triggers.TriggerBase {
		public UnitBirthTrigger(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public UnitBirthTrigger() {
			global::battle.triggers.UnitBirthTrigger.__hx_ctor_battle_triggers_UnitBirthTrigger(this);
		}
		
		
		protected static void __hx_ctor_battle_triggers_UnitBirthTrigger(global::battle.triggers.UnitBirthTrigger __hx_this) {
			__hx_this.payload = new global::battle.triggers.BirthPayload();
		}
		
		
		public global::battle.triggers.BirthPayload payload;
		
		/// <summary>
		/// With no actions it returns first, and payload.self keeps the previous unit. Otherwise
		/// each action gets the one BirthPayload, now naming this unit.
		/// </summary>
		public virtual void invoke(global::battle.entities.Unit self) {
			if ((this.triggerActions.length < 1)) {
				return;
			}
			
			this.payload.self = self;
			int _g = 0;
			global::haxe.root.Array _g1 = this.triggerActions;
			while (_g < _g1.length) {
				global::battle.triggers.TriggeredAction c = ( (global::battle.triggers.TriggeredAction) (_g1[_g]) );
				_g = (_g + 1);
				c.invoke(this.payload);
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1832238990:
				{
					this.payload = ((global::battle.triggers.BirthPayload) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1832238990:
				{
					return this.payload;
				}
				
				
				case 534804344:
				{
					return new global::haxe.lang.Closure(this, "invoke", 534804344);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, object[] dynargs) {
			switch (hash) {
				case 534804344:
				{
					// dynargs[0] must be a Unit or null; any other object throws on the cast.
					this.invoke(( (global::battle.entities.Unit) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array baseArr) {
			baseArr.push("payload");
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace battle.triggers {
	/// <summary>
	/// Holds the newly created unit for UnitBirthTrigger actions. self is a Unit, so the setter
	/// below casts to Unit rather than Entity.
	/// </summary>
	public class BirthPayload : global::haxe.lang.HxObject {
		public BirthPayload(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public BirthPayload() {
			global::battle.triggers.BirthPayload.__hx_ctor_battle_triggers_BirthPayload(this);
		}
		
		
		protected static void __hx_ctor_battle_triggers_BirthPayload(global::battle.triggers.BirthPayload __hx_this) {
		}
		
		
		public global::battle.entities.Unit self;
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1280347020:
				{
					this.self = ((global::battle.entities.Unit) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1280347020:
				{
					return this.self;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array baseArr) {
			baseArr.push("self");
			base.__hx_getFields(baseArr);
		}
		
	}
}

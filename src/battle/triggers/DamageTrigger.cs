/*
 * Holds the actions to run when damage is dealt and passes each damage event on to them. The
 * constructor creates one DamagePayload bound to the given entity. Each invoke overwrites that
 * payload's attacker, damage and tag, then hands the same object to every action in the base list.
 * The __hx members let dynamic code read, set or call payload and invoke by field hash.
 */
namespace battle.triggers {
	public class DamageTrigger : global::battle.triggers.TriggerBase {
		public DamageTrigger(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// No base constructor is named, so the parameterless TriggerBase constructor runs first
		/// and triggerActions exists before the payload is built.
		/// </summary>
		public DamageTrigger(global::battle.entities.Entity self) {
			global::battle.triggers.DamageTrigger.__hx_ctor_battle_triggers_DamageTrigger(this, self);
		}
		
		
		protected static void __hx_ctor_battle_triggers_DamageTrigger(global::battle.triggers.DamageTrigger __hx_this, global::battle.entities.Entity self) {
			__hx_this.payload = new global::battle.triggers.DamagePayload();
			__hx_this.payload.self = self;
		}
		
		
		public global::battle.triggers.DamagePayload payload;
		
		/// <summary>
		/// Unlike the other triggers, this one writes the payload even when no action is
		/// registered. The loop reads length again on each pass, so an action added by a running
		/// action also runs in this same pass.
		/// </summary>
		public virtual void invoke(global::battle.entities.Entity attacker, int damage, int tag) {
			this.payload.attacker = attacker;
			this.payload.damage = damage;
			this.payload.tag = tag;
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
					this.payload = ((global::battle.triggers.DamagePayload) (@value) );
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
					this.invoke(( (global::battle.entities.Entity) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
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

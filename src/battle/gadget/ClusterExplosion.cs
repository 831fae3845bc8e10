/*
 * Implements a point gadget that, when executed at a point, damages every target found within
 * range after a random delay. It also fires a number of visual explosion callbacks at random
 * points around that spot. execute queries the target container, then schedules one damage timeout
 * per target and one exploided callback per explosion on the shared scheduler, and finally invokes
 * launched. Damage is rolled again for each hit in dealDamage, from the scaled base damage and its
 * two brackets. The other overrides expose fields and methods to the Haxe runtime's dynamic access
 * by name hash.
 */
using haxe.lang;
namespace battle.gadget{
	public class ClusterExplosion : global::battle.gadget.PointGadgetBase, PointGadget{
		public int period;
		
		public int delay;
		
		public int count;
		
		public int damage;
		
		public int damageLBracket;
		
		public int damageRBracket;
		
		/// <summary>
		/// Square of the range passed to the constructor; this is the value execute hands to
		/// targets.query.
		/// </summary>
		public int rangeSq;
		
		/// <summary>
		/// Half the range, rounded; explosion points are scattered up to this distance from the
		/// centre on each axis.
		/// </summary>
		public int visualRadius;
		
		public global::battle.common.BattleCollectionContainer targets;
		
		public global::battle.components.health.DamageDealer damageDealer;
		
		public global::battle.common.Scheduler scheduler;
		
		public global::battle.common.Random random;
		
		/// <summary>
		/// Optional callbacks, each skipped when null. launched receives the gadget's centre once
		/// per execute, and exploided receives each scattered explosion point when its timeout
		/// fires.
		/// </summary>
		public global::System.Action<int, int> launched;
		
		public global::System.Action<int, int> exploided;
		
		public ClusterExplosion(EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		public ClusterExplosion(global::battle.common.Scheduler scheduler, global::battle.common.BattleCollectionContainer targets, int range, int damage, int damageL, int damageR, int period, int delay, int count, global::battle.components.health.DamageDealer damageDealer, string defId, global::battle.common.Random random){
			global::battle.gadget.ClusterExplosion.__hx_ctor_battle_gadget_ClusterExplosion(this, scheduler, targets, range, damage, damageL, damageR, period, delay, count, damageDealer, defId, random);
		}
		
		
		/// <summary>
		/// Damage and both brackets are stored multiplied by HP_Impl_.ACCURANCY, so dealDamage
		/// rolls in those scaled units; period, delay and count are kept as given. Example: range
		/// 30 gives rangeSq 900 and visualRadius 15.
		/// </summary>
		protected static void __hx_ctor_battle_gadget_ClusterExplosion(global::battle.gadget.ClusterExplosion __hx_this, global::battle.common.Scheduler scheduler, global::battle.common.BattleCollectionContainer targets, int range, int damage, int damageL, int damageR, int period, int delay, int count, global::battle.components.health.DamageDealer damageDealer, string defId, global::battle.common.Random random){
			__hx_this.damageRBracket = 100;
			__hx_this.damageLBracket = 100;
			__hx_this.damage = 100;
			__hx_this.scheduler = scheduler;
			__hx_this.targets = targets;
			__hx_this.period = period;
			__hx_this.delay = delay;
			__hx_this.count = count;
			__hx_this.rangeSq = ( range * range );
			__hx_this.visualRadius = global::haxe.root.Math.round((range * 0.5));
			__hx_this.damage = ( damage * global::battle.common._HP.HP_Impl_.ACCURANCY );
			__hx_this.damageLBracket = ( damageL * global::battle.common._HP.HP_Impl_.ACCURANCY );
			__hx_this.damageRBracket = ( damageR * global::battle.common._HP.HP_Impl_.ACCURANCY );
			__hx_this.defId = defId;
			__hx_this.damageDealer = damageDealer;
			__hx_this.random = random;
		}
		
		
		/// <summary>
		/// Returns false unconditionally, so this gadget never reports itself blocked.
		/// </summary>
		public virtual   bool isBlocked(){
			return false;
		}
		
		
		/// <summary>
		/// Targets are fixed at the moment of the call, because the query result is copied into a
		/// list before anything is scheduled. Entities that enter the range afterwards are not hit,
		/// and each queued entity is still damaged even if it has left the range by the time its
		/// timeout fires.
		/// </summary>
		public virtual   void execute(int x, int y){
			 global::battle.gadget.ClusterExplosion _gthis = this;
			global::haxe.ds.List targetsQueue = new global::haxe.ds.List();
			this.targets.query(x, y, this.rangeSq, new global::battle.gadget.ClusterExplosion_execute_88__Fun(targetsQueue));
			global::haxe.ds._List.ListNode node = targetsQueue.h;
			while (( node != null )){
				global::battle.entities.BattleEntity target = ((global::battle.entities.BattleEntity) (node.item) );
				node = node.next;
				 // Each callback receives its own target reference through t, so every scheduled
				 // hit lands on the entity taken in that iteration.
				 global::battle.entities.BattleEntity t = default(global::battle.entities.BattleEntity);
				t = target;
				// Each target gets an independent delay between delay and delay + period, as
				// returned by random. Example: delay 200 and period 600 spread the hits between
				// 200 and 800.
				this.scheduler.addTimeout(this.random.random(this.delay, ( this.delay + this.period )), new global::battle.gadget.ClusterExplosion_execute_95__Fun(t, _gthis));
			}
			
			{
				int i = 0;
				int explosionCount = this.count;
				// count visual explosions are scheduled independently of the damage timeouts, so
				// visuals and hits are not synchronized; a count of zero or less schedules none.
				while (( i < explosionCount )){
					i = ( i + 1 );
					int timeout = this.random.random(this.delay, ( this.delay + this.period ));
					// Offsets are drawn separately for each axis, so explosion points fall within
					// a square of half-side visualRadius around (x, y). Example: x 100 and
					// visualRadius 15 give randX between 85 and 115.
					int randX = this.random.random(( x - this.visualRadius ), ( x + this.visualRadius ));
					int randY = this.random.random(( y - this.visualRadius ), ( y + this.visualRadius ));
					this.scheduler.addTimeout(timeout, new global::battle.gadget.ClusterExplosion_execute_102__Fun(randY, randX, _gthis));
				}
				
			}
			
			// launched runs only after all timeouts are scheduled, and it still runs when no
			// target was found.
			global::System.Action<int, int> onLaunched = this.launched;
			if (( onLaunched != null )) {
				onLaunched.Invoke(x, y);
			}
			
		}
		
		
		/// <summary>
		/// Rolls a fresh amount for each hit, between damage - damageLBracket and damage +
		/// damageRBracket. Example in scaled units: 1000 with brackets 200 and 300 gives 800 to
		/// 1300. The source passed to applyDamage is null.
		/// </summary>
		public virtual   void dealDamage(global::battle.entities.BattleEntity target){
			int damage = this.random.random(( this.damage - this.damageLBracket ), ( this.damage + this.damageRBracket ));
			this.damageDealer.applyDamage(null, target, damage);
		}
		
		
		/// <summary>
		/// Numeric setter for the int fields: the double is truncated toward zero by the cast, and
		/// the original double is returned.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash){
				case 501518447:
				{
					this.damage = ((int) (value) );
					return value;
				}

				
				case 513889125:
				{
					this.damageRBracket = ((int) (value) );
					return value;
				}

				
				case 991650049:
				{
					this.period = ((int) (value) );
					return value;
				}

				
				case 1198696107:
				{
					this.damageLBracket = ((int) (value) );
					return value;
				}

				
				case 1248019663:
				{
					this.count = ((int) (value) );
					return value;
				}

				
				case 1462163331:
				{
					this.delay = ((int) (value) );
					return value;
				}

				
				case 1738708923:
				{
					this.rangeSq = ((int) (value) );
					return value;
				}

				
				case 267777842:
				{
					this.visualRadius = ((int) (value) );
					return value;
				}

				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}

			}
			
		}
		
		
		/// <summary>
		/// Object setter: numeric fields go through the runtime's toInt, while references and
		/// callbacks use direct casts, so a value of the wrong type throws an InvalidCastException.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 158483003:
				{
					this.scheduler = ( (global::battle.common.Scheduler) (value) );
					
					return value;
				}

				
				case 267777842:
				{
					this.visualRadius = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 402709850:
				{
					this.exploided = ( (global::System.Action<int, int>) (value) );
					
					return value;
				}

				
				case 501518447:
				{
					this.damage = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 513889125:
				{
					this.damageRBracket = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 932127235:
				{
					this.random = ( (global::battle.common.Random) (value) );
					
					return value;
				}

				
				case 991650049:
				{
					this.period = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 1115589970:
				{
					this.launched = ( (global::System.Action<int, int>) (value) );
					
					return value;
				}

				
				case 1198696107:
				{
					this.damageLBracket = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 1248019663:
				{
					this.count = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 1403792360:
				{
					this.damageDealer = ( (global::battle.components.health.DamageDealer) (value) );
					
					return value;
				}

				
				case 1738708923:
				{
					this.rangeSq = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 1462163331:
				{
					this.delay = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 141030402:
				{
					this.targets = ( (global::battle.common.BattleCollectionContainer) (value) );
					
					return value;
				}

				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}
			
		}
		
		
		/// <summary>
		/// Fields are returned as stored, and the three methods are returned as closures bound to
		/// this instance.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 158483003:
				{
					return this.scheduler;
				}

				
				case 267777842:
				{
					return this.visualRadius;
				}

				
				case 1275922997:
				{
					return new global::haxe.lang.Closure(this, "execute", 1275922997);
				}

				
				case 402709850:
				{
					return this.exploided;
				}

				
				case 501518447:
				{
					return this.damage;
				}

				
				case 513889125:
				{
					return this.damageRBracket;
				}

				
				case 1224538146:
				{
					return new global::haxe.lang.Closure(this, "isBlocked", 1224538146);
				}

				
				case 1610193979:
				{
					return new global::haxe.lang.Closure(this, "dealDamage", 1610193979);
				}

				
				case 932127235:
				{
					return this.random;
				}

				
				case 991650049:
				{
					return this.period;
				}

				
				case 1115589970:
				{
					return this.launched;
				}

				
				case 1198696107:
				{
					return this.damageLBracket;
				}

				
				case 1248019663:
				{
					return this.count;
				}

				
				case 1403792360:
				{
					return this.damageDealer;
				}

				
				case 1738708923:
				{
					return this.rangeSq;
				}

				
				case 1462163331:
				{
					return this.delay;
				}

				
				case 141030402:
				{
					return this.targets;
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
				case 267777842:
				{
					return this.visualRadius;
				}

				
				case 501518447:
				{
					return this.damage;
				}

				
				case 513889125:
				{
					return this.damageRBracket;
				}

				
				case 991650049:
				{
					return this.period;
				}

				
				case 1198696107:
				{
					return this.damageLBracket;
				}

				
				case 1248019663:
				{
					return this.count;
				}

				
				case 1738708923:
				{
					return this.rangeSq;
				}

				
				case 1462163331:
				{
					return this.delay;
				}

				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}
			
		}
		
		
		/// <summary>
		/// execute converts both arguments with toInt, and dealDamage casts its argument to
		/// BattleEntity; both then return null, while isBlocked returns its bool.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, object[] dynargs){
			switch (hash){
				case 1224538146:
				{
					return this.isBlocked();
				}

				
				case 1275922997:
				{
					this.execute(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}

				
				case 1610193979:
				{
					this.dealDamage(( (global::battle.entities.BattleEntity) (dynargs[0]) ));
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
		/// Lists this class's fourteen field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array baseArr){
			baseArr.push("exploided");
			baseArr.push("launched");
			baseArr.push("random");
			baseArr.push("scheduler");
			baseArr.push("damageDealer");
			baseArr.push("targets");
			baseArr.push("visualRadius");
			baseArr.push("rangeSq");
			baseArr.push("damageRBracket");
			baseArr.push("damageLBracket");
			baseArr.push("damage");
			baseArr.push("count");
			baseArr.push("delay");
			baseArr.push("period");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}

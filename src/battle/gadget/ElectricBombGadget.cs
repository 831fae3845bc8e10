/*
 * Implements a point gadget that, when executed, announces its start at the given point and asks
 * the scheduler to run a callback after explosionDelay. Damage, both radii, the chain percentage
 * and the chain limit are stored at construction; damage is multiplied by HP_Impl_.ACCURANCY and
 * the others are kept as given. Three optional callbacks, started, exploaded and chainStart, let
 * observers follow the bomb, and each is checked for null before it is invoked. The remaining
 * overrides expose fields and methods to the Haxe runtime's dynamic access by name hash.
 */
using haxe.lang;
namespace battle.gadget{
	public class ElectricBombGadget : global::battle.gadget.PointGadgetBase, PointGadget{
		public int damage;
		
		/// <summary>
		/// Stored exactly as passed; the constructor does not range-check this or any other
		/// argument.
		/// </summary>
		public int chainPercent;
		
		public int explosionRadius;
		
		public int chainRadius;
		
		/// <summary>
		/// Delay handed to scheduler.addTimeout in execute.
		/// </summary>
		public int explosionDelay;
		
		public int maxChainCount;
		
		public global::battle.common.BattleCollectionContainer targets;
		
		public global::battle.components.health.DamageDealer damageDealer;
		
		public global::battle.common.Scheduler scheduler;
		
		/// <summary>
		/// Receives a source entity, a target entity and an index;
		/// ElectricBombGadget_execute_63__Fun forwards its three arguments here.
		/// </summary>
		public global::System.Action<global::battle.entities.BattleEntity, global::battle.entities.BattleEntity, int> chainStart;
		
		/// <summary>
		/// ElectricBombGadget_execute_64__Fun forwards an x, y pair here.
		/// </summary>
		public global::System.Action<int, int> exploaded;
		
		/// <summary>
		/// Invoked at the start of execute with the gadget's point, before the delay begins.
		/// </summary>
		public global::System.Action<int, int> started;
		
		public ElectricBombGadget(EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		public ElectricBombGadget(int damage, int explosionDelay, int chainPercent, int explosionRadius, int chainRadius, int maxChainCount, global::battle.common.BattleCollectionContainer targets, global::battle.components.health.DamageDealer damageDealer, global::battle.common.Scheduler scheduler, string defId){
			global::battle.gadget.ElectricBombGadget.__hx_ctor_battle_gadget_ElectricBombGadget(this, damage, explosionDelay, chainPercent, explosionRadius, chainRadius, maxChainCount, targets, damageDealer, scheduler, defId);
		}
		
		
		/// <summary>
		/// Only damage is scaled. explosionRadius and chainRadius are stored unchanged, whereas
		/// ClusterExplosion stores its range squared.
		/// </summary>
		protected static void __hx_ctor_battle_gadget_ElectricBombGadget(global::battle.gadget.ElectricBombGadget __hx_this, int damage, int explosionDelay, int chainPercent, int explosionRadius, int chainRadius, int maxChainCount, global::battle.common.BattleCollectionContainer targets, global::battle.components.health.DamageDealer damageDealer, global::battle.common.Scheduler scheduler, string defId){
			__hx_this.damage = ( damage * global::battle.common._HP.HP_Impl_.ACCURANCY );
			__hx_this.explosionDelay = explosionDelay;
			__hx_this.chainPercent = chainPercent;
			__hx_this.explosionRadius = explosionRadius;
			__hx_this.chainRadius = chainRadius;
			__hx_this.maxChainCount = maxChainCount;
			__hx_this.targets = targets;
			__hx_this.damageDealer = damageDealer;
			__hx_this.scheduler = scheduler;
			__hx_this.defId = defId;
		}
		
		
		/// <summary>
		/// started fires immediately, before anything is scheduled. The callback passed to
		/// addTimeout is built from y, x and this, and the scheduler runs it after explosionDelay.
		/// </summary>
		public virtual   void execute(int x, int y){
			 global::battle.gadget.ElectricBombGadget _gthis = this;
			global::System.Action<int, int> onStarted = this.started;
			if (( onStarted != null )) {
				onStarted.Invoke(x, y);
			}
			
			this.scheduler.addTimeout(this.explosionDelay, new global::battle.gadget.ElectricBombGadget_execute_61__Fun(y, x, _gthis));
		}
		
		
		/// <summary>
		/// Returns false unconditionally, so this gadget never reports itself blocked.
		/// </summary>
		public virtual   bool isBlocked(){
			return false;
		}
		
		
		/// <summary>
		/// Numeric setter for the six int fields: the double is truncated toward zero when cast,
		/// and the original double is returned. Other hashes go to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash){
				case 41373636:
				{
					this.chainPercent = ((int) (value) );
					return value;
				}

				
				case 456265779:
				{
					this.chainRadius = ((int) (value) );
					return value;
				}

				
				case 501518447:
				{
					this.damage = ((int) (value) );
					return value;
				}

				
				case 495820754:
				{
					this.maxChainCount = ((int) (value) );
					return value;
				}

				
				case 554333639:
				{
					this.explosionRadius = ((int) (value) );
					return value;
				}

				
				case 671307694:
				{
					this.explosionDelay = ((int) (value) );
					return value;
				}

				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}

			}
			
		}
		
		
		/// <summary>
		/// Object setter: ints go through the runtime's toInt, while references and the three
		/// callbacks use direct casts that throw InvalidCastException on a mismatched type.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 41373636:
				{
					this.chainPercent = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 456265779:
				{
					this.chainRadius = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 501518447:
				{
					this.damage = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 495820754:
				{
					this.maxChainCount = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 554333639:
				{
					this.explosionRadius = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 141030402:
				{
					this.targets = ( (global::battle.common.BattleCollectionContainer) (value) );
					
					return value;
				}

				
				case 158483003:
				{
					this.scheduler = ( (global::battle.common.Scheduler) (value) );
					
					return value;
				}

				
				case 313993314:
				{
					this.exploaded = ( (global::System.Action<int, int>) (value) );
					
					return value;
				}

				
				case 671307694:
				{
					this.explosionDelay = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 890972481:
				{
					this.started = ( (global::System.Action<int, int>) (value) );
					
					return value;
				}

				
				case 1403792360:
				{
					this.damageDealer = ( (global::battle.components.health.DamageDealer) (value) );
					
					return value;
				}

				
				case 1539607457:
				{
					this.chainStart = ( (global::System.Action<global::battle.entities.BattleEntity, global::battle.entities.BattleEntity, int>) (value) );
					
					return value;
				}

				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}
			
		}
		
		
		/// <summary>
		/// Returns stored values as they are, and binds execute and isBlocked as closures over this
		/// instance.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 41373636:
				{
					return this.chainPercent;
				}

				
				case 456265779:
				{
					return this.chainRadius;
				}

				
				case 501518447:
				{
					return this.damage;
				}

				
				case 495820754:
				{
					return this.maxChainCount;
				}

				
				case 554333639:
				{
					return this.explosionRadius;
				}

				
				case 1275922997:
				{
					return new global::haxe.lang.Closure(this, "execute", 1275922997);
				}

				
				case 141030402:
				{
					return this.targets;
				}

				
				case 158483003:
				{
					return this.scheduler;
				}

				
				case 1224538146:
				{
					return new global::haxe.lang.Closure(this, "isBlocked", 1224538146);
				}

				
				case 313993314:
				{
					return this.exploaded;
				}

				
				case 671307694:
				{
					return this.explosionDelay;
				}

				
				case 890972481:
				{
					return this.started;
				}

				
				case 1403792360:
				{
					return this.damageDealer;
				}

				
				case 1539607457:
				{
					return this.chainStart;
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}
			
		}
		
		
		/// <summary>
		/// Numeric getter: the six int fields are returned widened to double.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
				case 41373636:
				{
					return this.chainPercent;
				}

				
				case 456265779:
				{
					return this.chainRadius;
				}

				
				case 501518447:
				{
					return this.damage;
				}

				
				case 495820754:
				{
					return this.maxChainCount;
				}

				
				case 554333639:
				{
					return this.explosionRadius;
				}

				
				case 671307694:
				{
					return this.explosionDelay;
				}

				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}
			
		}
		
		
		/// <summary>
		/// execute takes its two coordinates through toInt and returns null, and isBlocked returns
		/// its bool; unknown hashes go to the base class.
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

				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}

			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists the twelve field names of this class before the base class appends its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array baseArr){
			baseArr.push("started");
			baseArr.push("exploaded");
			baseArr.push("chainStart");
			baseArr.push("scheduler");
			baseArr.push("damageDealer");
			baseArr.push("targets");
			baseArr.push("maxChainCount");
			baseArr.push("explosionDelay");
			baseArr.push("chainRadius");
			baseArr.push("explosionRadius");
			baseArr.push("chainPercent");
			baseArr.push("damage");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}

/*
 * Decides a battle-finish condition by time: resolved turns true once the time provider's current
 * time reaches the stored end time. The end time is the battleDuration passed at construction,
 * compared directly with timeProvider.time, with no start time added to it. The remaining
 * overrides expose endTime, timeProvider and resolved to the Haxe runtime's dynamic access by name
 * hash, with separate numeric paths for endTime.
 */
using haxe.lang;
namespace battle.finishchecker{
	public class TimeLeftChecker : HxObject, Checker{
		public int endTime;
		
		public global::battle.common.TimeProvider timeProvider;
		
		public TimeLeftChecker(EmptyObject empty){
		}
		
		public TimeLeftChecker(global::battle.common.TimeProvider timeProvider, int battleDuration){
			global::battle.finishchecker.TimeLeftChecker.__hx_ctor_battle_finishchecker_TimeLeftChecker(this, timeProvider, battleDuration);
		}
		
		
		protected static void __hx_ctor_battle_finishchecker_TimeLeftChecker(global::battle.finishchecker.TimeLeftChecker __hx_this, global::battle.common.TimeProvider timeProvider, int battleDuration){
			__hx_this.endTime = battleDuration;
			__hx_this.timeProvider = timeProvider;
		}
		
		
		/// <summary>
		/// Reaching the end time exactly counts as resolved. Example: with endTime 60000, a time of
		/// 59999 gives false and 60000 gives true.
		/// </summary>
		public virtual bool resolved(){
			return ( this.timeProvider.time >= this.endTime );
		}
		
		
		/// <summary>
		/// Numeric setter: the double is cast to int, which truncates toward zero, so 12.9 stores
		/// 12. The value returned is the original double, not the stored int.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash){
				case 790726024:
				{
					this.endTime = ((int) (value) );
					return value;
				}

				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}

			}
			
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 790726024:
				{
					// The object setter path converts through the runtime's toInt instead of a
					// direct cast.
					this.endTime = global::haxe.lang.Runtime.toInt(value);
					
					return value;
				}

				
				case 1003933278:
				{
					this.timeProvider = ( (global::battle.common.TimeProvider) (value) );
					
					return value;
				}

				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 212892664:
				{
					return new global::haxe.lang.Closure(this, "resolved", 212892664);
				}

				
				case 790726024:
				{
					return this.endTime;
				}

				
				case 1003933278:
				{
					return this.timeProvider;
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}
			
		}
		
		
		/// <summary>
		/// Numeric getter: endTime is returned widened to double.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
				case 790726024:
				{
					return this.endTime;
				}

				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}
			
		}
		
		
		public override   object __hx_invokeField(string field, int hash, object[] dynargs){
			switch (hash){
				case 212892664:
				{
					return this.resolved();
				}

				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}

			}
			
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array baseArr){
			baseArr.push("timeProvider");
			baseArr.push("endTime");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}

/*
 * Decides a battle-finish condition that holds when every squad in the squad collection is empty
 * and the unit collection's count is zero or below. Both collections are kept by reference, so
 * resolved sees their state at the moment of each call. The other overrides expose the fields and
 * resolved to the Haxe runtime's dynamic access by name hash.
 */
using haxe.lang;
namespace battle.finishchecker{
	public class HasNoUnitsLeft : HxObject, Checker{
		public global::battle.common.UnitCollection unitCollection;
		
		public global::battle.squads.SquadCollection squadCollection;
		
		public HasNoUnitsLeft(EmptyObject empty){
		}
		
		public HasNoUnitsLeft(global::battle.common.UnitCollection unitCollection, global::battle.squads.SquadCollection squadCollection){
			global::battle.finishchecker.HasNoUnitsLeft.__hx_ctor_battle_finishchecker_HasNoUnitsLeft(this, unitCollection, squadCollection);
		}
		
		
		protected static void __hx_ctor_battle_finishchecker_HasNoUnitsLeft(global::battle.finishchecker.HasNoUnitsLeft __hx_this, global::battle.common.UnitCollection unitCollection, global::battle.squads.SquadCollection squadCollection){
			__hx_this.unitCollection = unitCollection;
			__hx_this.squadCollection = squadCollection;
		}
		
		
		public virtual bool resolved(){
			// cond starts true, so a squad map with no entries leaves only the unit count to
			// decide. The loop clears it and stops at the first squad that is not empty.
			bool cond = true;
			object squadIds = new global::haxe.ds._StringMap.StringMapKeyIterator(((global::haxe.ds.StringMap) ((object) (this.squadCollection.squads)) ));
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(squadIds, "hasNext", 407283053, null))) {
				string squadId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(squadIds, "next", 1224901875, null));
				if ( ! (this.squadCollection.get(squadId).isEmpty()) ) {
					cond = false;
					break;
				}
				
			}
			
			// Using <= rather than == also treats a negative count as no units left. Example: all
			// squads empty and count 0 gives true; all squads empty and count 2 gives false.
			return ( cond && ( this.unitCollection.count <= 0 ) );
		}
		
		
		/// <summary>
		/// Assigns by name hash with a direct cast and returns the value passed in; other hashes go
		/// to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 589442488:
				{
					this.squadCollection = ( (global::battle.squads.SquadCollection) (value) );
					
					return value;
				}

				
				case 1953327618:
				{
					this.unitCollection = ( (global::battle.common.UnitCollection) (value) );
					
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

				
				case 589442488:
				{
					return this.squadCollection;
				}

				
				case 1953327618:
				{
					return this.unitCollection;
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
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
			baseArr.push("squadCollection");
			baseArr.push("unitCollection");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}

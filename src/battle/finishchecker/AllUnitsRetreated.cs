/*
 * Decides a battle-finish condition: resolved reports true only when every squad in the squad
 * collection and every unit in the unit collection has retreated. Both collections are kept by
 * reference from construction, so each call to resolved reads their current contents. The
 * remaining overrides expose the two fields and resolved to the Haxe runtime's dynamic get, set,
 * invoke and field listing by name hash.
 */
using haxe.lang;
namespace battle.finishchecker{
	public class AllUnitsRetreated : HxObject, Checker{
		public global::battle.common.UnitCollection unitCollection;
		
		public global::battle.squads.SquadCollection squadCollection;
		
		public AllUnitsRetreated(EmptyObject empty){
		}
		
		public AllUnitsRetreated(global::battle.common.UnitCollection unitCollection, global::battle.squads.SquadCollection squadCollection){
			global::battle.finishchecker.AllUnitsRetreated.__hx_ctor_battle_finishchecker_AllUnitsRetreated(this, unitCollection, squadCollection);
		}
		
		
		protected static void __hx_ctor_battle_finishchecker_AllUnitsRetreated(global::battle.finishchecker.AllUnitsRetreated __hx_this, global::battle.common.UnitCollection unitCollection, global::battle.squads.SquadCollection squadCollection){
			__hx_this.unitCollection = unitCollection;
			__hx_this.squadCollection = squadCollection;
		}
		
		
		/// <summary>
		/// Checks squads first, then units, and returns false at the first one not yet retreated.
		/// With no squads and a unit count of zero, both loops are skipped and the result is true,
		/// so an empty battle counts as resolved.
		/// </summary>
		public virtual bool resolved(){
			object squadIds = new global::haxe.ds._StringMap.StringMapKeyIterator(((global::haxe.ds.StringMap) ((object) (this.squadCollection.squads)) ));
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(squadIds, "hasNext", 407283053, null))) {
				string squadId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(squadIds, "next", 1224901875, null));
				if ( ! (this.squadCollection.get(squadId).isRetreated()) ) {
					return false;
				}
				
			}
			
			global::battle.common.UnitCollection collection = this.unitCollection;
			// Only the first count entries of units are read, so count, not the array length,
			// bounds the live units. Each entry is cast to AttackerUnit, so an entry of another
			// type throws an InvalidCastException.
			int unitCount = collection.count;
			global::haxe.root.Array units = collection.units;
			int index = 0;
			while (( index < unitCount )){
				object item = units.__get(index);
				index = ( index + 1 );
				global::battle.entities.AttackerUnit unit = ( (global::battle.entities.AttackerUnit) (item) );
				if ( ! (unit.retreated) ) {
					return false;
				}
				
			}
			
			return true;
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
		
		
		/// <summary>
		/// Appends this class's two field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array baseArr){
			baseArr.push("squadCollection");
			baseArr.push("unitCollection");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}

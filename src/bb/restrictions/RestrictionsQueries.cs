/*
 * Decides whether a restriction object is met by reading the state in storage.data: each field of
 * the restriction names a condition kind and its value holds that kind's settings.
 * getUnsatisfiedRestriction walks the kinds in field order and asks met about each, stopping at
 * the first that fails. isRestricted and ensureRestricted both build on that one result, the first
 * turning it into a bool and the second throwing with it; nothing here writes to the state.
 */
namespace bb.restrictions {
	/// <summary>
	/// Checks a restriction (the structure of slapi.data.RestrictionDef) against the state. The
	/// conditions checked: playerLevel (player.level at least), mapItems (an item of each
	/// definition at least at that level), itemsMinimalCount (at least that many items of each
	/// definition), certainResearchesLevels (researches.&lt;id&gt;.level at least, 0 with no entry)
	/// and itemsState (an item of each definition in that state); any other condition is reported
	/// unmet.
	/// </summary>
	public class RestrictionsQueries : global::haxe.lang.HxObject, global::bb.restrictions.IRestrictionsQueries, global::bb.restrictions.RestrictionChecker {
		public RestrictionsQueries(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public RestrictionsQueries(global::data.DataStorage storage) {
			this.storage = storage;
		}
		
		
		public global::data.DataStorage storage;
		
		/// <summary>
		/// The first unmet condition, {&lt;kind&gt;: &lt;its settings&gt;}, or null when all are met.
		/// </summary>
		public virtual object getUnsatisfiedRestriction(object r) {
			// Kinds are checked in the order Reflect.fields gives them, so when several are unmet
			// only the first in that order is reported; an empty restriction has no kinds and
			// yields null.
			global::haxe.root.Array kinds = global::haxe.root.Reflect.fields(r);
			for (int i = 0; ( i < kinds.length ); i++) {
				string kind = global::haxe.lang.Runtime.toString(kinds[i]);
				object settings = global::haxe.root.Reflect.field(r, kind);
				if ( ! (this.met(kind, settings)) ) {
					// The result has a single field, e.g. {playerLevel: 6} when the player is
					// below level 6.
					return global::haxe.root._DynamicObject.DynamicObject_Impl_.make(kind, settings);
				}
				
			}
			
			return null;
		}
		
		
		bool met(string kind, object settings) {
			switch (kind) {
				case "playerLevel":
				{
					// Met at equality: player level 6 with settings 6 passes, level 5 fails.
					return ( global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.storage.data, "player"), "level")) >= global::haxe.lang.Runtime.toInt(settings) );
				}
				
				// Both kinds share one scan that gathers, per definition, the item count and the
				// highest item level; only the test after the scan differs.
				case "mapItems":
				case "itemsMinimalCount":
				{
					global::haxe.root.Array defIds = global::haxe.root.Reflect.fields(settings);
					for (int i = 0; ( i < defIds.length ); i++) {
						string defId = global::haxe.lang.Runtime.toString(defIds[i]);
						int wanted = global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(settings, defId));
						int count = 0;
						// Starting at -1 means a definition with no items fails any mapItems level
						// of 0 or more.
						int level = -1;
						// The item list is fetched anew for each definition.
						global::haxe.root.Array items = global::bb.dataAccessors.map.MapStorage.getAllItems(this.storage);
						for (int j = 0; ( j < items.length ); j++) {
							if (( global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(items[j], "defId")) == defId )) {
								count++;
								level = global::System.Math.Max(level, global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(items[j], "level")));
							}
							
						}
						
						// Example: items of one definition at levels 2 and 4 with wanted 3:
						// mapItems passes, since the highest level 4 reaches 3, while
						// itemsMinimalCount fails, since only 2 items exist.
						if (( (( kind == "mapItems" )) ? (( level < wanted )) : (( count < wanted )) )) {
							return false;
						}
						
					}
					
					return true;
				}
				
				case "certainResearchesLevels":
				{
					global::haxe.root.Array researchIds = global::haxe.root.Reflect.fields(settings);
					for (int i = 0; ( i < researchIds.length ); i++) {
						string researchId = global::haxe.lang.Runtime.toString(researchIds[i]);
						object research = global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.storage.data, "researches"), researchId);
						// A research with no entry counts as level 0, so a requirement of 0 passes
						// without one.
						int level = ( (( research != null )) ? (global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(research, "level"))) : (0) );
						if (( level < global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(settings, researchId)) )) {
							return false;
						}
						
					}
					
					return true;
				}
				
				case "itemsState":
				{
					global::haxe.root.Array defIds = global::haxe.root.Reflect.fields(settings);
					global::haxe.root.Array items = global::bb.dataAccessors.map.MapStorage.getAllItems(this.storage);
					for (int i = 0; ( i < defIds.length ); i++) {
						string defId = global::haxe.lang.Runtime.toString(defIds[i]);
						string wanted = global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(settings, defId));
						bool found = false;
						for (int j = 0; ( j < items.length ); j++) {
							object state = global::haxe.root.Reflect.field(items[j], "state");
							// An item without a state never matches; the scan does not stop at the
							// first match, but the result is the same.
							if (( ( global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(items[j], "defId")) == defId ) && ( state != null ) && ( global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(state, "type")) == wanted ) )) {
								found = true;
							}
							
						}
						
						if ( ! (found) ) {
							return false;
						}
						
					}
					
					return true;
				}
				
				// Unknown kinds count as unmet, so a kind this switch does not name blocks rather
				// than passes.
				default:
				{
					return false;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// True when some condition is unmet, so true means the restriction still blocks; an empty
		/// restriction gives false.
		/// </summary>
		public virtual bool isRestricted(object r) {
			return ( this.getUnsatisfiedRestriction(r) != null );
		}
		
		
		/// <summary>
		/// Throws when the restriction is not met.
		/// </summary>
		public virtual void ensureRestricted(object restriction) {
			object unmet = this.getUnsatisfiedRestriction(restriction);
			if (( unmet != null )) {
				// The message carries the unmet condition as JSON, e.g. Restriction not met:
				// {"playerLevel":6}.
				throw global::haxe.lang.HaxeException.wrap(( "Restriction not met: " + global::haxe.format.JsonPrinter.print(unmet, null, null) ));
			}
			
		}
		
		
	}
}

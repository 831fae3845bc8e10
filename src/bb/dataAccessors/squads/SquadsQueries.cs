/*
 * Answers read-only questions about squads by combining mutable save data in DataStorage with
 * static unit, squad and research definitions from DefAccessor. Most lookups start at getSquad,
 * which resolves squads.squads[squadId] and throws when it is absent. Level and item lookups
 * follow the squad's linkedItem (location, id) into maps[location].items[id]. getRecruitData turns
 * the squad level, the unit's research level and its creation data into a count, cost and time,
 * and getChangeUnitsData extends that record with a refund for the units being replaced. Time
 * values are converted through ResourceExchangeQueries.exchangeTime with the "recruiting" kind,
 * and the three reference fields must be set before any query runs.
 */
namespace bb.dataAccessors.squads {
	public class SquadsQueries : haxe.lang.HxObject {
		/// <summary>
		/// Used only for exchangeTime conversions in getRecruitData and getSpeedUpCost.
		/// </summary>
		public bb.dataAccessors.resources.ResourceExchangeQueries resourceExchange;
		/// <summary>
		/// Static definitions: units split into "attack" and "defense" groups, squad definitions
		/// with per-level entries, and research definitions.
		/// </summary>
		public global::data.DefAccessor defs;
		/// <summary>
		/// Save data; every query reads dataStorage.data afresh, so results reflect its contents at
		/// the moment of the call and nothing is cached here.
		/// </summary>
		public global::data.DataStorage dataStorage;
		/// <summary>
		/// Leaves all three fields null, so queries fail until they are assigned, for example
		/// through __hx_setField.
		/// </summary>
		public SquadsQueries(haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// Delegates to the static helper so the same initialisation can also run on an instance
		/// created through the empty constructor.
		/// </summary>
		public SquadsQueries(global::data.DataStorage dataStorage, global::data.DefAccessor defs, bb.dataAccessors.resources.ResourceExchangeQueries resourceExchangeQueries) {
			unchecked {
				bb.dataAccessors.squads.SquadsQueries.__hx_ctor_bb_dataAccessors_squads_SquadsQueries(this, dataStorage, defs, resourceExchangeQueries);
			}
		}
		
		
		/// <summary>
		/// Stores the references as given with no null checks, so a null argument only shows up
		/// later as an error inside the first query that uses it.
		/// </summary>
		protected static void __hx_ctor_bb_dataAccessors_squads_SquadsQueries(bb.dataAccessors.squads.SquadsQueries __hx_this, global::data.DataStorage dataStorage, global::data.DefAccessor defs, bb.dataAccessors.resources.ResourceExchangeQueries resourceExchangeQueries) {
			unchecked {
				__hx_this.resourceExchange = resourceExchangeQueries;
				__hx_this.defs = defs;
				__hx_this.dataStorage = dataStorage;
			}
		}
		
		
		/// <summary>
		/// Divides capacity by requiredSpace as a double and truncates the quotient back to int,
		/// e.g. capacity 100 and requiredSpace 30 give 3.33, which becomes 3. creationData is the
		/// record built by getUnitCreationData, which carries requiredSpace at its top level.
		/// </summary>
		public virtual int calculateUnitsInSquadCapacity(object squadLevelDef, object creationData) {
			unchecked {
				return (int) ((int) (global::haxe.lang.Runtime.getField_f(squadLevelDef, "capacity", 1136329018, true)) / ((double) ((int) (global::haxe.lang.Runtime.getField_f(creationData, "requiredSpace", 975901415, true)))));
			}
		}
		
		
		/// <summary>
		/// Derives the id from the number of keys already in the squads container: with 3 squads
		/// stored, the new id is "4". Throws when the squads container is missing.
		/// </summary>
		public virtual string getNewSquadId() {
			unchecked {
				object squadsStorage = global::haxe.lang.Runtime.getField(this.dataStorage.data, "squads", 1492251769, true);
				object squads = (squadsStorage != null) ? global::haxe.lang.Runtime.getField(squadsStorage, "squads", 1492251769, true) : null;
				if (squads == null) {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/dataAccessors/squads/SquadsQueries.hx:30: characters 22-59)");
				}
				
				return global::data._Ids.SquadId_Impl_._new(global::haxe.root.Std.@string(global::haxe.root.Reflect.fields(squads).length + 1));
			}
		}
		
		
		/// <summary>
		/// Tolerates missing data: returns 0 if the storage, the squad or its units record is
		/// absent, or if the units are of another defId. A squad holds one units record, with one
		/// defId and a count.
		/// </summary>
		public virtual int getUnitCount(string squadId, string unitDefId) {
			unchecked {
				object squadsStorage = global::haxe.lang.Runtime.getField(this.dataStorage.data, "squads", 1492251769, true);
				object squad = (squadsStorage != null) ? global::haxe.lang.Runtime.getField(squadsStorage, "squads", 1492251769, true) : null;
				object squad1 = (squad != null) ? global::haxe.root.Reflect.@field(squad, squadId) : null;
				object unit = (squad1 != null) ? global::haxe.lang.Runtime.getField(squad1, "units", 652700015, true) : null;
				int def = 0;
				// Compares the stored defId as a string, so only an exact id match counts the
				// units.
				if (unit != null && global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(unit, "defId", 1461859584, true)) == unitDefId) {
					def = (int) (global::haxe.lang.Runtime.getField_f(unit, "count", 1248019663, true));
				}
				
				return def;
			}
		}
		
		
		/// <summary>
		/// Chooses the pricing path: if the squad already holds units of a different type, the
		/// change path is used, which also computes a refund; if it is empty or holds the same
		/// type, the plain recruit path is used. For example, a squad of "a" asked for "a" gets
		/// recruit data, and asked for "b" gets change data. Throws through getSquad when the squad
		/// is missing.
		/// </summary>
		public virtual object getSquadRecrutData(string squadId, string unitDefId) {
			unchecked {
				object squad = this.getSquad(squadId);
				string curUnitDefId = (global::haxe.lang.Runtime.getField(squad, "units", 652700015, true) != null) ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(squad, "units", 652700015, true), "defId", 1461859584, true)) : null;
				return (global::haxe.lang.Runtime.getField(squad, "units", 652700015, true) != null && curUnitDefId != unitDefId) ? this.getChangeUnitsData(squadId, unitDefId) : this.getRecruitData(squadId, unitDefId);
			}
		}
		
		
		/// <summary>
		/// Looks the unit up only in the "attack" group and reads the level of its research from
		/// save data. Returns 0 when that research has no save entry, and the result is used as an
		/// index into a levels array, so 0 selects the first entry.
		/// </summary>
		public virtual int getUnitLevel(string unitDefId) {
			unchecked {
				object def = global::haxe.root.Reflect.@field(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.defs.get_units(), "attack", 1611660232, true), "units", 652700015, true), unitDefId);
				object researches = global::haxe.lang.Runtime.getField(this.dataStorage.data, "researches", 571764873, true);
				object unitResearch = (researches != null) ? global::haxe.root.Reflect.@field(researches, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(def, "research", 1130777435, true))) : null;
				return (unitResearch != null) ? (int) (global::haxe.lang.Runtime.getField_f(unitResearch, "level", 1919096196, true)) : 0;
			}
		}
		
		
		/// <summary>
		/// Tries the "attack" group first and falls back to "defense", so an id present in both
		/// resolves to the attack definition. Returns null when neither group has it.
		/// </summary>
		public virtual object getUnitDef(string unitDefId) {
			unchecked {
				object def = global::haxe.root.Reflect.@field(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.defs.get_units(), "attack", 1611660232, true), "units", 652700015, true), unitDefId);
				if (def == null) {
					def = global::haxe.root.Reflect.@field(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.defs.get_units(), "defense", 509831552, true), "units", 652700015, true), unitDefId);
				}
				
				return def;
			}
		}
		
		
		/// <summary>
		/// A squad's level is the level of the map item it is linked to:
		/// maps[linkedItem.location].items[linkedItem.id as string].level. The numeric id is cast
		/// to int before it becomes a key, so 7.0 looks up "7".
		/// </summary>
		public virtual int getSquadLevel(string squadId) {
			unchecked {
				object squad = this.getSquad(squadId);
				object map = global::haxe.lang.Runtime.getField(this.dataStorage.data, "maps", 1213611607, true);
				object itemsSquadMap = (map != null) ? global::haxe.root.Reflect.@field(map, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(squad, "linkedItem", 1078637708, true), "location", 1699114549, true))) : null;
				object itemsSquad = (itemsSquadMap != null) ? global::haxe.lang.Runtime.getField(itemsSquadMap, "items", 1108126720, true) : null;
				object item = (itemsSquad != null) ? global::haxe.root.Reflect.@field(itemsSquad, global::haxe.root.Std.@string((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(squad, "linkedItem", 1078637708, true), "id", 23515, true)))) : null;
				// getField_f yields a number, so level is null only when an earlier lookup in the
				// chain failed; any break in the chain ends in the throw below.
				object level = (item != null) ? global::haxe.lang.Runtime.getField_f(item, "level", 1919096196, true) : null;
				if (level == null) {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/dataAccessors/squads/SquadsQueries.hx:87: characters 36-124)");
				}
				
				return global::haxe.lang.Runtime.toInt(level);
			}
		}
		
		
		/// <summary>
		/// Central checked lookup used by most other queries: unlike getUnits and getSquads, which
		/// return null, it throws when the storage, the container or the squad is missing.
		/// </summary>
		public virtual object getSquad(string squadId) {
			unchecked {
				object squadsStorage = global::haxe.lang.Runtime.getField(this.dataStorage.data, "squads", 1492251769, true);
				object squad = (squadsStorage != null) ? global::haxe.lang.Runtime.getField(squadsStorage, "squads", 1492251769, true) : null;
				object squad1 = (squad != null) ? global::haxe.root.Reflect.@field(squad, squadId) : null;
				if (squad1 == null) {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/dataAccessors/squads/SquadsQueries.hx:92: characters 21-67)");
				}
				
				return squad1;
			}
		}
		
		
		/// <summary>
		/// Returns the squad's single units record, or null at any missing step, including an
		/// unknown squadId.
		/// </summary>
		public virtual object getUnits(string squadId) {
			unchecked {
				object squadsStorage = global::haxe.lang.Runtime.getField(this.dataStorage.data, "squads", 1492251769, true);
				object squad = (squadsStorage != null) ? global::haxe.lang.Runtime.getField(squadsStorage, "squads", 1492251769, true) : null;
				object squad1 = (squad != null) ? global::haxe.root.Reflect.@field(squad, squadId) : null;
				return (squad1 != null) ? global::haxe.lang.Runtime.getField(squad1, "units", 652700015, true) : null;
			}
		}
		
		
		/// <summary>
		/// Returns the container keyed by squad id, or null if squad storage is absent.
		/// </summary>
		public virtual object getSquads() {
			unchecked {
				object squadsStorage = global::haxe.lang.Runtime.getField(this.dataStorage.data, "squads", 1492251769, true);
				object squads = (squadsStorage != null) ? global::haxe.lang.Runtime.getField(squadsStorage, "squads", 1492251769, true) : null;
				return squads;
			}
		}
		
		
		/// <summary>
		/// Packs the unit definition's creationData and its requiredSpace into one dynamic record.
		/// getRecruitData reads it back as unitCreationData, and calculateUnitsInSquadCapacity
		/// reads it as requiredSpace. Only the "attack" group is searched.
		/// </summary>
		public virtual object getUnitCreationData(string unitDefId) {
			unchecked {
				object unitDef = global::haxe.root.Reflect.@field(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.defs.get_units(), "attack", 1611660232, true), "units", 652700015, true), unitDefId);
				int unitSize = (int) (global::haxe.lang.Runtime.getField_f(unitDef, "requiredSpace", 975901415, true));
				object creationData = global::haxe.lang.Runtime.getField(unitDef, "creationData", 2030306793, true);
				return new global::haxe.lang.DynamicObject(new int[]{1116197517}, new object[]{creationData}, new int[]{975901415}, new double[]{unitSize});
			}
		}
		
		
		/// <summary>
		/// Builds recruit pricing. The squad level indexes the squad definition's levels, and the
		/// unit's research level indexes the creation data's levels. Capacity divided by space
		/// gives the full count, and existing units of the same type are subtracted. Example:
		/// capacity 100 and space 10 give count 10; with 4 units of the same type already there,
		/// recount is 6, cost is the level cost times 6, and a per-unit duration of 30 gives a
		/// total of 180.
		/// </summary>
		public virtual object getRecruitData(string squadId, string unitDefId) {
			unchecked {
				object squad = this.getSquad(squadId);
				int squadLevel = this.getSquadLevel(squadId);
				object squadDef = global::haxe.root.Reflect.@field(this.defs.get_squads(), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(squad, "defId", 1461859584, true)));
				// The squad level from the linked map item is used directly as the array index,
				// with no offset.
				object squadLevelDef = ((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(squadDef, "levels", 609205871, true))).__get(squadLevel);
				object unitCreationData = this.getUnitCreationData(unitDefId);
				object unitLevelDef = ((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(unitCreationData, "unitCreationData", 1116197517, true), "levels", 609205871, true))).__get(this.getUnitLevel(unitDefId));
				int count = this.calculateUnitsInSquadCapacity(squadLevelDef, unitCreationData);
				// Stays at the full count when the squad is empty or holds another type, since in
				// the change case the whole squad is re-recruited.
				int recount = count;
				if (global::haxe.lang.Runtime.getField(squad, "units", 652700015, true) != null && global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(squad, "units", 652700015, true), "defId", 1461859584, true)) == unitDefId) {
					recount = count - (int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(squad, "units", 652700015, true), "count", 1248019663, true));
				}
				
				// ResourceTools.mul scales the per-unit cost resources by the number of units
				// still to recruit.
				object cost = bb.tools.ResourceTools.mul(global::haxe.lang.Runtime.getField(unitLevelDef, "cost", 1103412813, true), recount);
				int time = default(int);
				double value = global::haxe.lang.Runtime.getField_f(unitLevelDef, "duration", 344854356, true) * recount;
				// The total duration is passed as both arguments, whereas getSpeedUpCost passes a
				// remaining span and a total span separately.
				time = this.resourceExchange.exchangeTime(value, value, "recruiting");
				object recruitData = default(object);
				double duration = global::haxe.lang.Runtime.getField_f(unitLevelDef, "duration", 344854356, true);
				// The record carries the cost and unitDefId, plus five numbers: total duration,
				// per-unit duration, recount, exchanged time and the full capacity count.
				recruitData = new global::haxe.lang.DynamicObject(new int[]{1103412813, 1443183580}, new object[]{cost, unitDefId}, new int[]{344854356, 1026889888, 1248019663, 1552172494, 1954584459}, new double[]{value, duration, recount, time, count});
				object unitDef = global::haxe.root.Reflect.@field(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.defs.get_units(), "attack", 1611660232, true), "units", 652700015, true), unitDefId);
				object researches = global::haxe.lang.Runtime.getField(this.dataStorage.data, "researches", 571764873, true);
				// When the unit's research has no save entry yet, the restriction of that
				// research's first level is copied into the record. The field is only added when
				// the restriction exists, so callers must treat it as optional.
				if (((researches != null) ? global::haxe.root.Reflect.@field(researches, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(unitDef, "research", 1130777435, true))) : null) == null) {
					object restriction = global::haxe.lang.Runtime.getField(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.@field(global::haxe.lang.Runtime.getField(this.defs.get_research(), "researches", 571764873, true), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(unitDef, "research", 1130777435, true))), "levels", 609205871, true))).__get(0), "restriction", 996864012, true);
					if (restriction != null) {
						global::haxe.lang.Runtime.setField(recruitData, "restriction", 996864012, restriction);
					}
				}
				
				return recruitData;
			}
		}
		
		
		/// <summary>
		/// Follows the same linkedItem path as getSquadLevel but returns the whole map item,
		/// throwing if the item cannot be found.
		/// </summary>
		public virtual object getLinkedItem(string squadId) {
			unchecked {
				object squad = this.getSquad(squadId);
				object map = global::haxe.lang.Runtime.getField(this.dataStorage.data, "maps", 1213611607, true);
				object itemsSquadMap = (map != null) ? global::haxe.root.Reflect.@field(map, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(squad, "linkedItem", 1078637708, true), "location", 1699114549, true))) : null;
				object itemsSquad = (itemsSquadMap != null) ? global::haxe.lang.Runtime.getField(itemsSquadMap, "items", 1108126720, true) : null;
				object item = (itemsSquad != null) ? global::haxe.root.Reflect.@field(itemsSquad, global::haxe.root.Std.@string((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(squad, "linkedItem", 1078637708, true), "id", 23515, true)))) : null;
				object def;
				if (item == null) {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/dataAccessors/squads/SquadsQueries.hx:150: characters 16-98)");
				}
				
				def = item;
				return def;
			}
		}
		
		
		/// <summary>
		/// Prices finishing the training early. The linked item's state must be "training" or the
		/// method throws. The remaining span (endTime - time) is exchanged against the whole span
		/// (endTime - lastUpdateTime, with a missing lastUpdateTime counted as 0). Example: endTime
		/// 1000, time 700 and lastUpdateTime 400 give exchangeTime(300, 600, "recruiting").
		/// </summary>
		public virtual int getSpeedUpCost(string squadId, double time) {
			unchecked {
				object item = this.getLinkedItem(squadId);
				if (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "state", 67859985, true), "type", 1292432058, true)) != "training") {
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Linked item state ", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "state", 67859985, true), "type", 1292432058, true))), " is not equal ItemStateType.Training"));
				}
				
				// endTime is required; a state without it throws rather than being priced.
				object endTime = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "state", 67859985, true), "endTime", 790726024, true);
				double endTime1 = default(double);
				if (endTime == null) {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/dataAccessors/squads/SquadsQueries.hx:158: characters 24-55)");
				}
				
				endTime1 = global::haxe.lang.Runtime.toDouble(endTime);
				object lastUpdateTime = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "state", 67859985, true), "lastUpdateTime", 2033732780, true);
				// Re-reads the same endTime with the same null check, so endTime3 equals endTime1.
				object endTime2 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "state", 67859985, true), "endTime", 790726024, true);
				double endTime3 = default(double);
				if (endTime2 == null) {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/dataAccessors/squads/SquadsQueries.hx:159: characters 22-53)");
				}
				
				endTime3 = global::haxe.lang.Runtime.toDouble(endTime2);
				return this.resourceExchange.exchangeTime(endTime3 - time, endTime1 - ((lastUpdateTime != null) ? global::haxe.lang.Runtime.toDouble(lastUpdateTime) : 0d), "recruiting");
			}
		}
		
		
		/// <summary>
		/// Takes the recruit data for the new type, which uses the full count because the types
		/// differ, and adds a refund: the current unit type's level cost, at its own research
		/// level, times count plus trainingCount. Example: 5 units plus 2 in training give cost ×
		/// 7. It reads squad.units without a null check, and getSquadRecrutData only calls it when
		/// units exist.
		/// </summary>
		public virtual object getChangeUnitsData(string squadId, string unitDefId) {
			unchecked {
				object squad = this.getSquad(squadId);
				object recruitData = this.getRecruitData(squadId, unitDefId);
				object unitCreationData = this.getUnitCreationData(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(squad, "units", 652700015, true), "defId", 1461859584, true)));
				object trainingCount = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(squad, "units", 652700015, true), "trainingCount", 423710805, true);
				// A missing trainingCount counts as 0, so only fully trained units would then be
				// refunded.
				int count = (int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(squad, "units", 652700015, true), "count", 1248019663, true)) + ((trainingCount != null) ? global::haxe.lang.Runtime.toInt(trainingCount) : 0);
				global::haxe.lang.Runtime.setField(recruitData, "refund", 2146215032, bb.tools.ResourceTools.mul(global::haxe.lang.Runtime.getField(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(unitCreationData, "unitCreationData", 1116197517, true), "levels", 609205871, true))).__get(this.getUnitLevel(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(squad, "units", 652700015, true), "defId", 1461859584, true)))), "cost", 1103412813, true), count));
				return recruitData;
			}
		}
		
		
		/// <summary>
		/// Looks the item up by an explicit location and numeric id instead of through a squad.
		/// Returns its state type string, the same value getSpeedUpCost compares with "training",
		/// and throws when the item or its state is missing.
		/// </summary>
		public virtual string getLinkedItemStateType(string location, int id) {
			unchecked {
				object map = global::haxe.lang.Runtime.getField(this.dataStorage.data, "maps", 1213611607, true);
				object itemsSquadMap = (map != null) ? global::haxe.root.Reflect.@field(map, location) : null;
				object itemsSquad = (itemsSquadMap != null) ? global::haxe.lang.Runtime.getField(itemsSquadMap, "items", 1108126720, true) : null;
				object item = (itemsSquad != null) ? global::haxe.root.Reflect.@field(itemsSquad, global::haxe.root.Std.@string(id)) : null;
				object state = (item != null) ? global::haxe.lang.Runtime.getField(item, "state", 67859985, true) : null;
				if (state == null) {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/dataAccessors/squads/SquadsQueries.hx:173: characters 30-84)");
				}
				
				return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(state, "type", 1292432058, true));
			}
		}
		
		
		/// <summary>
		/// Returns the squad's hero record, or null if it has none; throws through getSquad for an
		/// unknown squad.
		/// </summary>
		public virtual object getHeroInSquad(string squadId) {
			unchecked {
				object squad = this.getSquad(squadId);
				return global::haxe.lang.Runtime.getField(squad, "hero", 1158363130, true);
			}
		}
		
		
		/// <summary>
		/// Reads the refills counter from squad storage, throwing when that storage is missing.
		/// </summary>
		public virtual int getSquadRefills() {
			unchecked {
				object squadsStorage = global::haxe.lang.Runtime.getField(this.dataStorage.data, "squads", 1492251769, true);
				if (squadsStorage == null) {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/dataAccessors/squads/SquadsQueries.hx:182: characters 26-56)");
				}
				
				return (int) (global::haxe.lang.Runtime.getField_f(squadsStorage, "refillsCounter", 2100775039, true));
			}
		}
		
		
		/// <summary>
		/// Scans every squad key for a hero whose heroId matches and returns that squad key, or
		/// null if none matches. The loop does not stop at a match, so if several squads match, the
		/// one last in field order is returned.
		/// </summary>
		public virtual string getSquadWithHero(string heroId) {
			unchecked {
				object squads = global::haxe.lang.Runtime.getField(this.dataStorage.data, "squads", 1492251769, true);
				object squadsInst = (squads != null) ? global::haxe.lang.Runtime.getField(squads, "squads", 1492251769, true) : null;
				if (squadsInst == null) {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/dataAccessors/squads/SquadsQueries.hx:187: characters 22-59)");
				}
				
				string squadWithHero = default(string);
				{
					int _g = 0;
					global::haxe.root.Array _g1 = global::haxe.root.Reflect.fields(squadsInst);
					while (_g < _g1.length) {
						string squadKey = global::haxe.lang.Runtime.toString(_g1.__get(_g));
						++_g;
						object heroInSquad = global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.@field(squadsInst, squadKey), "hero", 1158363130, true);
						// Squads without a hero are skipped, since their hero field is null.
						if (heroInSquad != null) {
							if (heroId == global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(heroInSquad, "heroId", 138734197, true))) {
								squadWithHero = squadKey;
							}
							
						}
						
					}
					
				}
				
				return squadWithHero;
			}
		}
		
		
		/// <summary>
		/// Dynamic assignment by field hash for the three reference fields, each cast to its
		/// declared type. Any other hash is handled by the base object.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 110373425:
					{
						this.dataStorage = ((global::data.DataStorage) (value) );
						return value;
					}
					
					
					case 1114002190:
					{
						this.defs = ((global::data.DefAccessor) (value) );
						return value;
					}
					
					
					case 1387911441:
					{
						this.resourceExchange = ((global::bb.dataAccessors.resources.ResourceExchangeQueries) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic read by field hash: each query method is returned as a Closure bound to this
		/// instance, and the three fields return their current values. Unknown hashes go to the
		/// base object.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1588392836:
					{
						return new global::haxe.lang.Closure(this, "getSquadWithHero", 1588392836);
					}
					
					
					case 1775268377:
					{
						return new global::haxe.lang.Closure(this, "getSquadRefills", 1775268377);
					}
					
					
					case 1743280837:
					{
						return new global::haxe.lang.Closure(this, "getHeroInSquad", 1743280837);
					}
					
					
					case 353572937:
					{
						return new global::haxe.lang.Closure(this, "getLinkedItemStateType", 353572937);
					}
					
					
					case 1030164403:
					{
						return new global::haxe.lang.Closure(this, "getChangeUnitsData", 1030164403);
					}
					
					
					case 981030969:
					{
						return new global::haxe.lang.Closure(this, "getSpeedUpCost", 981030969);
					}
					
					
					case 482152642:
					{
						return new global::haxe.lang.Closure(this, "getLinkedItem", 482152642);
					}
					
					
					case 1214104594:
					{
						return new global::haxe.lang.Closure(this, "getRecruitData", 1214104594);
					}
					
					
					case 2091793219:
					{
						return new global::haxe.lang.Closure(this, "getUnitCreationData", 2091793219);
					}
					
					
					case 1430814127:
					{
						return new global::haxe.lang.Closure(this, "getSquads", 1430814127);
					}
					
					
					case 113146105:
					{
						return new global::haxe.lang.Closure(this, "getUnits", 113146105);
					}
					
					
					case 1643511364:
					{
						return new global::haxe.lang.Closure(this, "getSquad", 1643511364);
					}
					
					
					case 1097224352:
					{
						return new global::haxe.lang.Closure(this, "getSquadLevel", 1097224352);
					}
					
					
					case 233183147:
					{
						return new global::haxe.lang.Closure(this, "getUnitDef", 233183147);
					}
					
					
					case 10270954:
					{
						return new global::haxe.lang.Closure(this, "getUnitLevel", 10270954);
					}
					
					
					case 1666635311:
					{
						return new global::haxe.lang.Closure(this, "getSquadRecrutData", 1666635311);
					}
					
					
					case 1486678069:
					{
						return new global::haxe.lang.Closure(this, "getUnitCount", 1486678069);
					}
					
					
					case 339235051:
					{
						return new global::haxe.lang.Closure(this, "getNewSquadId", 339235051);
					}
					
					
					case 356289222:
					{
						return new global::haxe.lang.Closure(this, "calculateUnitsInSquadCapacity", 356289222);
					}
					
					
					case 110373425:
					{
						return this.dataStorage;
					}
					
					
					case 1114002190:
					{
						return this.defs;
					}
					
					
					case 1387911441:
					{
						return this.resourceExchange;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, object[] dynargs) {
			unchecked {
				switch (hash) {
					case 1588392836:
					{
						return this.getSquadWithHero(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1775268377:
					{
						return this.getSquadRefills();
					}
					
					
					case 1743280837:
					{
						return this.getHeroInSquad(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 353572937:
					{
						return this.getLinkedItemStateType(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 1030164403:
					{
						return this.getChangeUnitsData(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 981030969:
					{
						return this.getSpeedUpCost(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
					}
					
					
					case 482152642:
					{
						return this.getLinkedItem(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1214104594:
					{
						return this.getRecruitData(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 2091793219:
					{
						return this.getUnitCreationData(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1430814127:
					{
						return this.getSquads();
					}
					
					
					case 113146105:
					{
						return this.getUnits(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1643511364:
					{
						return this.getSquad(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1097224352:
					{
						return this.getSquadLevel(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 233183147:
					{
						return this.getUnitDef(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 10270954:
					{
						return this.getUnitLevel(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1666635311:
					{
						return this.getSquadRecrutData(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 1486678069:
					{
						return this.getUnitCount(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 339235051:
					{
						return this.getNewSquadId();
					}
					
					
					case 356289222:
					{
						return this.calculateUnitsInSquadCapacity(dynargs[0], dynargs[1]);
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Adds the three instance field names before the base names, so dynamic field listing
		/// includes this class's state.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array baseArr) {
			baseArr.push("dataStorage");
			baseArr.push("defs");
			baseArr.push("resourceExchange");
			base.__hx_getFields(baseArr);
		}
		
	}
}

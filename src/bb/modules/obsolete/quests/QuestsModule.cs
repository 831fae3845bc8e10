/*
 * Tracks a player's mission groups and missions in a shared data store under
 * missions.currentGroups, using mission definitions read from defs. updateGroups and
 * updateDailyMissions create missing group and mission records, and startMission moves a mission
 * from available to started. proceedMissionsConditions advances started missions through the
 * condition processor, marks missions and groups finished, opens dependent groups and sends
 * analytics events. recieveReward flags the reward of a finished mission. A group whose definition
 * names a requiredGroup stays closed until that stored group has a true isFinished, and daily
 * missions are rebuilt by weighted random choice once their period has run out.
 */
namespace bb.modules.obsolete.quests{
	/// <summary>
	/// Extends the runtime object type, so its fields and methods can also be reached by name
	/// through the __hx_ overrides at the end.
	/// </summary>
	public class QuestsModule : global::haxe.lang.HxObject{
		/// <summary>
		/// Builds an instance without running the main initialisation, so the dependency fields
		/// stay null until they are set directly or through __hx_setField.
		/// </summary>
		public QuestsModule(global::haxe.lang.EmptyObject empty){
			unchecked {
			}
			
		}
		
		
		/// <summary>
		/// Takes all eight collaborators and hands them to the static initialiser below; the
		/// methods use these fields without null checks, so each one must be supplied.
		/// </summary>
		public QuestsModule(global::data.DataStorage dataStorage, global::data.DefAccessor defs, global::bb.conditions.ConditionProcessor conditions, global::bb.conditions.ConditionCountersCalculator condCountersCalculator, global::bb.dataAccessors.resources.LimitQueries limitQueries, global::bb.dataAccessors.time.TimeZoneQueries timezone, global::bb.modules.obsolete.random.RandomModule randomModule, global::bb.analytic.StatProvider stat){
			unchecked {
				global::bb.modules.obsolete.quests.QuestsModule.__hx_ctor_bb_modules_obsolete_quests_QuestsModule(this, dataStorage, defs, conditions, condCountersCalculator, limitQueries, timezone, randomModule, stat);
			}
			
		}
		
		
		/// <summary>
		/// Stores each dependency on the instance; the randomModule argument becomes the random
		/// field used for the weighted picks in createDailyMission.
		/// </summary>
		protected static void __hx_ctor_bb_modules_obsolete_quests_QuestsModule(global::bb.modules.obsolete.quests.QuestsModule __hx_this, global::data.DataStorage dataStorage, global::data.DefAccessor defs, global::bb.conditions.ConditionProcessor conditions, global::bb.conditions.ConditionCountersCalculator condCountersCalculator, global::bb.dataAccessors.resources.LimitQueries limitQueries, global::bb.dataAccessors.time.TimeZoneQueries timezone, global::bb.modules.obsolete.random.RandomModule randomModule, global::bb.analytic.StatProvider stat){
			unchecked {
				__hx_this.dataStorage = dataStorage;
				__hx_this.defs = defs;
				__hx_this.stat = stat;
				__hx_this.conditions = conditions;
				__hx_this.condCountersCalculator = condCountersCalculator;
				__hx_this.timezone = timezone;
				__hx_this.random = randomModule;
				__hx_this.limitQueries = limitQueries;
			}
			
		}
		
		
		/// <summary>
		/// Brings the stored groups in line with the definition's missionsGroups. For each defined
		/// group it creates an empty stored group if none exists, sends a start event when that
		/// group's required group is finished, and then initialises any defined mission the stored
		/// group lacks. Existing missions are left untouched, so a repeated call only fills gaps.
		/// </summary>
		public virtual void updateGroups(double time, int playerLevel){
			unchecked {
				global::bb.modules.obsolete.quests.QuestsModule _gthis = this;
				// Nothing is created while the player's missions root is null; this snapshot is
				// also the one read later for currentGroups.
				object missions = global::haxe.lang.Runtime.getField(this.dataStorage.data, "missions", 1621328551, true);
				if (( missions != default(object) )) {
					// Groups are visited in the orderedKeys order of the definition's
					// missionsGroups.
					global::haxe.root.Array orderedGroups = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(global::haxe.lang.Runtime.getField(_gthis.defs.get_missions(), "missionsGroups", 1416499803, true));
					{
						int _g = 0;
						while (( _g < orderedGroups.length )) {
							string groupId = global::haxe.lang.Runtime.toString(orderedGroups.__get(_g));
							 ++ _g;
							// Read fresh on each pass, so a group written in an earlier pass is
							// seen as present.
							object storedMissions = global::haxe.lang.Runtime.getField(_gthis.dataStorage.data, "missions", 1621328551, true);
							object storedGroups = ( (( storedMissions != default(object) )) ? (global::haxe.lang.Runtime.getField(storedMissions, "currentGroups", 2139399533, true)) : (default(object)) );
							// A group counts as new only when the stored currentGroups has no
							// entry under its id; an existing group keeps its missions and its
							// finished flag.
							if (( (( (( storedGroups != default(object) )) ? (global::haxe.root.Reflect.field(storedGroups, groupId)) : (default(object)) )) == default(object) )) {
								object group = default(object);
								object groupMissions = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
								// The new group holds only its id and an empty missions map.
								// isFinished is not set, so later checks treat the group as not
								// finished.
								group = new global::haxe.lang.DynamicObject(new int[]{23515, 1621328551}, new object[]{groupId, groupMissions}, new int[]{}, new double[]{});
								_gthis.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", groupId}), group);
								bool canBeStarted = true;
								// A group with no requiredGroup can start at once. Otherwise the
								// required group must be stored with a true isFinished, and a
								// required group that is not stored blocks the start.
								if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(_gthis.defs.get_missions(), "missionsGroups", 1416499803, true), groupId), "requiredGroup", 1387870560, true)) != default(string) )) {
									string requiredGroup = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(_gthis.defs.get_missions(), "missionsGroups", 1416499803, true), groupId), "requiredGroup", 1387870560, true));
									if (global::haxe.root.Reflect.hasField(global::haxe.lang.Runtime.getField(missions, "currentGroups", 2139399533, true), requiredGroup)) {
										object _hx_bool = global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(missions, "currentGroups", 2139399533, true), requiredGroup), "isFinished", 264086908, true);
										canBeStarted = ( ( _hx_bool != default(object) ) && global::haxe.lang.Runtime.toBool(_hx_bool) );
									}
									else {
										canBeStarted = false;
									}
								}
								
								// The start event is sent before this group's missions are
								// initialised below.
								if (canBeStarted) {
									_gthis.sendStartGroupEvent(time, groupId);
								}
								
							}
							
							// Reads the stored group back through the snapshot taken at the top,
							// and looks up its definition by the stored id rather than by the loop
							// key.
							object orderedGroup = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(missions, "currentGroups", 2139399533, true), groupId);
							object orderedMissions = global::haxe.lang.Runtime.getField(orderedGroup, "missions", 1621328551, true);
							object gDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(_gthis.defs.get_missions(), "missionsGroups", 1416499803, true), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(orderedGroup, "id", 23515, true)));
							global::haxe.root.Array defMissions = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(global::haxe.lang.Runtime.getField(gDef, "missionsQuests", 127256664, true));
							{
								int _g1 = 0;
								while (( _g1 < defMissions.length )) {
									string missionId = global::haxe.lang.Runtime.toString(defMissions.__get(_g1));
									 ++ _g1;
									object missionQuestDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(gDef, "missionsQuests", 127256664, true), missionId);
									// Only missions missing from storage are created, so progress
									// on existing missions survives repeated calls.
									if (( ! (global::haxe.root.Reflect.hasField(orderedMissions, missionId)) )) {
										_gthis.initMissionQuestData(groupId, playerLevel, missionId, missionQuestDef, time);
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Builds one mission record from a mission-quest def that holds rewardId, missionTaskDef,
		/// missionDefId and difficulty, and stores it at
		/// missions.currentGroups.&lt;groupId&gt;.missions.&lt;id&gt;. The reward and the required
		/// count come from the level band of the reward def and the task def, and the counter's
		/// current value becomes the starting count. The mission starts as available, or as started
		/// when checkIfGroupAvailable passes. Throws when no reward band matches the player level.
		/// </summary>
		public virtual void initMissionQuestData(string groupId, int playerLevel, string id, object def, double time){
			unchecked {
				// Each of the three def ids in the mission-quest def is resolved against its own
				// table in the missions definitions.
				object missionQuestRewardDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionQuestRewards", 868282574, true), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(def, "rewardId", 443241770, true)));
				object missionTaskDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionTasks", 343980450, true), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(def, "missionTaskDef", 1094227092, true)));
				object missionDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missions", 1621328551, true), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(def, "missionDefId", 1622298900, true)));
				// The required count falls back to the first level entry when no band matches, but
				// the reward has no fallback, which is why the null check follows.
				int missionTaskCount = this.getMissionLvlTaskCount(playerLevel, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(def, "difficulty", 1200508475, true)), missionTaskDef);
				object missionReward = this.getMissionLvlReward(playerLevel, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(def, "difficulty", 1200508475, true)), missionQuestRewardDef);
				if (( missionReward != default(object) )) {
				}
				else {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:83: characters 22-84)");
				}
				
				// The skip cost is the fixed value from getMissionSkipCost.
				int skipCost = this.getMissionSkipCost();
				object condition = global::haxe.lang.Runtime.getField(missionTaskDef, "condition", 2083776923, true);
				// The starting count is the counter's value now, read from the same condition that
				// proceedMissionsConditions later passes to the condition processor as
				// endCondition.
				int counterValue = this.condCountersCalculator.getCounterValue(global::haxe.lang.Runtime.getField(missionTaskDef, "condition", 2083776923, true));
				// stateData carries the reward, the condition, the skip cost and two numbers: the
				// task count and the current counter value, which proceedMissionsConditions reads
				// back as requiredCount and count.
				object stateData = new global::haxe.lang.DynamicObject(new int[]{186260335, 188084800, 941206636}, new object[]{missionReward, condition, skipCost}, new int[]{52939504, 1248019663}, new double[]{missionTaskCount, counterValue});
				// data keeps the source ids and the difficulty as strings, so the mission can be
				// traced back to its defs; startMission reads the difficulty from here.
				object data = new global::haxe.lang.DynamicObject(new int[]{443241770, 1200508475, 1622298900, 1878401423}, new object[]{global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(def, "rewardId", 443241770, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(def, "difficulty", 1200508475, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(def, "missionDefId", 1622298900, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(def, "missionTaskDef", 1094227092, true))}, new int[]{}, new double[]{});
				// Missions begin in the available state, with the last boolean member set to
				// false.
				object mission = new global::haxe.lang.DynamicObject(new int[]{67859985, 621466843, 1113806378, 1773619845}, new object[]{"available", stateData, data, false}, new int[]{}, new double[]{});
				// When the group is already open, the mission skips the available state, so
				// startMission would then reject it as unavailable.
				if (this.checkIfGroupAvailable(groupId)) {
					global::haxe.lang.Runtime.setField(mission, "state", 67859985, "started");
				}
				
				// The record is written last, so the throw above leaves storage unchanged for this
				// mission.
				this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", groupId, "missions", id}), mission);
			}
			
		}
		
		
		/// <summary>
		/// Returns true when the group definition names no requiredGroup, or when that required
		/// group is stored with a true isFinished. A required group that is not stored, or is
		/// stored but not finished, gives false. Example: requiredGroup g1 stored with isFinished
		/// true returns true; with g1 not stored it returns false.
		/// </summary>
		public virtual bool checkIfGroupAvailable(string groupId){
			unchecked {
				object groupDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), groupId);
				// A null requiredGroup, after string conversion, means the group is open from the
				// start.
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(groupDef, "requiredGroup", 1387870560, true)) != default(string) )) {
					object missions = global::haxe.lang.Runtime.getField(this.dataStorage.data, "missions", 1621328551, true);
					object currentGroups = ( (( missions != default(object) )) ? (global::haxe.lang.Runtime.getField(missions, "currentGroups", 2139399533, true)) : (default(object)) );
					object requiredGroupData = ( (( currentGroups != default(object) )) ? (global::haxe.root.Reflect.field(currentGroups, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(groupDef, "requiredGroup", 1387870560, true)))) : (default(object)) );
					bool notFinished = false;
					if (( requiredGroupData != default(object) )) {
						object isFinished = global::haxe.lang.Runtime.getField(requiredGroupData, "isFinished", 264086908, true);
						notFinished = ( ! (( ( isFinished != default(object) ) && global::haxe.lang.Runtime.toBool(isFinished) )) );
					}
					else {
						notFinished = true;
					}
					
					if (notFinished) {
						return false;
					}
					
				}
				
				return true;
			}
			
		}
		
		
		/// <summary>
		/// Joins the ids of a group's stored missions with a pipe, in orderedKeys order. For
		/// missions m1 and m2 it returns m1|m2, and an empty missions map gives an empty string.
		/// Throws when the group is not stored. The start and complete events use this as their
		/// mission list.
		/// </summary>
		public virtual string getMisisonIdsList(string groupId){
			unchecked {
				object missions = global::haxe.lang.Runtime.getField(this.dataStorage.data, "missions", 1621328551, true);
				object currentGroups = ( (( missions != default(object) )) ? (global::haxe.lang.Runtime.getField(missions, "currentGroups", 2139399533, true)) : (default(object)) );
				object orderedGroup = ( (( currentGroups != default(object) )) ? (global::haxe.root.Reflect.field(currentGroups, groupId)) : (default(object)) );
				if (( orderedGroup != default(object) )) {
				}
				else {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:120: characters 19-74)");
				}
				
				global::haxe.root.Array orderedMissions = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(global::haxe.lang.Runtime.getField(orderedGroup, "missions", 1621328551, true));
				string missionsString = "";
				{
					int _g = 0;
					while (( _g < orderedMissions.length )) {
						string missionId = global::haxe.lang.Runtime.toString(orderedMissions.__get(_g++));
						// A separator goes before every id except the first, so the result has no
						// leading or trailing pipe.
						if (( missionsString.Length > 0 )) {
							missionsString = global::haxe.lang.Runtime.concat(missionsString, "|");
						}
						
						missionsString = global::haxe.lang.Runtime.concat(missionsString, missionId);
					}
					
				}
				
				return missionsString;
			}
			
		}
		
		
		/// <summary>
		/// Sends a GroupStartEvent carrying the group's type, its id, its mission id list and the
		/// stat model as context; groups of type achievements send nothing.
		/// </summary>
		public virtual void sendStartGroupEvent(double time, string groupId){
			unchecked {
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), groupId), "type", 1292432058, true)) == "achievements" )) {
					return;
				}
				
				// getMisisonIdsList throws when the group is not in storage, so the group has to
				// be stored before this is called.
				global::elravan.analytic.events.GroupStartEvent evnt = new global::elravan.analytic.events.GroupStartEvent(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), groupId), "type", 1292432058, true)), groupId, this.getMisisonIdsList(groupId), ((global::elravan.analytic.StatContextBase) (this.stat.statModel) ), time);
				this.stat.sendEvent(evnt);
			}
			
		}
		
		
		/// <summary>
		/// Sends a GroupProgressEvent after a mission in the group finishes. The event carries the
		/// number of defined missions and the number of stored missions whose state is finished;
		/// groups of type achievements are skipped.
		/// </summary>
		public virtual void sendUpdateGroupEvent(double time, string groupId, string missionId){
			unchecked {
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), groupId), "type", 1292432058, true)) == "achievements" )) {
					return;
				}
				
				// The total counts the missionsQuests of the definition, while the finished count
				// below walks the stored missions, so the two numbers may cover different sets.
				int missionsCount = global::haxe.root.Reflect.fields(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), groupId), "missionsQuests", 127256664, true)).length;
				object missions = global::haxe.lang.Runtime.getField(this.dataStorage.data, "missions", 1621328551, true);
				object currentGroups = ( (( missions != default(object) )) ? (global::haxe.lang.Runtime.getField(missions, "currentGroups", 2139399533, true)) : (default(object)) );
				object group = ( (( currentGroups != default(object) )) ? (global::haxe.root.Reflect.field(currentGroups, groupId)) : (default(object)) );
				if (( group != default(object) )) {
				}
				else {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:144: characters 28-83)");
				}
				
				// proceedMissionsConditions calls this right after writing the mission's finished
				// state.
				int finishedMissionsCount = 0;
				{
					int _g = 0;
					global::haxe.root.Array _g1 = global::haxe.root.Reflect.fields(global::haxe.lang.Runtime.getField(group, "missions", 1621328551, true));
					while (( _g < _g1.length )) {
						string fieldId = global::haxe.lang.Runtime.toString(_g1.__get(_g++));
						if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(group, "missions", 1621328551, true), fieldId), "state", 67859985, true)) == "finished" )) {
							finishedMissionsCount++;
						}
						
					}
					
				}
				
				global::elravan.analytic.events.GroupProgressEvent evnt = new global::elravan.analytic.events.GroupProgressEvent(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), groupId), "type", 1292432058, true)), groupId, missionId, missionsCount, finishedMissionsCount, ((global::elravan.analytic.StatContextBase) (this.stat.statModel) ), time);
				this.stat.sendEvent(evnt);
			}
			
		}
		
		
		/// <summary>
		/// Sends a GroupCompleteEvent with the mission id list of a finished group; groups of type
		/// achievements send nothing. Like the start event, it throws when the group is not stored.
		/// </summary>
		public virtual void sendCompleteGroupEvent(double time, string groupId){
			unchecked {
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), groupId), "type", 1292432058, true)) == "achievements" )) {
					return;
				}
				
				global::elravan.analytic.events.GroupCompleteEvent evnt = new global::elravan.analytic.events.GroupCompleteEvent(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), groupId), "type", 1292432058, true)), groupId, this.getMisisonIdsList(groupId), ((global::elravan.analytic.StatContextBase) (this.stat.statModel) ), time);
				this.stat.sendEvent(evnt);
			}
			
		}
		
		
		/// <summary>
		/// Moves a stored mission from available to started and returns its difficulty, the group
		/// id and the group type. Throws when the group's required group is not finished, when the
		/// mission is not stored, or when the mission's state is anything other than available. The
		/// first start also records startTime; an existing startTime is kept.
		/// </summary>
		public virtual object startMission(double time, string groupId, string id){
			unchecked {
				object groupDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), groupId);
				// This is the same required-group test as checkIfGroupAvailable, but here a closed
				// group is an error rather than a false result.
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(groupDef, "requiredGroup", 1387870560, true)) != default(string) )) {
					object storedMissions = global::haxe.lang.Runtime.getField(this.dataStorage.data, "missions", 1621328551, true);
					object storedGroups = ( (( storedMissions != default(object) )) ? (global::haxe.lang.Runtime.getField(storedMissions, "currentGroups", 2139399533, true)) : (default(object)) );
					object requiredGroupData = ( (( storedGroups != default(object) )) ? (global::haxe.root.Reflect.field(storedGroups, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(groupDef, "requiredGroup", 1387870560, true)))) : (default(object)) );
					bool notFinished = false;
					if (( requiredGroupData != default(object) )) {
						object isFinished = global::haxe.lang.Runtime.getField(requiredGroupData, "isFinished", 264086908, true);
						notFinished = ( ! (( ( isFinished != default(object) ) && global::haxe.lang.Runtime.toBool(isFinished) )) );
					}
					else {
						notFinished = true;
					}
					
					if (notFinished) {
						throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Attempt to start mission without finish required group. Mission ", id), " in group "), groupId));
					}
					
				}
				
				object missions = global::haxe.lang.Runtime.getField(this.dataStorage.data, "missions", 1621328551, true);
				object currentGroups = ( (( missions != default(object) )) ? (global::haxe.lang.Runtime.getField(missions, "currentGroups", 2139399533, true)) : (default(object)) );
				object orderedGroup = ( (( currentGroups != default(object) )) ? (global::haxe.root.Reflect.field(currentGroups, groupId)) : (default(object)) );
				object orderedMissions = ( (( orderedGroup != default(object) )) ? (global::haxe.lang.Runtime.getField(orderedGroup, "missions", 1621328551, true)) : (default(object)) );
				object mission = ( (( orderedMissions != default(object) )) ? (global::haxe.root.Reflect.field(orderedMissions, id)) : (default(object)) );
				if (( mission != default(object) )) {
				}
				else {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:172: characters 29-97)");
				}
				
				// Missions already set to started, for example by initMissionQuestData or
				// startNextGroup, also fail here.
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(mission, "state", 67859985, true)) != "available" )) {
					throw global::haxe.lang.HaxeException.wrap("Attempt to start unavailable mission.");
				}
				
				// The result is built before any write, from the mission's data.difficulty and the
				// type in the group definition.
				object returnParams = new global::haxe.lang.DynamicObject(new int[]{1200508475, 1224700491, 1292432058}, new object[]{global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(mission, "data", 1113806378, true), "difficulty", 1200508475, true)), groupId, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(groupDef, "type", 1292432058, true))}, new int[]{}, new double[]{});
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(mission, "state", 67859985, true)) == "started" )) {
					return returnParams;
				}
				
				this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", groupId, "missions", id, "state"}), "started");
				// startTime is written only when absent, so it keeps the time of the first start.
				if (( global::haxe.lang.Runtime.getField(mission, "startTime", 99632527, true) == default(object) )) {
					this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", groupId, "missions", id, "startTime"}), time);
				}
				
				return returnParams;
			}
			
		}
		
		
		/// <summary>
		/// Advances each started mission in each stored group that is not finished, then closes the
		/// groups that became finished and credits finishMission quests. Each mission's
		/// endCondition goes to the condition processor together with a counter seeded from the
		/// stored count, and the mission finishes when the counter reaches requiredCount.
		/// </summary>
		public virtual void proceedMissionsConditions(double time, global::bb.analytic.StatProvider stat){
			unchecked {
				object missions = global::haxe.lang.Runtime.getField(this.dataStorage.data, "missions", 1621328551, true);
				object orderedGroup = ( (( missions != default(object) )) ? (global::haxe.lang.Runtime.getField(missions, "currentGroups", 2139399533, true)) : (default(object)) );
				// Throws when no currentGroups exist, so group records must be stored before this
				// is called.
				if (( orderedGroup != default(object) )) {
				}
				else {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:194: characters 22-68)");
				}
				
				// Finished groups are gathered during the scan, so closing a group and opening the
				// next one happen only after all groups have been processed.
				global::haxe.root.Array finishedGroups = new global::haxe.root.Array();
				int missionsCompletedCount = 0;
				// finishMission quests are credited after the scan, by the number of
				// non-achievement missions finished in this call; groupPrizeIncrement holds the
				// group of the last such quest seen.
				global::haxe.root.Array questsToIncrementPrize = new global::haxe.root.Array();
				string groupPrizeIncrement = default(string);
				{
					int _g = 0;
					global::haxe.root.Array _g1 = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(orderedGroup);
					while (( _g < _g1.length )) {
						string groupId = global::haxe.lang.Runtime.toString(_g1.__get(_g));
						 ++ _g;
						// Holds the id of a started finishMissionsGroup mission in this group;
						// that mission is finished together with the group below.
						string finishedMissionId = default(string);
						object groupFinished = global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(orderedGroup, groupId), "isFinished", 264086908, true);
						// Finished groups are skipped entirely, so their missions no longer
						// change.
						if (( ! (( ( groupFinished != default(object) ) && global::haxe.lang.Runtime.toBool(groupFinished) )) )) {
							object groupDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), groupId);
							object orderedGroupData = global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(orderedGroup, groupId), "missions", 1621328551, true);
							int finishedMissionsCount = 0;
							{
								int _g2 = 0;
								global::haxe.root.Array _g3 = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(orderedGroupData);
								while (( _g2 < _g3.length )) {
									string fieldId = global::haxe.lang.Runtime.toString(_g3.__get(_g2));
									 ++ _g2;
									object missionData = global::haxe.root.Reflect.field(orderedGroupData, fieldId);
									// Missions that are not started add to the finished count only
									// when their state is finished.
									if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(missionData, "state", 67859985, true)) != "started" )) {
										if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(missionData, "state", 67859985, true)) == "finished" )) {
											finishedMissionsCount++;
										}
										
									}
									else {
										object stateData = global::haxe.lang.Runtime.getField(missionData, "stateData", 621466843, true);
										// The kind of the end condition is the name of its first
										// field.
										switch (global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.fields(global::haxe.lang.Runtime.getField(stateData, "endCondition", 188084800, true)).__get(0))){
											case "finishMission":
											{
												// Besides being queued for the prize credit, these
												// quests are still processed below like any other
												// started mission.
												questsToIncrementPrize.push(fieldId);
												groupPrizeIncrement = groupId;
												break;
											}
											
											
											case "finishMissionsGroup":
											{
												// A finishMissionsGroup mission counts as finished
												// up front, so it does not hold back the group test
												// below.
												finishedMissionsCount++;
												finishedMissionId = fieldId;
												break;
											}
											
											
											default:
											{
												break;
											}
											
										}
										
										// A one-element array is used so the callback can change
										// the count and the new value can be read back after
										// processCondition returns.
										int[] counter = new int[]{((int) (global::haxe.lang.Runtime.getField_f(stateData, "count", 1248019663, true)) )};
										this.conditions.processCondition(global::haxe.lang.Runtime.getField(stateData, "endCondition", 188084800, true), new global::bb.modules.obsolete.quests.QuestsModule_proceedMissionsConditions_227__Fun(counter));
										// Example: with a stored count of 3 and a requiredCount of
										// 5, a counter raised to 5 finishes the mission, a counter
										// raised to 4 stores the new count 4, and a counter left
										// at 3 writes nothing.
										if (( counter[0] >= ((int) (global::haxe.lang.Runtime.getField_f(stateData, "requiredCount", 52939504, true)) ) )) {
											finishedMissionsCount++;
											// Achievement missions still finish, but they do not
											// add to the prize credit.
											if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(groupDef, "type", 1292432058, true)) != "achievements" )) {
												missionsCompletedCount++;
											}
											
											this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", groupId, "missions", fieldId, "state"}), "finished");
											this.sendUpdateGroupEvent(time, groupId, fieldId);
										}
										else if (( ((int) (global::haxe.lang.Runtime.getField_f(stateData, "count", 1248019663, true)) ) != counter[0] )) {
											this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", groupId, "missions", fieldId, "stateData", "count"}), counter[0]);
										}
										
									}
									
								}
								
							}
							
							// The group is finished once the finished count reaches the number of
							// stored missions. Example: three stored missions, two finished
							// earlier and one reaching its goal now, give 3 >= 3.
							if (( finishedMissionsCount >= global::haxe.root.Reflect.fields(orderedGroupData).length )) {
								// The finishMissionsGroup mission, if there is one, is marked
								// finished only now, together with the group, and no progress
								// event is sent for it.
								if (( finishedMissionId != default(string) )) {
									if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(groupDef, "type", 1292432058, true)) != "achievements" )) {
										missionsCompletedCount++;
									}
									
									this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", groupId, "missions", finishedMissionId, "state"}), "finished");
								}
								
								finishedGroups.push(groupId);
							}
							
						}
						
					}
					
				}
				
				{
					// Each finished group is closed in scan order. isFinished is written first, so
					// later required-group checks on its dependents pass. Then the dependents'
					// missions are opened, the complete event is sent, and dependent groups get
					// their start events.
					int _g4 = 0;
					int _g5 = finishedGroups.length;
					while (( _g4 < _g5 )) {
						string finishedGroupId = global::haxe.lang.Runtime.toString(finishedGroups.__get(_g4++));
						this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", finishedGroupId, "isFinished"}), true);
						this.startNextGroup(finishedGroupId, time);
						this.sendCompleteGroupEvent(time, finishedGroupId);
						{
							int _g6 = 0;
							// Dependent groups are found by scanning the group definitions for a
							// requiredGroup equal to the finished id.
							global::haxe.root.Array _g7 = global::haxe.root.Reflect.fields(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true));
							while (( _g6 < _g7.length )) {
								string nextGroupId = global::haxe.lang.Runtime.toString(_g7.__get(_g6));
								 ++ _g6;
								object nextGroupDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), nextGroupId);
								if (( ( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(nextGroupDef, "requiredGroup", 1387870560, true)) != default(string) ) && ( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(nextGroupDef, "requiredGroup", 1387870560, true)) == finishedGroupId ) )) {
									this.sendStartGroupEvent(time, nextGroupId);
								}
								
							}
							
						}
						
					}
					
				}
				
				// Nothing is credited when no non-achievement mission finished. Example: two such
				// missions finished in this call and a finishMission quest with count 4 give it a
				// new count of 6.
				if (( missionsCompletedCount > 0 )) {
					int _g8 = 0;
					int _g9 = questsToIncrementPrize.length;
					while (( _g8 < _g9 )) {
						string questId = global::haxe.lang.Runtime.toString(questsToIncrementPrize.__get(_g8++));
						object storedMissions = global::haxe.lang.Runtime.getField(this.dataStorage.data, "missions", 1621328551, true);
						object storedGroups = ( (( storedMissions != default(object) )) ? (global::haxe.lang.Runtime.getField(storedMissions, "currentGroups", 2139399533, true)) : (default(object)) );
						object prizeGroup = ( (( storedGroups != default(object) )) ? (global::haxe.root.Reflect.field(storedGroups, groupPrizeIncrement)) : (default(object)) );
						object prizeGroupMissions = ( (( prizeGroup != default(object) )) ? (global::haxe.lang.Runtime.getField(prizeGroup, "missions", 1621328551, true)) : (default(object)) );
						object quest = ( (( prizeGroupMissions != default(object) )) ? (global::haxe.root.Reflect.field(prizeGroupMissions, questId)) : (default(object)) );
						object questStateData = ( (( quest != default(object) )) ? (global::haxe.lang.Runtime.getField(quest, "stateData", 621466843, true)) : (default(object)) );
						// A missing quest or count is treated as 0 before the credit is added.
						object questCount = ( (( questStateData != default(object) )) ? global::haxe.lang.Runtime.getField_f(questStateData, "count", 1248019663, true) : (default(object)) );
						this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", groupPrizeIncrement, "missions", questId, "stateData", "count"}), (((questCount != default(object))) ? (global::haxe.lang.Runtime.toInt(questCount)) : (0)) + missionsCompletedCount);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Rebuilds the dailyMissions group when it has never started or when its period has run
		/// out. Times are in milliseconds. The call time is cut back to the start of its day in the
		/// server's time zone, using meta.tzOffset or 0 when meta is absent, and that day start is
		/// stored as the group's startTime.
		/// </summary>
		public virtual void updateDailyMissions(double time, int playerLevel){
			unchecked {
				string groupId = "dailyMissions";
				object missions = global::haxe.lang.Runtime.getField(this.dataStorage.data, "missions", 1621328551, true);
				object currentGroups = ( (( missions != default(object) )) ? (global::haxe.lang.Runtime.getField(missions, "currentGroups", 2139399533, true)) : (default(object)) );
				object dailyMissionGroup = ( (( currentGroups != default(object) )) ? (global::haxe.root.Reflect.field(currentGroups, groupId)) : (default(object)) );
				object serverOffset = global::haxe.lang.Runtime.getField(this.timezone.storage.data, "meta", 1213811397, true);
				double _g = default(double);
				if (( serverOffset != default(object) )) {
					_g = global::haxe.lang.Runtime.getField_f(serverOffset, "tzOffset", 1357535673, true);
				}
				else {
					_g = 0;
				}
				
				double tzOffsetMilliseconds = _g;
				// Computes the day start in server local time: shift by the offset, drop the
				// remainder of 86,400,000 ms, shift back, and round through the 0.5 and Floor.
				// Example: time 93,600,000 with offset 3,600,000 gives 97,200,000, whose remainder
				// is 10,800,000, so the result is 86,400,000 minus 3,600,000, which is 82,800,000.
				double clampedTime = global::System.Math.Floor(((( ( time + tzOffsetMilliseconds ) - ( ( time + tzOffsetMilliseconds ) % 86400000 ) ) - tzOffsetMilliseconds ) + 0.5));
				// A missing group or a missing startTime means daily missions were never created,
				// so they are created now whatever the duration.
				if (( ( dailyMissionGroup == default(object) ) || ( global::haxe.lang.Runtime.getField(dailyMissionGroup, "startTime", 99632527, true) == default(object) ) )) {
					this.creatyDailyMissions(clampedTime, playerLevel);
					this.sendStartGroupEvent(time, groupId);
				}
				else {
					// Example: with a duration of 86,400,000 and a startTime one day earlier,
					// elapsed is 86,400,000 and the group is rebuilt; on the same day elapsed is 0
					// and the current missions stay.
					double elapsed = ( clampedTime - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(dailyMissionGroup, "startTime", 99632527, true)) );
					// The dailyMissions definition must give a duration; a null duration throws,
					// but only once a group already exists.
					object durationValue = global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), groupId), "duration", 344854356, true);
					double duration = default(double);
					if (( durationValue != default(object) )) {
						duration = global::haxe.lang.Runtime.toDouble(durationValue);
					}
					else {
						throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:297: characters 44-100)");
					}
					
					if (( elapsed >= duration )) {
						this.creatyDailyMissions(clampedTime, playerLevel);
						// The event carries the raw call time, while storage receives the day
						// start.
						this.sendStartGroupEvent(time, groupId);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Replaces the stored dailyMissions group: it empties the missions, stores startTime and a
		/// false isFinished, then creates missions named daily_1, daily_2 and so on. The number of
		/// missions per difficulty comes from the settings band for the player level. Task
		/// candidates are the valid regular tasks whose level bands hold the player level, and each
		/// created mission removes its task from the pool.
		/// </summary>
		public virtual void creatyDailyMissions(double time, int playerLevel){
			unchecked {
				// Earlier daily missions and their progress are dropped here, before anything new
				// is built.
				this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", "dailyMissions", "missions"}), new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{}));
				this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", "dailyMissions", "startTime"}), time);
				this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", "dailyMissions", "isFinished"}), false);
				object dailySettings = this.getLvlDailySettings(playerLevel);
				int createdMissionCount = 0;
				object missionTasks = global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionTasks", 343980450, true);
				global::haxe.root.Array taskCandidates = new global::haxe.root.Array();
				{
					int _g = 0;
					global::haxe.root.Array _g1 = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(missionTasks);
					while (( _g < _g1.length )) {
						string missionTaskId = global::haxe.lang.Runtime.toString(_g1.__get(_g));
						 ++ _g;
						object missionTask = global::haxe.root.Reflect.field(missionTasks, missionTaskId);
						bool taskSatisfyPlayerLevel = false;
						// Only tasks of type regular whose condition resources are not exhausted
						// qualify; see checkIfMissionTaskConditionIsValid.
						if (this.checkIfMissionTaskConditionIsValid(missionTask, "regular")) {
							int _g2 = 0;
							int _g3 = ((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(missionTask, "levels", 609205871, true)) ).length;
							while (( _g2 < _g3 )) {
								object levelInterval = ((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(missionTask, "levels", 609205871, true)) ).__get(_g2++);
								// Level bands include minLevel and exclude maxLevel, so a band
								// from 1 to 10 matches levels 1 to 9.
								if (( ( ((int) (global::haxe.lang.Runtime.getField_f(levelInterval, "minLevel", 1771733650, true)) ) <= playerLevel ) && ( playerLevel < ((int) (global::haxe.lang.Runtime.getField_f(levelInterval, "maxLevel", 478177344, true)) ) ) )) {
									taskSatisfyPlayerLevel = true;
									break;
								}
								
							}
							
						}
						
						if (taskSatisfyPlayerLevel) {
							int weight = ((int) (global::haxe.lang.Runtime.getField_f(missionTask, "weight", 27685240, true)) );
							// Candidates carry only the task id and its weight, for the weighted
							// pick.
							object task = new global::haxe.lang.DynamicObject(new int[]{23515}, new object[]{missionTaskId}, new int[]{27685240}, new double[]{weight});
							taskCandidates.push(task);
						}
						
					}
					
				}
				
				{
					int _g4 = 0;
					// Difficulties are walked in orderedKeys order, and the mission number runs on
					// across all of them. Example: settings with a: 2 and b: 1 give daily_1 and
					// daily_2 of difficulty a and daily_3 of difficulty b.
					global::haxe.root.Array _g11 = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(dailySettings);
					while (( _g4 < _g11.length )) {
						string missionQuestDifficulty = global::haxe.lang.Runtime.toString(_g11.__get(_g4));
						 ++ _g4;
						{
							int _g2 = 0;
							object missionQuestCount = global::haxe.root.Reflect.field(dailySettings, missionQuestDifficulty);
							while (( _g2 < global::haxe.lang.Runtime.toInt(missionQuestCount) )) {
								 ++ _g2;
								 ++ createdMissionCount;
								// The returned list, without the task just used, feeds the next
								// mission, so one task is not picked twice in a single rebuild.
								taskCandidates = this.createDailyMission(taskCandidates, playerLevel, ("daily_" + createdMissionCount), missionQuestDifficulty, time);
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the difficulties map, from difficulty to mission count, of the first settings
		/// row whose band holds the player level. Unlike the task and reward bands, maxLevel is
		/// included here. Throws when no row matches.
		/// </summary>
		public virtual object getLvlDailySettings(int playerLevel){
			unchecked {
				global::haxe.root.Array dailySettings = ((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionSettings", 1793008975, true), "table", 182695950, true)) );
				{
					int _g = 0;
					int _g1 = dailySettings.length;
					while (( _g < _g1 )) {
						object settingsTable = dailySettings.__get(_g++);
						// Example: with rows from 1 to 10 and from 11 to 20, level 10 takes the
						// first row and level 11 the second.
						if (( ( ((int) (global::haxe.lang.Runtime.getField_f(settingsTable, "minLevel", 1771733650, true)) ) <= playerLevel ) && ( playerLevel <= ((int) (global::haxe.lang.Runtime.getField_f(settingsTable, "maxLevel", 478177344, true)) ) ) )) {
							return global::haxe.lang.Runtime.getField(settingsTable, "difficulties", 39765849, true);
						}
						
					}
					
				}
				
				throw global::haxe.lang.HaxeException.wrap("No settings available for level " + (("" + ((playerLevel + 1)))));
			}
			
		}
		
		
		/// <summary>
		/// Accepts a task def only when its type equals requiredType and, for captureResource and
		/// the three collect conditions, the target resource's limit is above zero. A resource with
		/// no limit, a collect condition with a null id, and any other condition kind all pass.
		/// </summary>
		public virtual bool checkIfMissionTaskConditionIsValid(object missionTaskDef, string requiredType){
			unchecked {
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(missionTaskDef, "type", 1292432058, true)) != requiredType )) {
					return false;
				}
				
				bool wellFormed = true;
				object condition = global::haxe.lang.Runtime.getField(missionTaskDef, "condition", 2083776923, true);
				{
					// The condition kind is the name of its first field.
					string enumName = global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.fields(condition).__get(0));
					switch (enumName){
						case "captureResource":
						{
							object foundValue = this.limitQueries.getResourceLimit(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(condition, "captureResource", 1548803956, true), "id", 23515, true)));
							bool isEmpty = false;
							// A missing limit counts as not empty, so an unlimited resource keeps
							// the task valid.
							if (( foundValue == default(object) )) {
								isEmpty = false;
							}
							else {
								int count = default(int);
								if (( foundValue != default(object) )) {
									count = global::haxe.lang.Runtime.toInt(foundValue);
								}
								else {
									throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:370: characters 42-54)");
								}
								
								// Example: a limit of 0 makes the task invalid, while a limit of 5
								// keeps it valid.
								isEmpty = ( count <= 0 );
							}
							
							if (isEmpty) {
								wellFormed = false;
							}
							
							break;
						}
						
						
						case "collectCityTribute":
						{
							string id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(condition, "collectCityTribute", 5251258, true), "id", 23515, true));
							// A collect condition without a resource id skips the limit check and
							// stays valid.
							if (( id != default(string) )) {
								object foundValue1 = this.limitQueries.getResourceLimit(id);
								bool isEmpty1 = false;
								if (( foundValue1 == default(object) )) {
									isEmpty1 = false;
								}
								else {
									int count1 = default(int);
									if (( foundValue1 != default(object) )) {
										count1 = global::haxe.lang.Runtime.toInt(foundValue1);
									}
									else {
										throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:357: characters 42-54)");
									}
									
									isEmpty1 = ( count1 <= 0 );
								}
								
								if (isEmpty1) {
									wellFormed = false;
								}
								
							}
							
							break;
						}
						
						
						case "collectCraftProduct":
						{
							string id1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(condition, "collectCraftProduct", 181468985, true), "id", 23515, true));
							// Applies the same limit test as the tribute case, to the craft
							// product id.
							if (( id1 != default(string) )) {
								object foundValue2 = this.limitQueries.getResourceLimit(id1);
								bool isEmpty2 = false;
								if (( foundValue2 == default(object) )) {
									isEmpty2 = false;
								}
								else {
									int count2 = default(int);
									if (( foundValue2 != default(object) )) {
										count2 = global::haxe.lang.Runtime.toInt(foundValue2);
									}
									else {
										throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:350: characters 42-54)");
									}
									
									isEmpty2 = ( count2 <= 0 );
								}
								
								if (isEmpty2) {
									wellFormed = false;
								}
								
							}
							
							break;
						}
						
						
						case "collectResource":
						{
							string id2 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(condition, "collectResource", 1722775704, true), "id", 23515, true));
							// Applies the same limit test as the tribute case, to the resource id.
							if (( id2 != default(string) )) {
								object foundValue3 = this.limitQueries.getResourceLimit(id2);
								bool isEmpty3 = false;
								if (( foundValue3 == default(object) )) {
									isEmpty3 = false;
								}
								else {
									int count3 = default(int);
									if (( foundValue3 != default(object) )) {
										count3 = global::haxe.lang.Runtime.toInt(foundValue3);
									}
									else {
										throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:364: characters 42-54)");
									}
									
									isEmpty3 = ( count3 <= 0 );
								}
								
								if (isEmpty3) {
									wellFormed = false;
								}
								
							}
							
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
				return wellFormed;
			}
			
		}
		
		
		/// <summary>
		/// Creates one daily mission. It picks a task by weight from taskCandidates and removes it,
		/// then picks by weight a reward of the same type as the dailyMissions group that has a
		/// reward for the player level and difficulty. The mission is stored through
		/// initMissionQuestData under the given id, and the shrunken candidate list is returned for
		/// the next call.
		/// </summary>
		public virtual global::haxe.root.Array createDailyMission(global::haxe.root.Array taskCandidates, int playerLevel, string id, string missionQuestDifficulty, double time){
			unchecked {
				string missionDefId = "dailyMission";
				object groupDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), "dailyMissions");
				global::bb.modules.obsolete.random.RandomModule taskRandom = this.random;
				global::haxe.root.Array tasks = taskCandidates;
				QuestsModule_createDailyMission_382__Fun taskWeight = default(QuestsModule_createDailyMission_382__Fun);
				// The weight callback is created once, cached in a static and reused on later
				// calls.
				if (( QuestsModule_createDailyMission_382__Fun.__hx_current != default(QuestsModule_createDailyMission_382__Fun) )) {
					taskWeight = QuestsModule_createDailyMission_382__Fun.__hx_current;
				}
				else {
					taskWeight = new QuestsModule_createDailyMission_382__Fun();
					QuestsModule_createDailyMission_382__Fun.__hx_current = taskWeight;
				}
				
				object task = taskRandom.weightedRandom(tasks, taskWeight);
				// The task is removed from the caller's own list object, since tasks and
				// taskCandidates are the same array.
				taskCandidates.@remove(task);
				string taskId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(task, "id", 23515, true));
				object missionTaskDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionTasks", 343980450, true), taskId);
				object missionQuestRewards = global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionQuestRewards", 868282574, true);
				global::haxe.root.Array rewardCandidates = new global::haxe.root.Array();
				{
					int _g = 0;
					global::haxe.root.Array _g1 = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(missionQuestRewards);
					while (( _g < _g1.length )) {
						string missionQuestRewardId = global::haxe.lang.Runtime.toString(_g1.__get(_g));
						 ++ _g;
						object missionQuestReward = global::haxe.root.Reflect.field(missionQuestRewards, missionQuestRewardId);
						bool rewardSatisfyPlayerLevel = false;
						// Rewards of a type other than the group's type are skipped outright.
						if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(missionQuestReward, "type", 1292432058, true)) != global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(groupDef, "type", 1292432058, true)) )) {
							continue;
						}
						
						// A reward with no entry for this level band and difficulty is left out.
						object missionReward = this.getMissionLvlReward(playerLevel, missionQuestDifficulty, missionQuestReward);
						if (( missionReward != default(object) )) {
							rewardSatisfyPlayerLevel = true;
							// A reward without resources qualifies as soon as it exists for the
							// level.
							if (( global::haxe.lang.Runtime.getField(missionReward, "resources", 967890917, true) != default(object) )) {
								object resourcesReward = global::haxe.lang.Runtime.getField(missionReward, "resources", 967890917, true);
								if (( resourcesReward != default(object) )) {
								}
								else {
									throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:398: characters 42-80)");
								}
								
								{
									int _g4 = 0;
									global::haxe.root.Array _g2 = global::haxe.root.Reflect.fields(resourcesReward);
									while (( _g4 < _g2.length )) {
										string itemName = global::haxe.lang.Runtime.toString(_g2.__get(_g4++));
										// Any reward resource whose limit is zero or less
										// disqualifies the reward; resources with no limit pass.
										object foundValue = this.limitQueries.getResourceLimit(itemName);
										bool isEmpty = false;
										if (( foundValue == default(object) )) {
											isEmpty = false;
										}
										else {
											int count = default(int);
											if (( foundValue != default(object) )) {
												count = global::haxe.lang.Runtime.toInt(foundValue);
											}
											else {
												throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:401: characters 50-62)");
											}
											
											isEmpty = ( count <= 0 );
										}
										
										if (isEmpty) {
											rewardSatisfyPlayerLevel = false;
										}
										
									}
									
								}
								
								// A reward is also rejected when it pays out the same resource the
								// task asks the player to capture or collect.
								if (rewardSatisfyPlayerLevel) {
									object condition = global::haxe.lang.Runtime.getField(missionTaskDef, "condition", 2083776923, true);
									switch (global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.fields(condition).__get(0))){
										case "captureResource":
										{
											if (global::haxe.root.Reflect.hasField(resourcesReward, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(condition, "captureResource", 1548803956, true), "id", 23515, true)))) {
												rewardSatisfyPlayerLevel = false;
											}
											
											break;
										}
										
										
										case "collectCityTribute":
										{
											string resourceId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(condition, "collectCityTribute", 5251258, true), "id", 23515, true));
											if (( resourceId != default(string) )) {
												if (global::haxe.root.Reflect.hasField(resourcesReward, resourceId)) {
													rewardSatisfyPlayerLevel = false;
												}
												
											}
											
											break;
										}
										
										
										case "collectCraftProduct":
										{
											string resourceId1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(condition, "collectCraftProduct", 181468985, true), "id", 23515, true));
											if (( resourceId1 != default(string) )) {
												if (global::haxe.root.Reflect.hasField(resourcesReward, resourceId1)) {
													rewardSatisfyPlayerLevel = false;
												}
												
											}
											
											break;
										}
										
										
										case "collectResource":
										{
											string resourceId2 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(condition, "collectResource", 1722775704, true), "id", 23515, true));
											if (( resourceId2 != default(string) )) {
												if (global::haxe.root.Reflect.hasField(resourcesReward, resourceId2)) {
													rewardSatisfyPlayerLevel = false;
												}
												
											}
											
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
								}
								
							}
							
						}
						
						// Candidates carry the reward id and its weight.
						if (rewardSatisfyPlayerLevel) {
							int weight = ((int) (global::haxe.lang.Runtime.getField_f(missionQuestReward, "weight", 27685240, true)) );
							object candidate = new global::haxe.lang.DynamicObject(new int[]{23515}, new object[]{missionQuestRewardId}, new int[]{27685240}, new double[]{weight});
							rewardCandidates.push(candidate);
						}
						
					}
					
				}
				
				global::bb.modules.obsolete.random.RandomModule rewardRandom = this.random;
				global::haxe.root.Array rewards = rewardCandidates;
				QuestsModule_createDailyMission_435__Fun rewardWeight = default(QuestsModule_createDailyMission_435__Fun);
				// The reward weight callback is cached in a static in the same way as the task
				// weight callback.
				if (( QuestsModule_createDailyMission_435__Fun.__hx_current != default(QuestsModule_createDailyMission_435__Fun) )) {
					rewardWeight = QuestsModule_createDailyMission_435__Fun.__hx_current;
				}
				else {
					rewardWeight = new QuestsModule_createDailyMission_435__Fun();
					QuestsModule_createDailyMission_435__Fun.__hx_current = rewardWeight;
				}
				
				// The id of the picked reward goes into a def of the same shape as a
				// missionsQuests entry, with missionDefId fixed to dailyMission.
				string rewardId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rewardRandom.weightedRandom(rewards, rewardWeight), "id", 23515, true));
				object missionTaskFields = new global::haxe.lang.DynamicObject(new int[]{443241770, 1094227092, 1200508475, 1622298900}, new object[]{rewardId, taskId, missionQuestDifficulty, missionDefId}, new int[]{}, new double[]{});
				// initMissionQuestData resolves the reward, task and mission defs from these ids,
				// just as it does for missions defined in groups.
				this.initMissionQuestData("dailyMissions", playerLevel, id, missionTaskFields, time);
				return taskCandidates;
			}
			
		}
		
		
		/// <summary>
		/// After a group finishes, opens the stored groups that name it as requiredGroup. Each of
		/// their missions still in the available state becomes started, and its count is reset to
		/// the counter's current value, so progress is counted from this moment. Finished groups
		/// and groups with other requirements are left alone. Throws when no currentGroups exist.
		/// </summary>
		public virtual void startNextGroup(string finishedGroupId, double time){
			unchecked {
				object missions = global::haxe.lang.Runtime.getField(this.dataStorage.data, "missions", 1621328551, true);
				object orderedGroup = ( (( missions != default(object) )) ? (global::haxe.lang.Runtime.getField(missions, "currentGroups", 2139399533, true)) : (default(object)) );
				if (( orderedGroup != default(object) )) {
				}
				else {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:447: characters 22-68)");
				}
				
				{
					int _g = 0;
					global::haxe.root.Array _g1 = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(orderedGroup);
					while (( _g < _g1.length )) {
						string groupId = global::haxe.lang.Runtime.toString(_g1.__get(_g));
						 ++ _g;
						object groupFinished = global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(orderedGroup, groupId), "isFinished", 264086908, true);
						if (( ! (( ( groupFinished != default(object) ) && global::haxe.lang.Runtime.toBool(groupFinished) )) )) {
							object groupDef = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionsGroups", 1416499803, true), groupId);
							// Matches on the definition's requiredGroup; a dependent group that is
							// not yet stored is not opened here.
							if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(groupDef, "requiredGroup", 1387870560, true)) == finishedGroupId )) {
								int _g2 = 0;
								global::haxe.root.Array _g3 = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(orderedGroup, groupId), "missions", 1621328551, true));
								while (( _g2 < _g3.length )) {
									string missionQuestId = global::haxe.lang.Runtime.toString(_g3.__get(_g2));
									 ++ _g2;
									// Missions that are already started or finished keep their
									// state and their count.
									if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(orderedGroup, groupId), "missions", 1621328551, true), missionQuestId), "state", 67859985, true)) == "available" )) {
										this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", groupId, "missions", missionQuestId, "state"}), "started");
										object missionTask = global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.defs.get_missions(), "missionTasks", 343980450, true), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(groupDef, "missionsQuests", 127256664, true), missionQuestId), "missionTaskDef", 1094227092, true)));
										int counterValue = this.condCountersCalculator.getCounterValue(global::haxe.lang.Runtime.getField(missionTask, "condition", 2083776923, true));
										this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", groupId, "missions", missionQuestId, "stateData", "count"}), counterValue);
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Marks the reward of a finished mission as received by setting stateData.rewardReceived;
		/// it grants nothing itself. Throws when the mission is not stored or its state is not
		/// finished. A second call sets the flag again without error.
		/// </summary>
		public virtual void recieveReward(double time, string groupId, string missionId){
			unchecked {
				object missions = global::haxe.lang.Runtime.getField(this.dataStorage.data, "missions", 1621328551, true);
				object currentGroups = ( (( missions != default(object) )) ? (global::haxe.lang.Runtime.getField(missions, "currentGroups", 2139399533, true)) : (default(object)) );
				object group = ( (( currentGroups != default(object) )) ? (global::haxe.root.Reflect.field(currentGroups, groupId)) : (default(object)) );
				object orderedMissions = ( (( group != default(object) )) ? (global::haxe.lang.Runtime.getField(group, "missions", 1621328551, true)) : (default(object)) );
				object mission = ( (( orderedMissions != default(object) )) ? (global::haxe.root.Reflect.field(orderedMissions, missionId)) : (default(object)) );
				if (( mission != default(object) )) {
				}
				else {
					throw global::haxe.lang.HaxeException.wrap("Value is null! (at src/bb/modules/obsolete/quests/QuestsModule.hx:475: characters 24-99)");
				}
				
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(mission, "state", 67859985, true)) != "finished" )) {
					throw global::haxe.lang.HaxeException.wrap("Attempt to recieve reward before finish mission.");
				}
				
				this.dataStorage._set(new global::haxe.root.Array(new object[]{"missions", "currentGroups", groupId, "missions", missionId, "stateData", "rewardReceived"}), true);
			}
			
		}
		
		
		/// <summary>
		/// Returns a fixed skip cost of 100, which is stored with each new mission.
		/// </summary>
		public virtual int getMissionSkipCost(){
			unchecked {
				int skipCost = 100;
				return skipCost;
			}
			
		}
		
		
		/// <summary>
		/// Returns the reward for the difficulty from the first level band of the reward def with
		/// minLevel &lt;= playerLevel &lt; maxLevel. Returns null when no band matches or when the
		/// band has no entry for the difficulty. Example: with bands from 1 to 10 and from 10 to
		/// 20, level 10 falls in the second band.
		/// </summary>
		public virtual object getMissionLvlReward(int playerLevel, string missionQuestDifficulty, object missionQuestRewardDef){
			unchecked {
				int _g = 0;
				int _g1 = ((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(missionQuestRewardDef, "levels", 609205871, true)) ).length;
				while (( _g < _g1 )) {
					object rewardInterval = ((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(missionQuestRewardDef, "levels", 609205871, true)) ).__get(_g++);
					if (( ( ((int) (global::haxe.lang.Runtime.getField_f(rewardInterval, "minLevel", 1771733650, true)) ) <= playerLevel ) && ( playerLevel < ((int) (global::haxe.lang.Runtime.getField_f(rewardInterval, "maxLevel", 478177344, true)) ) ) )) {
						return global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(rewardInterval, "rewards", 733865508, true), missionQuestDifficulty);
					}
					
				}
				
				return default(object);
			}
			
		}
		
		
		/// <summary>
		/// Returns the required count for the difficulty from the first matching level band of the
		/// task def, using the same half-open test as the reward lookup. When no band matches, it
		/// falls back to the counts of the first band. Example: with bands from 1 to 10 and from 10
		/// to 20, level 25 takes the counts of the band from 1 to 10.
		/// </summary>
		public virtual int getMissionLvlTaskCount(int playerLevel, string missionQuestDifficulty, object missionTaskDef){
			unchecked {
				int _g = 0;
				int _g1 = ((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(missionTaskDef, "levels", 609205871, true)) ).length;
				while (( _g < _g1 )) {
					object level = ((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(missionTaskDef, "levels", 609205871, true)) ).__get(_g++);
					if (( ( ((int) (global::haxe.lang.Runtime.getField_f(level, "minLevel", 1771733650, true)) ) <= playerLevel ) && ( playerLevel < ((int) (global::haxe.lang.Runtime.getField_f(level, "maxLevel", 478177344, true)) ) ) )) {
						return global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(level, "counts", 1282994372, true), missionQuestDifficulty));
					}
					
				}
				
				return global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(missionTaskDef, "levels", 609205871, true)) ).__get(0), "counts", 1282994372, true), missionQuestDifficulty));
			}
			
		}
		
		
		/// <summary>
		/// Sets one of the eight dependency fields by name hash for dynamic access; unknown hashes
		/// go to the base object.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash){
					case 639719515:
					{
						this.condCountersCalculator = ((global::bb.conditions.ConditionCountersCalculator) (value) );
						return value;
					}
					
					
					case 825785976:
					{
						this.conditions = ((global::bb.conditions.ConditionProcessor) (value) );
						return value;
					}
					
					
					case 1281090516:
					{
						this.stat = ((global::bb.analytic.StatProvider) (value) );
						return value;
					}
					
					
					case 932127235:
					{
						this.random = ((global::bb.modules.obsolete.random.RandomModule) (value) );
						return value;
					}
					
					
					case 1254082411:
					{
						this.limitQueries = ((global::bb.dataAccessors.resources.LimitQueries) (value) );
						return value;
					}
					
					
					case 109115577:
					{
						this.timezone = ((global::bb.dataAccessors.time.TimeZoneQueries) (value) );
						return value;
					}
					
					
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
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads by name hash for dynamic access. A method name returns a Closure bound to this
		/// instance, a field name returns that dependency, and any other name goes to the base
		/// object.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash){
					case 383670206:
					{
						return new global::haxe.lang.Closure(this, "getMissionLvlTaskCount", 383670206);
					}
					
					
					case 768454267:
					{
						return new global::haxe.lang.Closure(this, "getMissionLvlReward", 768454267);
					}
					
					
					case 1249965282:
					{
						return new global::haxe.lang.Closure(this, "getMissionSkipCost", 1249965282);
					}
					
					
					case 1928476970:
					{
						return new global::haxe.lang.Closure(this, "recieveReward", 1928476970);
					}
					
					
					case 1618254986:
					{
						return new global::haxe.lang.Closure(this, "startNextGroup", 1618254986);
					}
					
					
					case 1664942735:
					{
						return new global::haxe.lang.Closure(this, "createDailyMission", 1664942735);
					}
					
					
					case 1823629155:
					{
						return new global::haxe.lang.Closure(this, "checkIfMissionTaskConditionIsValid", 1823629155);
					}
					
					
					case 334158480:
					{
						return new global::haxe.lang.Closure(this, "getLvlDailySettings", 334158480);
					}
					
					
					case 665828976:
					{
						return new global::haxe.lang.Closure(this, "creatyDailyMissions", 665828976);
					}
					
					
					case 626325463:
					{
						return new global::haxe.lang.Closure(this, "updateDailyMissions", 626325463);
					}
					
					
					case 660560333:
					{
						return new global::haxe.lang.Closure(this, "proceedMissionsConditions", 660560333);
					}
					
					
					case 623944714:
					{
						return new global::haxe.lang.Closure(this, "startMission", 623944714);
					}
					
					
					case 23890396:
					{
						return new global::haxe.lang.Closure(this, "sendCompleteGroupEvent", 23890396);
					}
					
					
					case 1543809324:
					{
						return new global::haxe.lang.Closure(this, "sendUpdateGroupEvent", 1543809324);
					}
					
					
					case 456692469:
					{
						return new global::haxe.lang.Closure(this, "sendStartGroupEvent", 456692469);
					}
					
					
					case 53034796:
					{
						return new global::haxe.lang.Closure(this, "getMisisonIdsList", 53034796);
					}
					
					
					case 2101101615:
					{
						return new global::haxe.lang.Closure(this, "checkIfGroupAvailable", 2101101615);
					}
					
					
					case 260215920:
					{
						return new global::haxe.lang.Closure(this, "initMissionQuestData", 260215920);
					}
					
					
					case 468437821:
					{
						return new global::haxe.lang.Closure(this, "updateGroups", 468437821);
					}
					
					
					case 639719515:
					{
						return this.condCountersCalculator;
					}
					
					
					case 825785976:
					{
						return this.conditions;
					}
					
					
					case 1281090516:
					{
						return this.stat;
					}
					
					
					case 932127235:
					{
						return this.random;
					}
					
					
					case 1254082411:
					{
						return this.limitQueries;
					}
					
					
					case 109115577:
					{
						return this.timezone;
					}
					
					
					case 110373425:
					{
						return this.dataStorage;
					}
					
					
					case 1114002190:
					{
						return this.defs;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by name hash. It unpacks dynargs with the runtime converters, in each
		/// method's parameter order. Methods that return a value return it here, and void methods
		/// fall through to return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, object[] dynargs){
			unchecked {
				switch (hash){
					case 383670206:
					{
						return this.getMissionLvlTaskCount(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), dynargs[2]);
					}
					
					
					case 768454267:
					{
						return this.getMissionLvlReward(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), dynargs[2]);
					}
					
					
					case 1249965282:
					{
						return this.getMissionSkipCost();
					}
					
					
					case 1928476970:
					{
						this.recieveReward(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
						break;
					}
					
					
					case 1618254986:
					{
						this.startNextGroup(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
						break;
					}
					
					
					case 1664942735:
					{
						return this.createDailyMission(((global::haxe.root.Array) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), global::haxe.lang.Runtime.toString(dynargs[3]), global::haxe.lang.Runtime.toDouble(dynargs[4]));
					}
					
					
					case 1823629155:
					{
						return this.checkIfMissionTaskConditionIsValid(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 334158480:
					{
						return this.getLvlDailySettings(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 665828976:
					{
						this.creatyDailyMissions(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
						break;
					}
					
					
					case 626325463:
					{
						this.updateDailyMissions(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
						break;
					}
					
					
					case 660560333:
					{
						this.proceedMissionsConditions(global::haxe.lang.Runtime.toDouble(dynargs[0]), ((global::bb.analytic.StatProvider) (dynargs[1]) ));
						break;
					}
					
					
					case 623944714:
					{
						return this.startMission(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
					}
					
					
					case 23890396:
					{
						this.sendCompleteGroupEvent(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
						break;
					}
					
					
					case 1543809324:
					{
						this.sendUpdateGroupEvent(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
						break;
					}
					
					
					case 456692469:
					{
						this.sendStartGroupEvent(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
						break;
					}
					
					
					case 53034796:
					{
						return this.getMisisonIdsList(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 2101101615:
					{
						return this.checkIfGroupAvailable(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 260215920:
					{
						this.initMissionQuestData(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), dynargs[3], global::haxe.lang.Runtime.toDouble(dynargs[4]));
						break;
					}
					
					
					case 468437821:
					{
						this.updateGroups(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				// Reached only by the void methods above.
				return default(object);
			}
			
		}
		
		
		/// <summary>
		/// Lists the eight instance field names ahead of the base class's own fields, for
		/// reflection.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array baseArr){
			unchecked {
				baseArr.push("condCountersCalculator");
				baseArr.push("conditions");
				baseArr.push("stat");
				baseArr.push("random");
				baseArr.push("limitQueries");
				baseArr.push("timezone");
				baseArr.push("dataStorage");
				baseArr.push("defs");
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Holds the static mission definitions, read through get_missions() for groups, tasks,
		/// rewards and settings.
		/// </summary>
		public global::data.DefAccessor defs;
		
		/// <summary>
		/// Holds the player state; every read and write in this class goes through the missions
		/// root of its data.
		/// </summary>
		public global::data.DataStorage dataStorage;
		
		/// <summary>
		/// Only meta.tzOffset of its storage is read, for the daily reset.
		/// </summary>
		public global::bb.dataAccessors.time.TimeZoneQueries timezone;
		
		/// <summary>
		/// Supplies resource limits; a limit of zero or less excludes tasks and rewards.
		/// </summary>
		public global::bb.dataAccessors.resources.LimitQueries limitQueries;
		
		/// <summary>
		/// Weighted random source for the daily task and reward picks.
		/// </summary>
		public global::bb.modules.obsolete.random.RandomModule random;
		
		/// <summary>
		/// Receives the group start, progress and complete events; its statModel serves as the
		/// event context.
		/// </summary>
		public global::bb.analytic.StatProvider stat;
		
		/// <summary>
		/// Evaluates each mission's end condition into the counter callback.
		/// </summary>
		public global::bb.conditions.ConditionProcessor conditions;
		
		/// <summary>
		/// Gives the current counter value of a condition, used as the starting count when a
		/// mission is created or opened.
		/// </summary>
		public global::bb.conditions.ConditionCountersCalculator condCountersCalculator;
	}
}

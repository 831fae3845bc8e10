// Replacement for the Haxe C# runtime's field table (outside code, written from its callers).
// Object literals carry only field hashes; this table gives the names back, as a Haxe build's
// generated field table does. Names passed with a hash at run time are added as they are seen.
using System.Collections.Generic;
namespace haxe.lang {
	public static class FieldLookup {
		static readonly Dictionary<int, string> names = new Dictionary<int, string>();
		static readonly string[] literalNames = new string[]{
			"abilities", "achievements", "ads", "authKey", "battle", "builder", "campaigns", "category",
			"cellphones", "city", "className", "consumables", "contracts", "cost", "count", "data",
			"ddnaConfig", "difficulty", "duration", "endCondition", "fileName", "gadgets", "gameActivities",
			"heroes", "id", "index", "instantCost", "isSeen", "labRecipes", "laundry", "len", "lineNumber",
			"location", "locationsTable", "map", "market", "matchmaking", "maxCount", "measureThresholds",
			"methodName", "mines", "missionDefId", "missionTaskDef", "missionTaskDefId", "missions",
			"missionsDefs", "name", "news", "npcDialogScenarios", "offers", "params", "periodicEvents",
			"player", "pos", "requiredCount", "requiredSpace", "research", "resources", "resourcesDef",
			"reward", "rewardId", "rewards", "scenaries", "server", "singleUnitDuration", "skipCost",
			"squads", "state", "stateData", "storeItemRewards", "storeItems", "tutorials", "type",
			"unitCreationData", "unitDefId", "units", "userId", "users", "vip", "weight"
		};

		static FieldLookup() {
			foreach (string name in literalNames) {
				hash(name);
			}
		}

		/// <summary>
		/// h = h*223 + char code over the name, kept to 31 bits; the name is remembered.
		/// </summary>
		public static int hash(string name) {
			int h = 0;
			foreach (char c in name) {
				h = unchecked(h * 223 + c);
			}
			h &= 0x7FFFFFFF;
			lock (names) {
				names[h] = name;
			}
			return h;
		}

		public static string getName(int hash) {
			lock (names) {
				string name;
				if (names.TryGetValue(hash, out name)) {
					return name;
				}
			}
			throw new System.InvalidOperationException("No field name known for hash " + hash);
		}
	}
}

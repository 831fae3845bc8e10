/*
 * Defines fixed-name events for building, crafting and resource collection. Each one only names
 * itself through the StatEvent base constructor and stores its arguments as parameters. A handler
 * can tell them apart only by name, since the three building events share a defId parameter and
 * the four craft events share recipeId and level.
 */
namespace elravan.analytic.events.resourcechange {
	/// <summary>
	/// The analytics events of changes to the player's resources.
	/// </summary>
	public class BuildingStartTransactionEvent : global::elravan.analytic.events.StatEvent {
		/// <summary>
		/// Unlike BuildingUpgradeFinishEvent, these take context as a plain object, so any value is
		/// accepted.
		/// </summary>
		public BuildingStartTransactionEvent(string defId, object context, double time) : base("buildingStart", context, time) {
			this.@set("defId", defId);
		}
		
		
	}


	public class BuildingSpeedupTransactionEvent : global::elravan.analytic.events.StatEvent {
		public BuildingSpeedupTransactionEvent(string defId, object context, double time) : base("buildingSpeedup", context, time) {
			this.@set("defId", defId);
		}
		
		
	}


	public class BuildingAbortTransactionEvent : global::elravan.analytic.events.StatEvent {
		public BuildingAbortTransactionEvent(string defId, object context, double time) : base("buildingAbort", context, time) {
			this.@set("defId", defId);
		}
		
		
	}


	public class CraftProductStartEvent : global::elravan.analytic.events.StatEvent {
		/// <summary>
		/// The parameter keys are set in the order recipeId, then level; the four craft events
		/// differ only in their event name.
		/// </summary>
		public CraftProductStartEvent(string recipeId, int level, object context, double time) : base("craftProductStart", context, time) {
			this.@set("recipeId", recipeId).@set("level", level);
		}
		
		
	}


	public class CraftProductAbortEvent : global::elravan.analytic.events.StatEvent {
		public CraftProductAbortEvent(string recipeId, int level, object context, double time) : base("craftProductAbort", context, time) {
			this.@set("recipeId", recipeId).@set("level", level);
		}
		
		
	}


	public class CraftProductSpeedupEvent : global::elravan.analytic.events.StatEvent {
		public CraftProductSpeedupEvent(string recipeId, int level, object context, double time) : base("craftProductSpeedup", context, time) {
			this.@set("recipeId", recipeId).@set("level", level);
		}
		
		
	}


	public class CraftProductCollectEvent : global::elravan.analytic.events.StatEvent {
		public CraftProductCollectEvent(string recipeId, int level, object context, double time) : base("craftProductCollect", context, time) {
			this.@set("recipeId", recipeId).@set("level", level);
		}
		
		
	}


	public class CollectResourcesEvent : global::elravan.analytic.events.StatEvent {
		/// <summary>
		/// Carries only level, with no resource amounts or ids.
		/// </summary>
		public CollectResourcesEvent(int level, object context, double time) : base("collectResources", context, time) {
			this.@set("level", level);
		}
		
		
	}
}

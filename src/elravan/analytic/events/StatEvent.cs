/*
 * Builds analytics events as a name plus a bag of named parameters. The base constructor fixes
 * name, context and time and starts an empty parameter object. Each subclass passes its own fixed
 * event name and fills its parameters through chained set calls.
 */
namespace elravan.analytic.events {
	/// <summary>
	/// An analytics event: its name, the context and time it was made at, and its parameters.
	/// </summary>
	public class StatEvent : global::haxe.lang.HxObject {
		public StatEvent(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public StatEvent(string name, object context, double time) {
			this.name = name;
			this.context = context;
			this.time = time;
			// Every event starts with no parameters, so an event made directly has only what set
			// adds later.
			this.@params = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
		}
		
		
		public string name;
		
		public object context;
		
		public double time;
		
		public object @params;
		
		/// <summary>
		/// Writes the parameter by name and returns the same event so calls can chain; setting a
		/// name twice keeps the last value.
		/// </summary>
		public global::elravan.analytic.events.StatEvent @set(string param, object @value) {
			global::haxe.root.Reflect.setField(this.@params, param, @value);
			return this;
		}
		
		
	}
	
	
	public class BuildingUpgradeFinishEvent : global::elravan.analytic.events.StatEvent {
		public BuildingUpgradeFinishEvent(string defId, int level, global::elravan.analytic.StatContextBase context, double time) : base("buildingUpgradeFinish", context, time) {
			this.@set("defId", defId).@set("level", level);
		}
		
		
	}
	
	
	public class GroupStartEvent : global::elravan.analytic.events.StatEvent {
		public GroupStartEvent(string type, string groupId, string missionIds, global::elravan.analytic.StatContextBase context, double time) : base("groupStart", context, time) {
			this.@set("type", type).@set("groupId", groupId).@set("missionIds", missionIds);
		}
		
		
	}
	
	
	public class GroupProgressEvent : global::elravan.analytic.events.StatEvent {
		/// <summary>
		/// total and finished are stored as given, with no check that finished stays at or below
		/// total.
		/// </summary>
		public GroupProgressEvent(string type, string groupId, string missionId, int total, int finished, global::elravan.analytic.StatContextBase context, double time) : base("groupProgress", context, time) {
			this.@set("type", type).@set("groupId", groupId).@set("missionId", missionId).@set("total", total).@set("finished", finished);
		}
		
		
	}
	
	
	public class GroupCompleteEvent : global::elravan.analytic.events.StatEvent {
		public GroupCompleteEvent(string type, string groupId, string missionIds, global::elravan.analytic.StatContextBase context, double time) : base("groupComplete", context, time) {
			this.@set("type", type).@set("groupId", groupId).@set("missionIds", missionIds);
		}
		
		
	}
}

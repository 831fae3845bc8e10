/*
 * Wraps one parsed definitions object and hands out its top-level sections by name, one getter per
 * section, so a single instance can serve all the per-area accessor interfaces it implements. Each
 * getter reads the field again through Reflect.field on every call, with no caching or conversion,
 * so a change to defs shows up at once.
 */
namespace data {
	/// <summary>
	/// The game definitions as parsed from their structure: each getter gives its section.
	/// </summary>
	public class DefAccessor : global::haxe.lang.HxObject, global::data.BattleDefAccessor, global::data.CityDefAccessor, global::data.ConsumableDefAccessor, global::data.ContractDefAccessor, global::data.MapDefAccessor, global::data.MatchmakingDefAccessor, global::data.PlayerDefAccessor, global::data.ResearchDefAccessor, global::data.ResourcesDefAccessor, global::data.StatDefAccessor, global::data.TutorialDefAccessor {
		/// <summary>
		/// Leaves defs unset (null), so it must be assigned before any getter is called.
		/// </summary>
		public DefAccessor(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public DefAccessor(object defs) {
			this.defs = defs;
		}
		
		
		/// <summary>
		/// Getters read this object's fields by the exact names in their string literals, so
		/// renaming a section in the data means changing the matching literal too.
		/// </summary>
		public object defs;
		
		public virtual object get_battle() {
			return global::haxe.root.Reflect.field(this.defs, "battle");
		}
		
		
		public virtual object get_city() {
			return global::haxe.root.Reflect.field(this.defs, "city");
		}
		
		
		public virtual object get_consumables() {
			return global::haxe.root.Reflect.field(this.defs, "consumables");
		}
		
		
		public virtual object get_contracts() {
			return global::haxe.root.Reflect.field(this.defs, "contracts");
		}
		
		
		public virtual object get_map() {
			return global::haxe.root.Reflect.field(this.defs, "map");
		}
		
		
		public virtual object get_matchmaking() {
			return global::haxe.root.Reflect.field(this.defs, "matchmaking");
		}
		
		
		public virtual object get_player() {
			return global::haxe.root.Reflect.field(this.defs, "player");
		}
		
		
		public virtual object get_research() {
			return global::haxe.root.Reflect.field(this.defs, "research");
		}
		
		
		/// <summary>
		/// The field name is resourcesDef, matching the getter, not resources.
		/// </summary>
		public virtual object get_resourcesDef() {
			return global::haxe.root.Reflect.field(this.defs, "resourcesDef");
		}
		
		
		public virtual object get_ddnaConfig() {
			return global::haxe.root.Reflect.field(this.defs, "ddnaConfig");
		}
		
		
		public virtual object get_tutorials() {
			return global::haxe.root.Reflect.field(this.defs, "tutorials");
		}
		
		
		public virtual object get_builder() {
			return global::haxe.root.Reflect.field(this.defs, "builder");
		}
		
		
		public virtual object get_market() {
			return global::haxe.root.Reflect.field(this.defs, "market");
		}
		
		
		public virtual object get_labRecipes() {
			return global::haxe.root.Reflect.field(this.defs, "labRecipes");
		}
		
		
		public virtual object get_units() {
			return global::haxe.root.Reflect.field(this.defs, "units");
		}
		
		
		public virtual object get_squads() {
			return global::haxe.root.Reflect.field(this.defs, "squads");
		}
		
		
		/// <summary>
		/// The missions section, which the definitions name missionsDefs.
		/// </summary>
		public virtual object get_missions() {
			return global::haxe.root.Reflect.field(this.defs, "missionsDefs");
		}
		
		
	}
}

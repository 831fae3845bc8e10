/*
 * Routes named player commands to handler functions. BattleCommandManager registers the flare,
 * deploy, pointGadget and retreat handlers on a BattleControls. command later looks up a handler
 * by name and invokes it with the command data, so each handler must be added before its command
 * arrives.
 */
namespace battle.controls {
	/// <summary>
	/// Takes the player's commands by name and runs their handlers, unless told to ignore them.
	/// </summary>
	public class BattleControls : global::haxe.lang.HxObject {
		public BattleControls(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public BattleControls() {
			this.handlers = new global::haxe.ds.StringMap();
		}
		
		
		public global::haxe.ds.StringMap handlers;
		
		/// <summary>
		/// While true, command drops every incoming command without looking up its handler.
		/// </summary>
		public bool ignoreCommands;
		
		public virtual void setIgnoreCommands(bool ignore) {
			this.ignoreCommands = ignore;
		}
		
		
		/// <summary>
		/// Registering a name again replaces its earlier handler, since the map keeps one value per
		/// key.
		/// </summary>
		public virtual void addCommand(string name, global::haxe.lang.Function handler) {
			this.handlers.@set(name, handler);
		}
		
		
		public virtual void command(string name, object data) {
			if ( ! (this.ignoreCommands) ) {
				((global::haxe.lang.Function) (this.handlers.@get(name)) ).__hx_invoke1_o(0.0, data);
			}
			
		}
		
		
	}
	
	
	/// <summary>
	/// Joins the player's commands to the battle: flare, deploy, pointGadget and retreat.
	/// </summary>
	public class BattleCommandManager : global::haxe.lang.HxObject {
		public BattleCommandManager(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public BattleCommandManager(global::battle.common.TimeProvider timeProvider, global::battle.squads.SquadManager squadManager, global::battle.gadget.GadgetManager gadgetManager, global::battle.controls.BattleControls controls) {
			controls.addCommand("flare", new global::battle.controls.BattleCommandManager___hx_ctor_battle_controls_BattleCommandManager_32__Fun(squadManager));
			controls.addCommand("deploy", new global::battle.controls.BattleCommandManager___hx_ctor_battle_controls_BattleCommandManager_35__Fun(squadManager));
			controls.addCommand("pointGadget", new global::battle.controls.BattleCommandManager___hx_ctor_battle_controls_BattleCommandManager_38__Fun(gadgetManager));
			// Retreat is the only handler given the clock and the controls as well as the squads.
			controls.addCommand("retreat", new global::battle.controls.BattleCommandManager___hx_ctor_battle_controls_BattleCommandManager_41__Fun(timeProvider, squadManager, controls));
		}
		
		
	}
}

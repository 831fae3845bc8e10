/*
 * Applies player commands to the squads in a SquadCollection. flare and deploy find the squad
 * named by the command's squadId and store the command's x and y as that squad's flarePoint or
 * deployPoint. retreat marks every squad listed in the collection's order as retreated, all with
 * the same time.
 */
namespace battle.squads {
	/// <summary>
	/// Carries the player's squad commands to the squads. A command names its squad and a point:
	/// {squadId, x, y}.
	/// </summary>
	public class SquadManager : global::haxe.lang.HxObject {
		public SquadManager(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public SquadManager(global::battle.squads.SquadCollection squads) {
			this.squads = squads;
		}
		
		
		public global::battle.squads.SquadCollection squads;
		
		public virtual void flare(object command) {
			this.squadOf(command).flarePoint = global::battle.squads.SquadManager.pointOf(command);
		}
		
		
		public virtual void deploy(object command) {
			this.squadOf(command).deployPoint = global::battle.squads.SquadManager.pointOf(command);
		}
		
		
		/// <summary>
		/// Every squad retreats at the given time.
		/// </summary>
		public virtual void retreat(int time) {
			// The loop walks squads.squads.order and fetches each squad by id, so the retreat
			// reaches exactly the squads listed in that order.
			foreach (string id in this.squads.squads.order) {
				global::battle.squads.Squad squad = this.squads.@get(id);
				squad.retreated = true;
				squad.retreatTime = time;
			}
			
		}
		
		
		/// <summary>
		/// Reads squadId from the untyped command. An id with no squad throws a wrapped
		/// HaxeException that names the id, so flare and deploy change nothing for an unknown
		/// squad.
		/// </summary>
		global::battle.squads.Squad squadOf(object command) {
			global::battle.squads.Squad squad = this.squads.@get(global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.field(command, "squadId")));
			if (( squad == null )) {
				throw global::haxe.lang.HaxeException.wrap(( "Unknown squad " + global::haxe.root.Std.@string(global::haxe.root.Reflect.field(command, "squadId")) ));
			}
			
			return squad;
		}
		
		
		/// <summary>
		/// x and y are converted with Runtime.toInt, and each call builds a new Pos, so no two
		/// squads share one point object.
		/// </summary>
		static global::battle.spatial.Pos pointOf(object command) {
			return new global::battle.spatial.Pos(global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(command, "x")), global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(command, "y")));
		}
		
		
	}
}

/*
 * The base entity contract: an active flag and an int distance to a Pos.
 */
namespace battle.entities {
    public interface Entity : haxe.lang.IHxObject {

			bool active();

			int distanceTo(battle.spatial.Pos pos);
    }
}

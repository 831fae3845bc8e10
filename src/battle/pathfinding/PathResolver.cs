/*
 * Declares three path calls: two take a unit and a target container and return nothing, and
 * updateSubGoal returns a Pos from two positions.
 */
namespace battle.pathfinding {
    public interface PathResolver : haxe.lang.IHxObject {

			void updateOccupiedPlace(battle.entities.Unit unit, battle.entities.TargetTypeContainer target);

			void updateOccupiedPlaceRetreat(battle.entities.Unit unit, battle.entities.TargetTypeContainer target);

			battle.spatial.Pos updateSubGoal(battle.spatial.Pos pos, battle.spatial.Pos targetPos);
    }
}

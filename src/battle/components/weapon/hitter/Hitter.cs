/*
 * Declares a weapon contract with an int damage, a target, a shoot that takes a Pos, and a hit
 * Pos.
 */
namespace battle.components.weapon.hitter {
    public interface Hitter : haxe.lang.IHxObject {

			int getDamage();

			void setTarget(battle.entities.BattleEntity target);

			void shoot(battle.spatial.Pos pos);

			battle.spatial.Pos getHitPosition();
    }
}

/*
 * Declares one parameterless shoot, unlike Hitter, whose shoot takes a Pos.
 */
namespace battle.components.weapon.shooter {
    public interface Shootable : haxe.lang.IHxObject {

			void shoot();
    }
}

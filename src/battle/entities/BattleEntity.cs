/*
 * Extends Entity with takeDamage and applyHeal, both returning int; takeDamage also gets the
 * attacker and an int tag.
 */
namespace battle.entities {
    public interface BattleEntity : haxe.lang.IHxObject, battle.entities.Entity {

			int takeDamage(battle.entities.Entity attacker, int damage, int tag);

			int applyHeal(int heal);
    }
}

/*
 * Answers with a bool for a RestrictionContext, the same context type IPatcher.apply receives.
 */
namespace battle.patch {
    public interface IBuffRestriction : haxe.lang.IHxObject {
			bool passes(battle.patch.RestrictionContext context);
    }
}

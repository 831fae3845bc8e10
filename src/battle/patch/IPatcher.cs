/*
 * apply takes an untyped def object plus a RestrictionContext and returns nothing.
 */
namespace battle.patch {
    public interface IPatcher : haxe.lang.IHxObject {
			void apply(object def, battle.patch.RestrictionContext context);
    }
}

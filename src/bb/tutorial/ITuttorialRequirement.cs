/*
 * Takes one untyped def object and returns nothing, so any result shows only through side effects.
 */
namespace bb.tutorial {
    public interface ITuttorialRequirement : haxe.lang.IHxObject {
			void guarantee(object def);
    }
}

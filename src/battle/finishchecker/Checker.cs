/*
 * A one-method contract that reports its resolved state as a bool.
 */
namespace battle.finishchecker {
    public interface Checker : haxe.lang.IHxObject {
			bool resolved();
    }
}

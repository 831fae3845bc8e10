/*
 * Has a single member, so EMPTY is 0 and equals the type's default value.
 */
namespace haxe.lang {
    public enum EmptyObject : int {
        EMPTY
    }
}

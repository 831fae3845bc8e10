/*
 * Exposes one untyped object through a single parameterless getter.
 */
namespace data {
    public interface TutorialDefAccessor : haxe.lang.IHxObject {
			object get_tutorials();
    }
}

/*
 * Iterator-like pair: hasNext tests for more, and next returns a Promise of object.
 */
namespace scenario {
    public interface CommandBreaker : haxe.lang.IHxObject {

			bool hasNext();

			RSG.Promise<object> next();
    }
}

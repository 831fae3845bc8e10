/*
 * A single parameterless getter that returns an untyped object.
 */
namespace data {
    public interface ResearchDefAccessor : haxe.lang.IHxObject {
			object get_research();
    }
}

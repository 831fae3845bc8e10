/*
 * Takes one untyped object and answers with a bool.
 */
namespace bb.restrictions {
    public interface IRestrictionsQueries : haxe.lang.IHxObject {
			bool isRestricted(object r);
    }
}

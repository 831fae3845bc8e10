/*
 * Returns an untyped object for an untyped input, and does not extend IHxObject.
 */
namespace bb.restrictions {
    public interface RestrictionChecker {
			object getUnsatisfiedRestriction(object r);
    }
}

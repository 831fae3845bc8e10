/*
 * Returns a platform string; it is one of the five bases StatContextBase combines.
 */
namespace elravan.analytic {
    public interface PlatformProvider {

			string getPlatform();
    }
}

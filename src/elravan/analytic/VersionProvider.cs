/*
 * Returns a version string; StatContextBase inherits it with four other providers.
 */
namespace elravan.analytic {
    public interface VersionProvider {

			string getVersion();
    }
}

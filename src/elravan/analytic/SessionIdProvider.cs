/*
 * Returns a session id string; StatContextBase inherits it with four other providers.
 */
namespace elravan.analytic {
    public interface SessionIdProvider {

			string getSessionId();
    }
}

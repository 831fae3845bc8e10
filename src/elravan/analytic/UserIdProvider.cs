/*
 * Returns a user id string; StatContextBase inherits it with four other providers.
 */
namespace elravan.analytic {
    public interface UserIdProvider {

			string getUserId();
    }
}

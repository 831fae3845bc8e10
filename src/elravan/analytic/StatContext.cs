/*
 * Extends StatContextBase and lists its five provider bases again, which changes nothing in C#; it
 * adds two string lookups, one taking a StatEvent.
 */
namespace elravan.analytic {
    public interface StatContext : haxe.lang.IHxObject, elravan.analytic.StatContextBase, elravan.analytic.UserIdProvider, elravan.analytic.StatDataApi, elravan.analytic.VersionProvider, elravan.analytic.PlatformProvider, elravan.analytic.SessionIdProvider {

			string getProductKey(string paramName, string ddnaKey, elravan.analytic.events.StatEvent @event);

			string getTransactionSerializeMode(string transactionReason);
    }
}

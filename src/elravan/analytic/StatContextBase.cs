/*
 * Combines five provider interfaces with methods that fill event params, look up keys and values,
 * create UUIDs, and turn a double time into a string.
 */
namespace elravan.analytic {
    public interface StatContextBase : haxe.lang.IHxObject, elravan.analytic.UserIdProvider, elravan.analytic.StatDataApi, elravan.analytic.VersionProvider, elravan.analytic.PlatformProvider, elravan.analytic.SessionIdProvider {
			void fillConfigurableParams(elravan.analytic.events.StatEvent @event, object data);

			string getKey(string paramName, elravan.analytic.events.StatEvent eventName);

			object getValue(string param);

			string generateUUID();
			string convertTime(double time);
    }
}

/*
 * Takes one string; unlike StatEventSender, it does not extend IHxObject.
 */
namespace elravan.core {
    public interface Logger {
			void trace(string s);
    }
}

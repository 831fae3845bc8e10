/*
 * Accepts one StatEvent per addEvent call and returns nothing.
 */
namespace elravan.core {
    public interface StatEventSender : haxe.lang.IHxObject {
			void addEvent(elravan.analytic.events.StatEvent @event);
    }
}

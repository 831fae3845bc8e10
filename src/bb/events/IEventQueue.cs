/*
 * The @ prefix lets the C# keyword event serve as the parameter name.
 */
namespace bb.events {
    public interface IEventQueue : haxe.lang.IHxObject {
			void push(bb.events.Event @event);
    }
}

namespace bb.analytic {
	/// <summary>
	/// The analytics of the modules: the context their events are built with, and the sender
	/// that takes the events.
	/// </summary>
	public class StatProvider : global::haxe.lang.HxObject {
		public StatProvider(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public StatProvider(object statModel, global::elravan.core.StatEventSender sender) {
			this.statModel = statModel;
			this.sender = sender;
		}
		
		
		public object statModel;
		
		public global::elravan.core.StatEventSender sender;
		
		public virtual void sendEvent(global::elravan.analytic.events.StatEvent @event) {
			this.sender.addEvent(@event);
		}
		
		
	}
}

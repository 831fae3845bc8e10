namespace elravan.core {
	/// <summary>
	/// Keeps the analytics events it is given, in order, until they are sent on.
	/// </summary>
	public class StatEventBuffer : global::haxe.lang.HxObject, global::elravan.core.StatEventSender {
		public StatEventBuffer() {
			this.events = new global::haxe.root.Array(new object[]{});
		}
		
		
		public global::haxe.root.Array events;
		
		public virtual void addEvent(global::elravan.analytic.events.StatEvent @event) {
			this.events.push(@event);
		}
		
		
	}
}

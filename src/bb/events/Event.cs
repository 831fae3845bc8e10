namespace bb.events {
	/// <summary>
	/// The game events that modules push to their IEventQueue; _hx_index tells the case.
	/// </summary>
	public class Event : global::haxe.lang.Enum {
		protected Event(int index) : base(index) {
		}
		
		
		public int _hx_index {
			get { return this.index; }
		}
		
		
		public static global::bb.events.Event AbortBuildMapItem(string defId) {
			return new global::bb.events.Event_AbortBuildMapItem(defId);
		}
		
		
		public static global::bb.events.Event BuildMapItem(int itemId, object def, object category) {
			return new global::bb.events.Event_BuildMapItem(itemId, def, category);
		}
		
		
	}
}

/*
 * Base of the game event cases: each case subclass passes its index to the constructor and
 * supplies getTag and getParams, which toString, Equals and GetHashCode here build on, and the
 * static methods create case instances.
 */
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
		
		
		public override string toString() {
			return global::haxe.lang.Enum.paramsToString(this.getTag(), this.getParams().copy().__a);
		}
		
		
		/// <summary>
		/// Type.enumEq compares the case and its parameters, not the references.
		/// </summary>
		public override bool Equals(object other) {
			return global::haxe.root.Type.enumEq(this, other);
		}
		
		
		public override int GetHashCode() {
			return global::haxe.lang.Enum.paramsGetHashCode(this.index, this.getParams().copy().__a);
		}
		
		
		/// <summary>
		/// Each factory returns the base type, so reading a field needs a cast to the case class.
		/// </summary>
		public static global::bb.events.Event CollectCraftProduct(object products) {
			return new global::bb.events.Event_CollectCraftProduct(products);
		}
		
		
		public static global::bb.events.Event CollectResources(object resources) {
			return new global::bb.events.Event_CollectResources(resources);
		}
		
		
		public static global::bb.events.Event AbortBuildMapItem(string defId) {
			return new global::bb.events.Event_AbortBuildMapItem(defId);
		}
		
		
		public static global::bb.events.Event BuildMapItem(int itemId, object def, object category) {
			return new global::bb.events.Event_BuildMapItem(itemId, def, category);
		}
		
		
	}
}

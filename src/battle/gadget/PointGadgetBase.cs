namespace battle.gadget {
	/// <summary>
	/// Base of the point gadgets: the definition id they were made from.
	/// </summary>
	public class PointGadgetBase : global::haxe.lang.HxObject {
		public PointGadgetBase(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PointGadgetBase() {
		}
		
		
		public string defId;
		
	}
}

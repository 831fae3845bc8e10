/*
 * Models the two reasons resources are given back as a Haxe enum value. The index picks the case,
 * and only ItemCreateAbort carries a definition id, which the tag, parameter and string methods
 * read back.
 */
namespace bb.data {
	/// <summary>
	/// Why resources were given back: ItemCreateAbort(defId) or CraftAbort.
	/// </summary>
	public class ResourceChangeReason : global::haxe.lang.Enum {
		protected ResourceChangeReason(int index, string defId) : base(index) {
			this.defId = defId;
		}
		
		
		public readonly string defId;
		
		/// <summary>
		/// One shared instance whose defId is null, so getParams returns an empty array for it.
		/// </summary>
		public static readonly global::bb.data.ResourceChangeReason CraftAbort = new global::bb.data.ResourceChangeReason(1, null);
		
		public static global::bb.data.ResourceChangeReason ItemCreateAbort(string defId) {
			return new global::bb.data.ResourceChangeReason(0, defId);
		}
		
		
		public override string getTag() {
			// Only index 0 is ItemCreateAbort; every other index, 1 included, reads as CraftAbort.
			return ( (( this.index == 0 )) ? ("ItemCreateAbort") : ("CraftAbort") );
		}
		
		
		public override global::haxe.root.Array getParams() {
			return ( (( this.index == 0 )) ? (new global::haxe.root.Array(new object[]{this.defId})) : (new global::haxe.root.Array()) );
		}
		
		
		public override string toString() {
			return ( (( this.index == 0 )) ? (global::haxe.lang.Enum.paramsToString("ItemCreateAbort", new object[]{this.defId})) : ("CraftAbort") );
		}
		
		
	}
}

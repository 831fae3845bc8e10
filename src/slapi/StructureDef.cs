namespace slapi {
	/// <summary>
	/// A definition read from a structure that nothing reads member by member: it keeps the
	/// structure it was given, null included, and toStructure gives it back.
	/// </summary>
	public class StructureDef : global::haxe.lang.HxObject {
		public StructureDef(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public StructureDef(object @value) {
			this.@value = @value;
		}
		
		
		public object @value;
		
		public virtual object toStructure() {
			return this.@value;
		}
		
		
	}
}

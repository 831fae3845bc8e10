/*
 * First StackItem case: no arguments, index 0, tag CFunction.
 */
namespace haxe{
	public sealed class StackItem_CFunction : global::haxe.StackItem {
		
		public StackItem_CFunction() : base(0)
		{
		}
		
		
		public override   string getTag()
		{
			return "CFunction";
		}
		
		
	}
}

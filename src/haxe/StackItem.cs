/*
 * Enum-style base type for stack-trace entries: each case is a subclass that carries its own
 * arguments, and the index passed to the protected constructor identifies the case. CFunction
 * takes no arguments, so one shared instance is kept, while the other cases are built new on each
 * factory call.
 */
namespace haxe{
	public class StackItem : global::haxe.lang.Enum {
		
		protected StackItem(int index) : base(index)
		{
		}
		
		
		public static readonly   global::haxe.StackItem CFunction = new global::haxe.StackItem_CFunction();
		
		/// <summary>
		/// Case names in index order; StackItem_CFunction passes 0, which matches the first entry.
		/// </summary>
		protected static readonly   string[] __hx_constructs = new string[]{"CFunction", "Module", "FilePos", "Method", "LocalFunction"};
		
		public static   global::haxe.StackItem Module(string m)
		{
			return new global::haxe.StackItem_Module(m);
		}
		
		
		/// <summary>
		/// column is an untyped object, so callers can pass null when no column is known.
		/// </summary>
		public static   global::haxe.StackItem FilePos(global::haxe.StackItem s, string file, int line, object column)
		{
			return new global::haxe.StackItem_FilePos(s, file, line, column);
		}
		
		
		public static   global::haxe.StackItem Method(string classname, string method)
		{
			return new global::haxe.StackItem_Method(classname, method);
		}
		
		
		public static   global::haxe.StackItem LocalFunction(object v)
		{
			return new global::haxe.StackItem_LocalFunction(v);
		}
		
		
	}
}

/*
 * Routes haxe trace output into a battle Logger. setupTrace replaces the global haxe.Log.trace
 * with a function object holding the logger. Each later trace call turns its first argument into a
 * string and passes it to logger.trace.
 */
namespace battle {
	/// <summary>
	/// Sends trace output to a battle.Logger.
	/// </summary>
	public class Trace : global::haxe.lang.HxObject {
		public Trace(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public static object setupTrace(global::battle.Logger logger) {
			global::haxe.Log.trace = new global::battle.Trace_setupTrace_Fun(logger);
			return null;
		}
		
		
	}
	
	
	public class Trace_setupTrace_Fun : global::haxe.lang.Function {
		public Trace_setupTrace_Fun(global::battle.Logger logger) : base(2, 0) {
			this.logger = logger;
		}
		
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			// The argument arrives as a double when its object slot is undefined, and as the
			// object otherwise.
			object v = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? __fn_float1 : (__fn_dyn1) );
			this.logger.trace(global::haxe.root.Std.@string(v));
			return null;
		}
		
		
		public global::battle.Logger logger;
		
	}
}

namespace elravan.utils {
	public class CommandUtils : global::haxe.lang.HxObject {
		public CommandUtils(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Runs the commands one after another: each gets a continuation that starts the next.
		/// callback gets null after the last one, or the error of a command that throws or hands
		/// one to its continuation.
		/// </summary>
		public static void executeVoidCommands(global::haxe.root.Array commands, global::haxe.lang.Function callback) {
			global::haxe.lang.Function[] executeCommand = new global::haxe.lang.Function[]{default(global::haxe.lang.Function)};
			executeCommand[0] = new global::elravan.utils.CommandUtils_executeVoidCommands_9__Fun(executeCommand, commands, callback);
			executeCommand[0].__hx_invoke1_o(((double) (0) ), global::haxe.lang.Runtime.undefined);
		}
		
		
	}
	
	
	/// <summary>
	/// The continuation of command index, with an optional error: called with one, it hands it to
	/// callback and the commands after it do not run; called with none, it runs the next command.
	/// </summary>
	public class CommandUtils_executeVoidCommands_16__Fun : global::haxe.lang.Function {
		public CommandUtils_executeVoidCommands_16__Fun(int index, global::haxe.lang.Function[] executeCommand, global::haxe.lang.Function callback) : base(1, 0) {
			this.index = index;
			this.executeCommand = executeCommand;
			this.callback = callback;
		}
		
		
		public override object __hx_invoke0_o() {
			return this.__hx_invoke1_o(0.0, null);
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object error = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			if (( error != null )) {
				this.callback.__hx_invoke1_o(0.0, error);
			}
			else {
				this.executeCommand[0].__hx_invoke1_o(((double) ((this.index + 1)) ), global::haxe.lang.Runtime.undefined);
			}
			
			return null;
		}
		
		
		public int index;
		
		public global::haxe.lang.Function[] executeCommand;
		
		public global::haxe.lang.Function callback;
		
	}
}

namespace elravan.utils {
	public class CommandUtils : global::haxe.lang.HxObject {
		public CommandUtils(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Runs the commands one after another: each gets a continuation that starts the next.
		/// callback gets null after the last one, or the error of a command that throws.
		/// </summary>
		public static void executeVoidCommands(global::haxe.root.Array commands, global::haxe.lang.Function callback) {
			global::haxe.lang.Function[] executeCommand = new global::haxe.lang.Function[]{default(global::haxe.lang.Function)};
			executeCommand[0] = new global::elravan.utils.CommandUtils_executeVoidCommands_9__Fun(executeCommand, commands, callback);
			executeCommand[0].__hx_invoke1_o(((double) (0) ), global::haxe.lang.Runtime.undefined);
		}
		
		
	}
	
	
	/// <summary>
	/// The continuation of command index: it runs the command after it.
	/// </summary>
	public class CommandUtils_executeVoidCommands_16__Fun : global::haxe.lang.Function {
		public CommandUtils_executeVoidCommands_16__Fun(int index, global::haxe.lang.Function[] executeCommand, global::haxe.lang.Function callback) : base(0, 0) {
			this.index = index;
			this.executeCommand = executeCommand;
			this.callback = callback;
		}
		
		
		public override object __hx_invoke0_o() {
			this.executeCommand[0].__hx_invoke1_o(((double) ((this.index + 1)) ), global::haxe.lang.Runtime.undefined);
			return null;
		}
		
		
		public int index;
		
		public global::haxe.lang.Function[] executeCommand;
		
		public global::haxe.lang.Function callback;
		
	}
}

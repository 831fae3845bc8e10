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
			executeCommand[0].__hx_invoke1_o(0, global::haxe.lang.Runtime.undefined);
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
			object error = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? __fn_float1 : (__fn_dyn1) );
			if (( error != null )) {
				this.callback.__hx_invoke1_o(0.0, error);
			}
			else {
				this.executeCommand[0].__hx_invoke1_o((this.index + 1), global::haxe.lang.Runtime.undefined);
			}
			
			return null;
		}
		
		
		public int index;
		
		public global::haxe.lang.Function[] executeCommand;
		
		public global::haxe.lang.Function callback;
		
	}
}
namespace elravan.utils {
	/// <summary>
	/// One step of running commands in order. Invoked with an index, it runs that command and hands
	/// it a continuation built for that index. Once the index passes the end, callback is called
	/// with no error.
	/// </summary>
	public class CommandUtils_executeVoidCommands_9__Fun : haxe.lang.Function {
		public CommandUtils_executeVoidCommands_9__Fun(global::haxe.lang.Function[] executeCommand, global::haxe.root.Array commands, global::haxe.lang.Function callback) : base(1, 0) {
			this.executeCommand = executeCommand;
			this.commands = commands;
			this.callback = callback;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The index arrives either as a plain number or boxed. undefined in the object slot
			// means the number slot holds it.
			int index = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			if ((index >= this.commands.length)) {
				this.callback.__hx_invoke1_o(0, default(object));
				return default(object);
			}
			try {
				((global::haxe.lang.Function) (this.commands[index]) ).__hx_invoke1_o(0, new global::elravan.utils.CommandUtils_executeVoidCommands_16__Fun(index, this.executeCommand, this.callback));
			}
			catch (global::System.Exception e) {
				// Only exceptions thrown synchronously by the command are caught here. callback
				// receives the error unwrapped from HaxeException, so it sees the thrown value
				// itself.
				global::haxe.lang.Exceptions.exception = e;
				object _g = ( ((e is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (((object) (e) )) ).obj) : e);
				this.callback.__hx_invoke1_o(0.0, _g);
			}
			
			return default(object);
		}
		
		
		public global::haxe.lang.Function[] executeCommand;
		
		public global::haxe.root.Array commands;
		
		public global::haxe.lang.Function callback;
		
	}
	
}

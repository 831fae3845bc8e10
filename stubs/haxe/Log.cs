// Replacement for the Haxe std haxe.Log and the StackItem cases that take parameters (outside
// code, written from their callers). trace writes "file:line: message" to the error stream, so
// that a program's own output stays apart; setting Log.trace sends it elsewhere.
namespace haxe {
	public class Log {
		public static global::haxe.lang.Function trace = new global::haxe.Log_trace_Fun();

		public static string formatOutput(object v, object infos) {
			string message = global::haxe.root.Std.@string(v);
			if (infos == null || infos == global::haxe.lang.Runtime.undefined) {
				return message;
			}
			// Any customParams in infos are dropped here, unlike Haxe's formatOutput, which
			// appends each one to the message after ", ".
			return global::haxe.root.Std.@string(global::haxe.root.Reflect.field(infos, "fileName")) + ":" + global::haxe.root.Std.@string(global::haxe.root.Reflect.field(infos, "lineNumber")) + ": " + message;
		}
	}

	public class Log_trace_Fun : global::haxe.lang.Function {
		public Log_trace_Fun() : base(2, 0) {
		}

		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			object v = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? __fn_float1 : __fn_dyn1;
			// The line goes to standard error in this stub, while Haxe's own trace on the C#
			// target writes to standard output.
			global::System.Console.Error.WriteLine(global::haxe.Log.formatOutput(v, __fn_dyn2));
			return null;
		}
	}

	public sealed class StackItem_Module : global::haxe.StackItem {
		public StackItem_Module(string m) : base(1) {
			this.m = m;
		}

		public readonly string m;

		public override string getTag() {
			return "Module";
		}

		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.m});
		}
	}

	public sealed class StackItem_FilePos : global::haxe.StackItem {
		public StackItem_FilePos(global::haxe.StackItem s, string file, int line, object column) : base(2) {
			this.s = s;
			this.file = file;
			this.line = line;
			this.column = column;
		}

		public readonly global::haxe.StackItem s;

		public readonly string file;

		public readonly int line;

		public readonly object column;

		public override string getTag() {
			return "FilePos";
		}

		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.s, this.file, this.line, this.column});
		}
	}

	public sealed class StackItem_Method : global::haxe.StackItem {
		public StackItem_Method(string classname, string method) : base(3) {
			this.classname = classname;
			this.method = method;
		}

		public readonly string classname;

		public readonly string method;

		public override string getTag() {
			return "Method";
		}

		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.classname, this.method});
		}
	}

	public sealed class StackItem_LocalFunction : global::haxe.StackItem {
		public StackItem_LocalFunction(object v) : base(4) {
			this.v = v;
		}

		public readonly object v;

		public override string getTag() {
			return "LocalFunction";
		}

		public override global::haxe.root.Array getParams() {
			return new global::haxe.root.Array(new object[]{this.v});
		}
	}
}

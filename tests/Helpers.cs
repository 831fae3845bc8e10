/*
 * Shared test helpers: JSON parse and print through the Haxe JSON classes, synchronous reading of
 * promises, throwaway temp directories, a logger that keeps its lines, and Fn, which lets a C#
 * delegate stand in where a Haxe Function is expected.
 */
using System;
using haxe.lang;

static class H {
	public static object Json(string text) {
		return new haxe.format.JsonParser(text).doParse();
	}

	public static string Print(object value) {
		return haxe.format.JsonPrinter.print(value, null, null);
	}

	/// <summary>
	/// The value a settled promise holds; a rejection is thrown.
	/// </summary>
	public static object Await(RSG.IPromise<object> promise) {
		object result = null;
		Exception error = null;
		bool settled = false;
		// This works only when Done runs the callbacks before it returns; otherwise the promise
		// counts as pending.
		promise.Done(v => { result = v; settled = true; }, e => { error = e; settled = true; });
		if (!settled) throw new InvalidOperationException("promise still pending");
		if (error != null) throw error;
		return result;
	}

	public static string TempDir() {
		string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cheattool-" + Guid.NewGuid().ToString("N"));
		System.IO.Directory.CreateDirectory(dir);
		// The directory and everything in it are deleted when the process exits.
		AppDomain.CurrentDomain.ProcessExit += (sender, e) => System.IO.Directory.Delete(dir, true);
		return dir;
	}
}

class ListLogger : battle.Logger {
	public readonly System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();

	public void trace(string message) {
		lines.Add(message);
	}
}

class Fn : haxe.lang.Function {
	readonly Func<object[], object> body;

	/// <summary>
	/// The arity goes to the Haxe Function base, and body receives all arguments as one array.
	/// </summary>
	public Fn(int arity, Func<object[], object> body) : base(arity, 0) {
		this.body = body;
	}

	public override object __hx_invokeDynamic(object[] args) {
		return body(args);
	}

	public override object __hx_invoke0_o() {
		return body(new object[0]);
	}

	public override object __hx_invoke1_o(double f1, object d1) {
		// A numeric argument comes in the double slot with Runtime.undefined in the object slot,
		// so in that case the double is used.
		return body(new object[]{d1 == Runtime.undefined ? f1 : d1});
	}

	public override object __hx_invoke2_o(double f1, object d1, double f2, object d2) {
		return body(new object[]{d1 == Runtime.undefined ? f1 : d1, d2 == Runtime.undefined ? f2 : d2});
	}
}

/*
 * Wraps a no-argument .NET Action in a one-argument Haxe Function so it can be passed where Haxe
 * code expects a callback taking a result. All six classes work the same way: the invoke override
 * picks the argument from the number slot or the object slot, hands it to Delegate, and returns
 * null. Delegate discards the result and runs _callback alone, so the callback learns that the
 * call finished but not what it produced.
 */
namespace slapi
{
	public class ServerCommandAPI_WatchReplaceCell_89__Fun : haxe.lang.Function {

		public global::System.Action _callback;

		/// <summary>
		/// The first base argument declares an arity of one parameter.
		/// </summary>
		public ServerCommandAPI_WatchReplaceCell_89__Fun(global::System.Action _callback) : base(1, 0) {
			this._callback = _callback;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the object slot holds Runtime.undefined the argument arrived as a number, so
			// the number slot is used instead.
			object result = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? __fn_float1 : (__fn_dyn1
				));
			this.Delegate(result);

			return default(object)
				;
		}

		public void Delegate(object result) {
			// The result is ignored; a null _callback throws NullReferenceException here rather
			// than at construction.
			this._callback.Invoke();
		}

	}
}

namespace slapi
{
	/// <summary>
	/// Same adapter shape as above, wrapping the action for speed-up items.
	/// </summary>
	public class ServerCommandAPI_WatchSpeedUpItem_89__Fun : haxe.lang.Function {

		public global::System.Action _callback;

		public ServerCommandAPI_WatchSpeedUpItem_89__Fun(global::System.Action _callback) : base(1, 0) {
			this._callback = _callback;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object result = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? __fn_float1 : (__fn_dyn1
				));
			this.Delegate(result);

			return default(object)
				;
		}

		public void Delegate(object result) {
			this._callback.Invoke();
		}

	}
}

namespace slapi
{
	/// <summary>
	/// Same adapter again; only the wrapped action differs.
	/// </summary>
	public class ServerCommandAPI_WatchTrainingAllSquads_89__Fun : haxe.lang.Function {

		public global::System.Action _callback;

		public ServerCommandAPI_WatchTrainingAllSquads_89__Fun(global::System.Action _callback) : base(1, 0) {
			this._callback = _callback;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object result = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? __fn_float1 : (__fn_dyn1
				));
			this.Delegate(result);

			return default(object)
				;
		}

		public void Delegate(object result) {
			this._callback.Invoke();
		}

	}
}

namespace slapi
{
	/// <summary>
	/// Same adapter again, wrapping the action that runs once the finish location is set.
	/// </summary>
	public class ServerCommandAPI_SetFinishLocation_89__Fun : haxe.lang.Function {

		public global::System.Action _callback;

		public ServerCommandAPI_SetFinishLocation_89__Fun(global::System.Action _callback) : base(1, 0) {
			this._callback = _callback;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object result = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? __fn_float1 : (__fn_dyn1
				));
			this.Delegate(result);

			return default(object)
				;
		}

		public void Delegate(object result) {
			this._callback.Invoke();
		}

	}
}

namespace slapi
{
	/// <summary>
	/// Same adapter again; the result passed in is dropped.
	/// </summary>
	public class ServerCommandAPI_PrepareOfferUnpacking_89__Fun : haxe.lang.Function {

		public global::System.Action _callback;

		public ServerCommandAPI_PrepareOfferUnpacking_89__Fun(global::System.Action _callback) : base(1, 0) {
			this._callback = _callback;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object result = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? __fn_float1 : (__fn_dyn1
				));
			this.Delegate(result);

			return default(object)
				;
		}

		public void Delegate(object result) {
			this._callback.Invoke();
		}

	}
}

namespace slapi
{
	/// <summary>
	/// Same adapter again, wrapping the action for session start.
	/// </summary>
	public class ServerCommandAPI_SessionStart_89__Fun : haxe.lang.Function {

		public global::System.Action _callback;

		public ServerCommandAPI_SessionStart_89__Fun(global::System.Action _callback) : base(1, 0) {
			this._callback = _callback;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object result = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? __fn_float1 : (__fn_dyn1
				));
			this.Delegate(result);

			return default(object)
				;
		}

		public void Delegate(object result) {
			this._callback.Invoke();
		}

	}
}

// Replacement for the Haxe C# runtime's Function and Closure (outside code, written from their
// callers). A function of type 0 answers in the object (_o) forms, type 1 in the number (_f)
// forms; for one and two arguments each form reaches the other. In a call, an argument in the
// number slot is marked by Runtime.undefined in the object slot.
namespace haxe.lang {
	public class Function : global::haxe.lang.HxObject {
		public Function(int arity, int type) {
			this.__hx_arity = arity;
			this.__hx_type = type;
		}

		public int __hx_arity;

		public int __hx_type;

		public virtual object __hx_invoke0_o() {
			return this.missing();
		}

		public virtual object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			return this.__hx_type == 1 ? this.__hx_invoke1_f(__fn_float1, __fn_dyn1) : this.missing();
		}

		public virtual double __hx_invoke1_f(double __fn_float1, object __fn_dyn1) {
			return this.__hx_type == 0 ? global::haxe.lang.Runtime.toDouble(this.__hx_invoke1_o(__fn_float1, __fn_dyn1)) : (double) this.missing();
		}

		public virtual object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			return this.__hx_type == 1 ? this.__hx_invoke2_f(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2) : this.missing();
		}

		public virtual double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			return this.__hx_type == 0 ? global::haxe.lang.Runtime.toDouble(this.__hx_invoke2_o(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2)) : (double) this.missing();
		}

		public virtual object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			return this.missing();
		}

		/// <summary>
		/// Calls the function with its arguments in an array, each in the object slot.
		/// </summary>
		public virtual object __hx_invokeDynamic(object[] args) {
			args = args ?? new object[0];
			switch (args.Length) {
				case 0: return this.__hx_invoke0_o();
				case 1: return this.__hx_invoke1_o(0.0, args[0]);
				case 2: return this.__hx_invoke2_o(0.0, args[0], 0.0, args[1]);
				case 3: return this.__hx_invoke3_o(0.0, args[0], 0.0, args[1], 0.0, args[2]);
				default: throw global::haxe.lang.HaxeException.wrap("Too many arguments: " + args.Length);
			}
		}

		object missing() {
			throw global::haxe.lang.HaxeException.wrap("Function of arity " + this.__hx_arity + " called with other arguments");
		}
	}

	/// <summary>
	/// A method of an object taken as a value; calling it calls the method by name.
	/// </summary>
	public class Closure : global::haxe.lang.Function {
		public Closure(object target, string field, int hash) : base(-1, 0) {
			this.target = target;
			this.field = field;
			this.hash = hash;
		}

		public object target;

		public string field;

		public int hash;

		public override object __hx_invokeDynamic(object[] args) {
			return global::haxe.lang.Runtime.callField(this.target, this.field, this.hash, args ?? new object[0]);
		}

		public override object __hx_invoke0_o() {
			return this.__hx_invokeDynamic(new object[0]);
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			return this.__hx_invokeDynamic(new object[]{arg(__fn_float1, __fn_dyn1)});
		}

		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			return this.__hx_invokeDynamic(new object[]{arg(__fn_float1, __fn_dyn1), arg(__fn_float2, __fn_dyn2)});
		}

		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			return this.__hx_invokeDynamic(new object[]{arg(__fn_float1, __fn_dyn1), arg(__fn_float2, __fn_dyn2), arg(__fn_float3, __fn_dyn3)});
		}

		static object arg(double number, object dyn) {
			return dyn == global::haxe.lang.Runtime.undefined ? number : dyn;
		}
	}
}

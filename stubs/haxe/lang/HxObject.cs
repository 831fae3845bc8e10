// Replacement for the Haxe C# runtime's HxObject (outside code, written from its callers).
// A member that a generated class does not switch on by hash is found here by its name.
using System.Reflection;
namespace haxe.lang {
	public class HxObject : global::haxe.lang.IHxObject {
		const BindingFlags Members = BindingFlags.Public | BindingFlags.Instance;

		public HxObject() {
		}

		public virtual object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			global::System.Type type = this.GetType();
			FieldInfo info = type.GetField(field, Members);
			if (info != null) {
				return info.GetValue(this);
			}
			PropertyInfo property = type.GetProperty(field, Members);
			if (property != null && property.GetIndexParameters().Length == 0) {
				return property.GetValue(this);
			}
			foreach (MethodInfo method in type.GetMethods(Members)) {
				if (method.Name == field) {
					return new global::haxe.lang.Closure(this, field, hash);
				}
			}
			if (isCheck) {
				return global::haxe.lang.Runtime.undefined;
			}
			if (throwErrors) {
				throw global::haxe.lang.HaxeException.wrap("Field not found: " + field);
			}
			return null;
		}

		public virtual double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			return global::haxe.lang.Runtime.toDouble(this.__hx_getField(field, hash, throwErrors, false, handleProperties));
		}

		public virtual object __hx_setField(string field, int hash, object value, bool handleProperties) {
			FieldInfo info = this.GetType().GetField(field, Members);
			if (info == null) {
				throw global::haxe.lang.HaxeException.wrap("Cannot set field " + field);
			}
			info.SetValue(this, global::haxe.lang.Runtime.convert(value, info.FieldType));
			return value;
		}

		public virtual double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			this.__hx_setField(field, hash, value, handleProperties);
			return value;
		}

		public virtual object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck) {
			return this.__hx_getField(field, hash, throwErrors, isCheck, false);
		}

		public virtual double __hx_lookupField_f(string field, int hash, bool throwErrors) {
			return this.__hx_getField_f(field, hash, throwErrors, false);
		}

		public virtual object __hx_lookupSetField(string field, int hash, object value) {
			return this.__hx_setField(field, hash, value, false);
		}

		public virtual double __hx_lookupSetField_f(string field, int hash, double value) {
			return this.__hx_setField_f(field, hash, value, false);
		}

		/// <summary>
		/// Calls the public method of that name and arity, converting the arguments to its
		/// parameter types; a field holding a function is called instead when no method fits.
		/// </summary>
		public virtual object __hx_invokeField(string field, int hash, object[] dynargs) {
			dynargs = dynargs ?? new object[0];
			foreach (MethodInfo method in this.GetType().GetMethods(Members)) {
				ParameterInfo[] parameters = method.GetParameters();
				if (method.Name != field || parameters.Length != dynargs.Length) {
					continue;
				}
				object[] args = new object[parameters.Length];
				for (int i = 0; i < args.Length; i++) {
					args[i] = global::haxe.lang.Runtime.convert(dynargs[i], parameters[i].ParameterType);
				}
				try {
					return method.Invoke(this, args);
				}
				catch (TargetInvocationException e) {
					global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				}
			}
			global::haxe.lang.Function fn = this.__hx_getField(field, hash, false, false, false) as global::haxe.lang.Function;
			if (fn == null) {
				throw global::haxe.lang.HaxeException.wrap("Method not found: " + field);
			}
			return fn.__hx_invokeDynamic(dynargs);
		}

		/// <summary>
		/// Lists the public fields that the generated overrides have not listed already.
		/// </summary>
		public virtual void __hx_getFields(global::haxe.root.Array baseArr) {
			foreach (FieldInfo info in this.GetType().GetFields(Members)) {
				if (baseArr.indexOf(info.Name, null) < 0) {
					baseArr.push(info.Name);
				}
			}
		}

		public override string ToString() {
			MethodInfo method = this.GetType().GetMethod("toString", Members, null, new global::System.Type[0], null);
			return method != null ? (string) method.Invoke(this, null) : this.GetType().FullName;
		}
	}
}

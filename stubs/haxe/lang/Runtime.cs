// Replacement for the Haxe C# runtime's Runtime, HaxeException, Exceptions, Enum and StringExt
// (outside code, written from their callers).
using System;
using System.Globalization;
using System.Reflection;
namespace haxe.lang {
	public static class Runtime {
		/// <summary>
		/// Marks an argument passed in the number slot, and a field that a check did not find.
		/// </summary>
		public static readonly object undefined = new object();

		public static object getField(object obj, string field, int hash, bool throwErrors) {
			global::haxe.lang.IHxObject hx = obj as global::haxe.lang.IHxObject;
			if (hx != null) {
				global::haxe.lang.FieldLookup.hash(field);
				return hx.__hx_getField(field, hash, throwErrors, false, false);
			}
			if (obj == null) {
				if (throwErrors) {
					throw global::haxe.lang.HaxeException.wrap("Null access ." + field);
				}
				return null;
			}
			if (obj is string && field == "length") {
				return ((string) obj).Length;
			}
			PropertyInfo property = obj.GetType().GetProperty(field);
			if (property != null) {
				return property.GetValue(obj);
			}
			FieldInfo info = obj.GetType().GetField(field);
			if (info != null) {
				return info.GetValue(obj);
			}
			if (throwErrors) {
				throw global::haxe.lang.HaxeException.wrap("Field not found: " + field);
			}
			return null;
		}

		public static double getField_f(object obj, string field, int hash, bool throwErrors) {
			return toDouble(getField(obj, field, hash, throwErrors));
		}

		public static object setField(object obj, string field, int hash, object value) {
			global::haxe.lang.FieldLookup.hash(field);
			// A target that is not an IHxObject fails this cast, whereas the Haxe runtime sets
			// such a field by reflection.
			return ((global::haxe.lang.IHxObject) obj).__hx_setField(field, hash, value, false);
		}

		public static object callField(object obj, string field, int hash, object[] args) {
			args = args ?? new object[0];
			global::haxe.lang.IHxObject hx = obj as global::haxe.lang.IHxObject;
			if (hx != null) {
				return hx.__hx_invokeField(field, hash, args);
			}
			if (obj == null) {
				throw global::haxe.lang.HaxeException.wrap("Null access ." + field);
			}
			foreach (MethodInfo method in obj.GetType().GetMethods()) {
				ParameterInfo[] parameters = method.GetParameters();
				if (method.Name == field && parameters.Length == args.Length) {
					object[] converted = new object[args.Length];
					for (int i = 0; i < args.Length; i++) {
						converted[i] = convert(args[i], parameters[i].ParameterType);
					}
					return method.Invoke(obj, converted);
				}
			}
			throw global::haxe.lang.HaxeException.wrap("Method not found: " + field);
		}

		/// <summary>
		/// A value as the given C# type: numbers, strings and booleans are converted, others kept.
		/// </summary>
		public static object convert(object value, Type type) {
			if (type == typeof(double)) return toDouble(value);
			if (type == typeof(int)) return toInt(value);
			if (type == typeof(bool)) return toBool(value);
			if (type == typeof(string)) return toString(value);
			if (value == null && type.IsValueType && Nullable.GetUnderlyingType(type) == null) return Activator.CreateInstance(type);
			return value;
		}

		public static string toString(object obj) {
			if (obj == null) return null;
			if (obj is string) return (string) obj;
			if (obj is bool) return ((bool) obj) ? "true" : "false";
			if (obj is double || obj is float) {
				double d = Convert.ToDouble(obj);
				if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long) d).ToString(CultureInfo.InvariantCulture);
				return d.ToString("R", CultureInfo.InvariantCulture);
			}
			if (obj is IFormattable) return ((IFormattable) obj).ToString(null, CultureInfo.InvariantCulture);
			return obj.ToString();
		}

		public static int toInt(object obj) {
			if (obj == null) return 0;
			if (obj is int) return (int) obj;
			if (obj is string) return int.Parse((string) obj, CultureInfo.InvariantCulture);
			if (obj is bool) return ((bool) obj) ? 1 : 0;
			return unchecked((int) Convert.ToInt64(Math.Truncate(Convert.ToDouble(obj, CultureInfo.InvariantCulture))));
		}

		public static double toDouble(object obj) {
			if (obj == null) return 0.0;
			if (obj is double) return (double) obj;
			return Convert.ToDouble(obj, CultureInfo.InvariantCulture);
		}

		public static bool toBool(object obj) {
			return obj != null && (obj is bool ? (bool) obj : Convert.ToBoolean(obj, CultureInfo.InvariantCulture));
		}

		public static string concat(string a, string b) {
			return (a ?? "null") + (b ?? "null");
		}

		public static bool isInt(object obj) {
			if (obj is int) return true;
			if (!(obj is double)) return false;
			double d = (double) obj;
			return d == Math.Floor(d) && d >= int.MinValue && d <= int.MaxValue;
		}

		public static bool isNumber(object obj) {
			return obj is int || obj is double || obj is float || obj is long || obj is uint;
		}

		/// <summary>
		/// Haxe equality: numbers by value, strings by text, enums by case, others by reference.
		/// </summary>
		public static bool eq(object a, object b) {
			if (a == null || b == null) return a == b;
			if (isNumber(a) && isNumber(b)) return toDouble(a) == toDouble(b);
			if (a is string || a is bool || a is global::haxe.lang.Enum) return a.Equals(b);
			return object.ReferenceEquals(a, b);
		}

		public static int compare(object a, object b) {
			if (isNumber(a) && isNumber(b)) return toDouble(a).CompareTo(toDouble(b));
			if (a is string && b is string) return string.CompareOrdinal((string) a, (string) b) < 0 ? -1 : (a.Equals(b) ? 0 : 1);
			return ((IComparable) a).CompareTo(b);
		}
	}

	public class HaxeException : Exception {
		public HaxeException(object obj) : base(global::haxe.root.Std.@string(obj)) {
			this.obj = obj;
		}

		public object obj;

		/// <summary>
		/// An exception is thrown as it is; any other value is carried by a HaxeException.
		/// </summary>
		public static Exception wrap(object obj) {
			return obj as Exception ?? new global::haxe.lang.HaxeException(obj);
		}
	}

	public static class Exceptions {
		[ThreadStatic]
		public static Exception exception;
	}

	/// <summary>
	/// Base of the enum classes: a case index, its tag and its parameters.
	/// </summary>
	public class Enum : global::haxe.lang.HxObject {
		public Enum(int index) {
			this.index = index;
		}

		public readonly int index;

		public virtual string getTag() {
			return this.GetType().Name;
		}

		public virtual global::haxe.root.Array getParams() {
			return new global::haxe.root.Array();
		}

		public virtual string toString() {
			return this.getTag();
		}

		public override string ToString() {
			return this.toString();
		}

		public static int paramsGetHashCode(int index, object[] p) {
			int h = 19;
			foreach (object o in p) {
				h = unchecked(h * 31 + (o == null ? 0 : o.GetHashCode()));
			}
			return unchecked(h + index);
		}

		public static string paramsToString(string tag, object[] p) {
			string[] parts = new string[p.Length];
			for (int i = 0; i < p.Length; i++) {
				parts[i] = global::haxe.root.Std.@string(p[i]);
			}
			return tag + "(" + string.Join(",", parts) + ")";
		}
	}

	public static class StringExt {
		public static global::haxe.root.Array split(string me, string delimiter) {
			string[] parts = delimiter == "" ? Array.ConvertAll(me.ToCharArray(), c => c.ToString()) : me.Split(new string[]{delimiter}, StringSplitOptions.None);
			return new global::haxe.root.Array(Array.ConvertAll(parts, s => (object) s));
		}

		public static string charAt(string me, int index) {
			return index < 0 || index >= me.Length ? "" : me[index].ToString();
		}
	}
}

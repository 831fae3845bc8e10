// Replacement for the Haxe std classes Reflect, Std, Type, Math and the ValueType enum's base
// on C# (outside code, written from their callers).
namespace haxe.root {
	public class Reflect {
		public static object field(object o, string field) {
			return global::haxe.lang.Runtime.getField(o, field, global::haxe.lang.FieldLookup.hash(field), false);
		}

		public static void setField(object o, string field, object value) {
			global::haxe.lang.Runtime.setField(o, field, global::haxe.lang.FieldLookup.hash(field), value);
		}

		/// <summary>
		/// A non-Haxe object gives false here, and fields() an empty array, in this stub; the Haxe
		/// C# runtime looks such fields up by reflection instead.
		/// </summary>
		public static bool hasField(object o, string field) {
			global::haxe.lang.IHxObject hx = o as global::haxe.lang.IHxObject;
			return hx != null && hx.__hx_getField(field, global::haxe.lang.FieldLookup.hash(field), false, true, false) != global::haxe.lang.Runtime.undefined;
		}

		public static bool deleteField(object o, string field) {
			global::haxe.lang.DynamicObject d = o as global::haxe.lang.DynamicObject;
			return d != null && d.__hx_deleteField(field, global::haxe.lang.FieldLookup.hash(field));
		}

		public static global::haxe.root.Array fields(object o) {
			global::haxe.root.Array result = new global::haxe.root.Array();
			global::haxe.lang.IHxObject hx = o as global::haxe.lang.IHxObject;
			if (hx != null) {
				hx.__hx_getFields(result);
			}
			return result;
		}

		public static int compare(object a, object b) {
			return global::haxe.lang.Runtime.compare(a, b);
		}
	}

	public class Std {
		/// <summary>
		/// The leading integer of the text (decimal, or hexadecimal after 0x), or null.
		/// </summary>
		public static object parseInt(string x) {
			if (x == null) {
				return null;
			}
			global::System.Text.RegularExpressions.Match m = global::System.Text.RegularExpressions.Regex.Match(x, @"^\s*([+-]?)(0[xX][0-9a-fA-F]+|\d+)");
			if (!m.Success) {
				return null;
			}
			string digits = m.Groups[2].Value;
			long value = digits.Length > 2 && (digits[1] == 'x' || digits[1] == 'X') ? global::System.Convert.ToInt64(digits.Substring(2), 16) : long.Parse(digits);
			return unchecked((int) (m.Groups[1].Value == "-" ? -value : value));
		}

		public static string @string(object s) {
			return s == null ? "null" : global::haxe.lang.Runtime.toString(s);
		}
	}

	public class Type {
		/// <summary>
		/// Two enum values are equal when their cases and their parameters are.
		/// </summary>
		public static bool enumEq(object a, object b) {
			global::haxe.lang.Enum x = a as global::haxe.lang.Enum;
			global::haxe.lang.Enum y = b as global::haxe.lang.Enum;
			if (x == null || y == null) {
				return global::haxe.lang.Runtime.eq(a, b) || object.Equals(a, b);
			}
			if (x.index != y.index || x.GetType() != y.GetType()) {
				return false;
			}
			global::haxe.root.Array p = x.getParams();
			global::haxe.root.Array q = y.getParams();
			for (int i = 0; i < p.length; i++) {
				if (!enumEq(p[i], q[i])) {
					return false;
				}
			}
			return true;
		}
	}

	public class Math {
		public static int round(double v) {
			return (int) global::System.Math.Floor(v + 0.5);
		}
	}

	public abstract class ValueType : global::haxe.lang.Enum {
		protected ValueType(int index) : base(index) {
		}
	}
}

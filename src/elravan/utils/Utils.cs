/*
 * Static helpers over Haxe dynamic objects, enum values, integers and arrays, all reached by
 * reflection. DynamicObjectUtils reads and merges anonymous objects, EnumUtils flattens an enum
 * value into its index and argument values, and MathUtils clamps numbers and picks a point in a
 * sorted list. Utils hashes strings, writes nested values as text into a StringBuf, and looks up
 * integer-keyed objects by nearest key. The two Fun classes are comparators, each created once and
 * then reused through its static __hx_current field; getNextClosestPoint sorts with one, and
 * getPrevOrCurrentValue hands the other to getNearestValue.
 */
using System;
namespace elravan.utils {
	public class DynamicObjectUtils : haxe.lang.HxObject {
		public DynamicObjectUtils(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public DynamicObjectUtils() {
			global::elravan.utils.DynamicObjectUtils.__hx_ctor_elravan_utils_DynamicObjectUtils(this);
		}
		
		
		protected static void __hx_ctor_elravan_utils_DynamicObjectUtils(global::elravan.utils.DynamicObjectUtils __hx_this) {
		}
		
		
		/// <summary>
		/// The key is converted to a string before both reflection calls, so a numeric key 3 looks
		/// up field "3". A field that exists but holds null returns null, not defaultValue.
		/// </summary>
		public static object getOrDefault(object self, object key, object defaultValue) {
			if (global::haxe.root.Reflect.hasField(self, global::haxe.lang.Runtime.toString(key))) {
				return global::haxe.root.Reflect.field(self, global::haxe.lang.Runtime.toString(key));
			}
			else {
				return defaultValue;
			}
		}
		
		
		/// <summary>
		/// Returns a new object and writes only to it: every field of a is copied, then each field
		/// of b is either copied or, when a had it too, summed as integers. Example: a={x:1,y:2},
		/// b={y:3,z:4} gives {x:1,y:5,z:4}.
		/// </summary>
		public static object add(object a, object b) {
			object c = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			{
				int _g = 0;
				global::haxe.root.Array _g1 = global::haxe.root.Reflect.fields(a);
				while ((_g < _g1.length)) {
					object field = _g1[_g];
					++_g;
					global::haxe.root.Reflect.setField(c, global::haxe.lang.Runtime.toString(field), global::haxe.root.Reflect.field(a, global::haxe.lang.Runtime.toString(field)));
				}
				
			}
			
			{
				int _g2 = 0;
				global::haxe.root.Array _g11 = global::haxe.root.Reflect.fields(b);
				while ((_g2 < _g11.length)) {
					object field1 = _g11[_g2];
					++_g2;
					if (global::haxe.root.Reflect.hasField(c, global::haxe.lang.Runtime.toString(field1))) {
						global::haxe.root.Reflect.setField(c, global::haxe.lang.Runtime.toString(field1), global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(c, global::haxe.lang.Runtime.toString(field1))) + global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(b, global::haxe.lang.Runtime.toString(field1))));
					}
					else {
						global::haxe.root.Reflect.setField(c, global::haxe.lang.Runtime.toString(field1), global::haxe.root.Reflect.field(b, global::haxe.lang.Runtime.toString(field1)));
					}
					
				}
				
			}
			
			return c;
		}
		
		
	}
	
}
namespace elravan.utils {
	public class EnumUtils : haxe.lang.HxObject {
		public EnumUtils(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public EnumUtils() {
			global::elravan.utils.EnumUtils.__hx_ctor_elravan_utils_EnumUtils(this);
		}
		
		
		protected static void __hx_ctor_elravan_utils_EnumUtils(global::elravan.utils.EnumUtils __hx_this) {
		}
		
		
		public static object getEnumData(object enumObj) {
			// The constructor index is read before the field list is built, because the same name
			// is then removed from that list.
			int id = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(enumObj, "_hx_index", 1008722114, false));
			global::haxe.root.Array fields = global::haxe.root.Reflect.fields(enumObj);
			// Only the constructor's own fields should remain, so the index, enum link and
			// toString entries are dropped; the rest keep the order reflection returned.
			fields.remove("_hx_index");
			fields.remove("__enum__");
			fields.remove("toString");
			global::haxe.root.Array values = new global::haxe.root.Array();
			{
				int _g = 0;
				while ((_g < fields.length)) {
					object field = fields[_g];
					++_g;
					values.push(global::haxe.root.Reflect.field(enumObj, global::haxe.lang.Runtime.toString(field)));
				}
				
			}
			
			global::haxe.lang.DynamicObject result = default(global::haxe.lang.DynamicObject);
			// The result holds the collected values array and the index, under two hashed field
			// names.
			result = new global::haxe.lang.DynamicObject(new int[]{1836776262}, new object[]{values}, new int[]{1041537810}, new double[]{id});
			return result;
		}
		
		
	}
	
}
namespace elravan.utils {
	public class MathUtils : haxe.lang.HxObject {
		public MathUtils(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public MathUtils() {
			global::elravan.utils.MathUtils.__hx_ctor_elravan_utils_MathUtils(this);
		}
		
		
		protected static void __hx_ctor_elravan_utils_MathUtils(global::elravan.utils.MathUtils __hx_this) {
		}
		
		
		/// <summary>
		/// The lower bound is tested first, so when min exceeds max the result is min: clamp(5, 10,
		/// 0) returns 10.
		/// </summary>
		public static int clamp(int value, int min, int max) {
			if ((value < min)) {
				return min;
			}
			else if ((value > max)) {
				return max;
			}
			else {
				return value;
			}
		}
		
		
		public static double clampf(double value, double min, double max) {
			if ((value < min)) {
				return min;
			}
			else if ((value > max)) {
				return max;
			}
			else {
				return value;
			}
		}
		
		
		/// <summary>
		/// Sorts the caller's array in place, ascending, then returns the smallest element that is
		/// at least p. Example: [30,10,20] with p=15 is sorted to [10,20,30] and returns 20; p=20
		/// also returns 20.
		/// </summary>
		public static int getNextClosestPoint(global::haxe.root.Array array, int p) {
			global::haxe.root.Array _this = array;
			global::haxe.lang.Function f = ( (( global::elravan.utils.MathUtils_getNextClosestPoint_37__Fun.__hx_current != default(global::elravan.utils.MathUtils_getNextClosestPoint_37__Fun) )) ? (global::elravan.utils.MathUtils_getNextClosestPoint_37__Fun.__hx_current) : (global::elravan.utils.MathUtils_getNextClosestPoint_37__Fun.__hx_current = new global::elravan.utils.MathUtils_getNextClosestPoint_37__Fun()) );
			_this.sort(f);
			{
				int _g = 0;
				// Pairs are scanned as (i, i+1), so the loop stops one short of the end; with a
				// single element it does not run.
				int _g1 = (array.length - 1);
				while ((_g < _g1)) {
					int i = _g++;
					if ((((global::haxe.lang.Runtime.toInt(array[i]) < p)) && ((p <= global::haxe.lang.Runtime.toInt(array[(i + 1)]))))) {
						return global::haxe.lang.Runtime.toInt(array[(i + 1)]);
					}
					
				}
				
			}
			
			// Below or at the first element returns that element (p=5 gives 10); at or above the
			// last returns the last (p=35 gives 30).
			if ((p <= global::haxe.lang.Runtime.toInt(array[0]))) {
				return global::haxe.lang.Runtime.toInt(array[0]);
			}
			
			if ((p >= global::haxe.lang.Runtime.toInt(array[(array.length - 1)]))) {
				return global::haxe.lang.Runtime.toInt(array[(array.length - 1)]);
			}
			
			return 0;
		}
		
		
	}
	
}


namespace elravan.utils {
	public class MathUtils_getNextClosestPoint_37__Fun : haxe.lang.Function {
		public MathUtils_getNextClosestPoint_37__Fun() : base(2, 1) {
		}
		
		
		/// <summary>
		/// Each argument is taken from its object slot unless that slot holds the undefined marker,
		/// in which case the float slot is used; Reflect.compare then orders the two integers
		/// ascending.
		/// </summary>
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			int j = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float2) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn2)) );
			int i = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			return global::haxe.root.Reflect.compare(i, j);
		}
		
		
		/// <summary>
		/// Created lazily on the first getNextClosestPoint call and shared by all later calls.
		/// </summary>
		public static global::elravan.utils.MathUtils_getNextClosestPoint_37__Fun __hx_current;
		
	}
	
}
namespace elravan.utils {
	public class Utils : haxe.lang.HxObject {
		public Utils(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Utils() {
			global::elravan.utils.Utils.__hx_ctor_elravan_utils_Utils(this);
		}
		
		
		protected static void __hx_ctor_elravan_utils_Utils(global::elravan.utils.Utils __hx_this) {
		}
		
		
		/// <summary>
		/// Multiply-by-33 hash: each step computes hash*33 + character code, starting from 5381,
		/// and overflow wraps in C#'s default unchecked context. Example: "a" gives 5381*33+97 =
		/// 177670; an empty string returns 5381; a null key throws on key.Length.
		/// </summary>
		public static int hash(string key) {
			int hash = 5381;
			{
				int _g1 = 0;
				int _g = key.Length;
				while ((_g1 < _g)) {
					int i = _g1++;
					hash = (((hash << 5)) + hash + key[i]);
				}
				
			}
			
			return hash;
		}
		
		
		/// <summary>
		/// Appends a textual form of value to buf, recursing through arrays and objects and passing
		/// allowNull down so nested nulls follow the same rule.
		/// </summary>
		public static void describeValue(object value, global::haxe.root.StringBuf buf, bool allowNull) {
			if ((value == default(object))) {
				if (allowNull) {
					buf.b.Append("null");
				}
				else {
					throw haxe.lang.HaxeException.wrap("null value in changes is not supported");
				}
				
			}
			else if (( value is string )) {
				// String contents are appended between single quotes exactly as they are.
				buf.b.Append('\'');
				buf.b.Append(global::haxe.root.Std.@string(value));
				buf.b.Append('\'');
			}
			else if (( value is bool )) {
				buf.b.Append(global::haxe.root.Std.@string(value));
			}
			else if ((( ( value is double ) || ( value is int ) ) || ( value is uint ))) {
				// isInt catches doubles that hold whole numbers, so 2.0 is written through
				// Std.string without the rounding below.
				if (( ( value is int ) || ( value is uint ) || global::haxe.lang.Runtime.isInt(value) )) {
					buf.b.Append(global::haxe.root.Std.@string(value));
				}
				else {
					// Other doubles are rounded half up to three decimals: 1.23456 becomes
					// floor(1234.56+0.5)/1000 = 1.235.
					double v = ((double) (System.Math.Floor(((double) (((global::haxe.lang.Runtime.toDouble(value) * 1000)) + 0.5) )))/1000 );
					buf.b.Append(global::haxe.root.Std.@string(v));
				}
				
			}
			else if (( value is global::haxe.root.Array )) {
				global::haxe.root.Array arr = ((global::haxe.root.Array) (value) );
				// first suppresses the comma before the first element, so [1,2] is written with no
				// spaces or trailing comma.
				bool first = true;
				buf.b.Append('[');
				{
					int _g1 = 0;
					int _g = arr.length;
					while ((_g1 < _g)) {
						int i1 = _g1++;
						if (first) {
							first = false;
						}
						else {
							buf.b.Append(",");
						}
						
						global::elravan.utils.Utils.describeValue(arr[i1], buf, allowNull);
					}
					
				}
				
				buf.b.Append(']');
			}
			else {
				global::haxe.root.Array fields = global::haxe.root.Reflect.fields(value);
				// Field names are sorted by ordinal comparison so the same object always gives the
				// same text: {b:1,a:'x'} is written {a:'x',b:1}. Only the first length entries of
				// the backing array are sorted, since it can be longer than the list.
				global::System.Array.Sort(fields.__a, 0, fields.length, global::System.StringComparer.Ordinal);
				buf.b.Append('{');
				bool first1 = true;
				{
					int _g11 = 0;
					while ((_g11 < fields.length)) {
						string field = global::haxe.lang.Runtime.toString(fields[_g11]);
						++_g11;
						if (first1) {
							first1 = false;
						}
						else {
							buf.b.Append(",");
						}
						
						buf.b.Append(global::haxe.root.Std.@string(field));
						buf.b.Append(":");
						global::elravan.utils.Utils.describeValue(global::haxe.root.Reflect.field(value, field), buf, allowNull);
					}
					
				}
				
				buf.b.Append('}');
			}
			
		}
		
		
		/// <summary>
		/// Finds the entry whose integer key is the largest one not above key, using the ascending
		/// comparator with getNearestValue.
		/// </summary>
		public static object getPrevOrCurrentValue(object values, object key) {
			object values1 = values;
			object key1 = key;
			global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun comparator = ( (( global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun.__hx_current != default(global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun) )) ? (global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun.__hx_current) : (global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun.__hx_current = new global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun()) );
			return global::elravan.utils.Utils.getNearestValue(values1, key1, comparator);
		}
		
		
		/// <summary>
		/// Keys of values must all parse as integers; they are sorted with comparator, and the last
		/// key k where comparator(key, k) &gt;= 0 is chosen. With the ascending comparator and keys
		/// "0","10","20", key "15" returns the value under "10".
		/// </summary>
		public static object getNearestValue(object values, object key, global::haxe.lang.Function comparator) {
			// An object with no fields is rejected before any parsing.
			if ((global::haxe.root.Reflect.fields(values).length == 0)) {
				throw haxe.lang.HaxeException.wrap("Dynamic object is empty");
			}
			
			global::haxe.root.Array dynamicKeys = global::haxe.root.Reflect.fields(values);
			global::haxe.root.Array numericKeys = new global::haxe.root.Array(new object[]{});
			{
				int _g11 = 0;
				int _g2 = dynamicKeys.length;
				while ((_g11 < _g2)) {
					int i = _g11++;
					object numericKey = global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(dynamicKeys[i]));
					// A single key that does not parse as an integer aborts the whole lookup.
					if ((numericKey == default(object))) {
						throw haxe.lang.HaxeException.wrap("Dynamic object has non integer key");
					}
					
					numericKeys.push(numericKey);
				}
				
			}
			
			numericKeys.sort(comparator);
			object numericID = global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(key));
			if ((numericID == default(object))) {
				throw haxe.lang.HaxeException.wrap("Key is not integer");
			}
			
			// Starts at the smallest key, so if no key qualifies (key "-5" with keys 0,10,20) the
			// first entry's value is returned.
			int startID = global::haxe.lang.Runtime.toInt(numericKeys[0]);
			{
				int _g12 = 0;
				while ((_g12 < numericKeys.length)) {
					int value = global::haxe.lang.Runtime.toInt(numericKeys[_g12]);
					++_g12;
					// The requested key goes in the first object slot and the candidate in the
					// second float slot, with the undefined marker telling the comparator to read
					// the float.
					if ((global::haxe.lang.Runtime.toInt(comparator.__hx_invoke2_f(0, numericID, value, global::haxe.lang.Runtime.undefined)) >= 0)) {
						startID = value;
					}
					
				}
				
			}
			
			// The chosen key is turned back into its decimal string to read the field.
			return global::haxe.root.Reflect.field(values, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", ""), global::haxe.root.Std.@string(startID))));
		}
		
		
	}
	
}


namespace elravan.utils {
	public class Utils_getPrevOrCurrentValue_251__Fun : haxe.lang.Function {
		public Utils_getPrevOrCurrentValue_251__Fun() : base(2, 1) {
		}
		
		
		/// <summary>
		/// Unpacks both integers the same way as the other comparator and returns -1, 0 or 1 for
		/// ascending order.
		/// </summary>
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			int b = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float2) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn2)) );
			int a = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			if ((a < b)) {
				return -1;
			}
			else if ((a == b)) {
				return 0;
			}
			else {
				return 1;
			}
		}
		
		
		/// <summary>
		/// Created lazily on the first getPrevOrCurrentValue call and then reused.
		/// </summary>
		public static global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun __hx_current;
		
	}
	
}

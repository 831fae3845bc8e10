using System;
using System.Collections;
using System.Collections.Generic;
using RSG;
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
			int index = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(((object) (__fn_dyn1) ))) );
			if ((index >= this.commands.length)) {
				this.callback.__hx_invoke1_o(((double) (0) ), default(object));
				return default(object);
			}
			try {
				((global::haxe.lang.Function) (this.commands[index]) ).__hx_invoke1_o(((double) (0) ), ((global::haxe.lang.Function) (new global::elravan.utils.CommandUtils_executeVoidCommands_16__Fun(((int) (index) ), this.executeCommand, this.callback)) ));
			}
			catch (global::System.Exception e) {
				// Only exceptions thrown synchronously by the command are caught here. callback
				// receives the error unwrapped from HaxeException, so it sees the thrown value
				// itself.
				global::haxe.lang.Exceptions.exception = e;
				object _g = ( (( ((object) (e) ) is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (((object) (e) )) ).obj) : (((object) (e) )) );
				this.callback.__hx_invoke1_o(0.0, _g);
			}
			
			return default(object);
		}
		
		
		public global::haxe.lang.Function[] executeCommand;
		
		public global::haxe.root.Array commands;
		
		public global::haxe.lang.Function callback;
		
	}
	
}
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
		/// The default is used only when the field is absent. A field that exists with a null value
		/// returns null.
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
		/// Returns a new object holding every field of a and b; neither input is changed. Fields
		/// present in both are converted to int and summed. Fields in only one of them are copied
		/// as they are. Example: {x: 2, y: 5} and {y: 3, z: 1} give {x: 2, y: 8, z: 1}.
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
						global::haxe.root.Reflect.setField(c, global::haxe.lang.Runtime.toString(field1), ((object) (((int) (global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(c, global::haxe.lang.Runtime.toString(field1))))) + ((int) (global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(b, global::haxe.lang.Runtime.toString(field1))))) ) ));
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
		
		
		/// <summary>
		/// Returns the enum value's index together with the values of its remaining fields, in the
		/// order Reflect.fields lists them.
		/// </summary>
		public static object getEnumData(object enumObj) {
			int id = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(enumObj, "_hx_index", 1008722114, false));
			global::haxe.root.Array fields = global::haxe.root.Reflect.fields(enumObj);
			// Drops the runtime's own bookkeeping fields so only payload fields are collected.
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
			// Result fields are keyed by hash: the values array goes in the object slot and the
			// index goes, as a double, in the numeric slot.
			result = new global::haxe.lang.DynamicObject(new int[]{1836776262}, new object[]{values}, new int[]{1041537810}, new double[]{((double) (id) )});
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
		/// min is checked before max, so if min &gt; max a value below min returns min and any
		/// other value returns max.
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
		
		
		/// <summary>
		/// A NaN value fails both comparisons and is returned unchanged.
		/// </summary>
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
		/// Returns the smallest element that is &gt;= p, or the largest element when p is above all
		/// of them. Sorts the caller's array in place. Expects at least one element. Example: [10,
		/// 30, 20] with p = 25 returns 30, p = 20 returns 20, p = 5 returns 10, p = 40 returns 30.
		/// </summary>
		public static int getNextClosestPoint(global::haxe.root.Array array, int p) {
			global::haxe.root.Array _this = array;
			global::haxe.lang.Function f = ( (( global::elravan.utils.MathUtils_getNextClosestPoint_37__Fun.__hx_current != default(global::elravan.utils.MathUtils_getNextClosestPoint_37__Fun) )) ? (global::elravan.utils.MathUtils_getNextClosestPoint_37__Fun.__hx_current) : (global::elravan.utils.MathUtils_getNextClosestPoint_37__Fun.__hx_current = ((global::elravan.utils.MathUtils_getNextClosestPoint_37__Fun) (new global::elravan.utils.MathUtils_getNextClosestPoint_37__Fun()) )) );
			_this.sort(f);
			{
				int _g = 0;
				int _g1 = (array.length - 1);
				while ((_g < _g1)) {
					int i = _g++;
					if ((((((int) (global::haxe.lang.Runtime.toInt(array[i])) ) < p)) && ((p <= ((int) (global::haxe.lang.Runtime.toInt(array[(i + 1)])) ))))) {
						return ((int) (global::haxe.lang.Runtime.toInt(array[(i + 1)])) );
					}
					
				}
				
			}
			
			if ((p <= ((int) (global::haxe.lang.Runtime.toInt(array[0])) ))) {
				return ((int) (global::haxe.lang.Runtime.toInt(array[0])) );
			}
			
			if ((p >= ((int) (global::haxe.lang.Runtime.toInt(array[(array.length - 1)])) ))) {
				return ((int) (global::haxe.lang.Runtime.toInt(array[(array.length - 1)])) );
			}
			
			return 0;
		}
		
		
	}
	
}


namespace elravan.utils {
	public class MathUtils_getNextClosestPoint_37__Fun : haxe.lang.Function {
		public MathUtils_getNextClosestPoint_37__Fun() : base(2, 1) {
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			int j = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float2) )) : (global::haxe.lang.Runtime.toInt(((object) (__fn_dyn2) ))) );
			int i = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(((object) (__fn_dyn1) ))) );
			return global::haxe.root.Reflect.compare(((object) (i) ), ((object) (j) ));
		}
		
		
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
		/// String hash that starts at 5381 and, for each char, multiplies by 33 and adds the char
		/// code (hash &lt;&lt; 5 plus hash is hash * 33). Example: "a" (char 97) gives 5381 * 33 +
		/// 97 = 177670. A null key throws on key.Length.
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
		/// Writes a deterministic text form of value into buf. allowNull is passed down to nested
		/// values, so when it is false a null anywhere inside throws.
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
				// Strings go between single quotes as they are.
				buf.b.Append('\'');
				buf.b.Append(global::haxe.root.Std.@string(value));
				buf.b.Append('\'');
			}
			else if (( value is bool )) {
				buf.b.Append(global::haxe.root.Std.@string(value));
			}
			else if ((( ( value is double ) || ( value is int ) ) || ( value is uint ))) {
				// Values that Runtime.isInt reports as integers are printed without rounding.
				if (( ( value is int ) || ( value is uint ) || global::haxe.lang.Runtime.isInt(value) )) {
					buf.b.Append(global::haxe.root.Std.@string(value));
				}
				else {
					// Non-integral numbers are rounded to three decimals, with halves going toward
					// positive infinity. Example: 1.23456 becomes 1.235.
					double v = ((double) (System.Math.Floor(((double) (((global::haxe.lang.Runtime.toDouble(value) * 1000)) + 0.5) )))/1000 );
					buf.b.Append(global::haxe.root.Std.@string(((object) (v) )));
				}
				
			}
			else if (( value is global::haxe.root.Array )) {
				global::haxe.root.Array arr = ((global::haxe.root.Array) (value) );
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
				// Sorted ordinally so two objects with the same fields give the same text,
				// whatever order their fields were added in. The sort is bounded by fields.length
				// because the backing array can be longer than the array's length.
				global::System.Array.Sort(((global::System.Array) (fields.__a) ), 0, fields.length, ((global::System.Collections.IComparer) (global::System.StringComparer.Ordinal) ));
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
						
						// Field names are written without quotes.
						buf.b.Append(global::haxe.root.Std.@string(field));
						buf.b.Append(":");
						global::elravan.utils.Utils.describeValue(global::haxe.root.Reflect.field(value, field), buf, allowNull);
					}
					
				}
				
				buf.b.Append('}');
			}
			
		}
		
		
		/// <summary>
		/// Returns the value at the greatest key not above key, or at the smallest key when key is
		/// below all of them. Example: keys 1, 5 and 10 with key 7 give the value at 5; key 0 gives
		/// the value at 1.
		/// </summary>
		public static object getPrevOrCurrentValue(object values, object key) {
			object values1 = values;
			object key1 = key;
			global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun comparator = ( (( global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun.__hx_current != default(global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun) )) ? (global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun.__hx_current) : (global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun.__hx_current = ((global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun) (new global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun()) )) );
			return global::elravan.utils.Utils.getNearestValue(values1, key1, comparator);
		}
		
		
		/// <summary>
		/// values is a dynamic object whose field names are integers in text form. Throws when it
		/// is empty, when any field name does not parse as an integer, or when key does not.
		/// </summary>
		public static object getNearestValue(object values, object key, global::haxe.lang.Function comparator) {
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
					if ((numericKey == default(object))) {
						throw haxe.lang.HaxeException.wrap("Dynamic object has non integer key");
					}
					
					numericKeys.push(((object) (numericKey) ));
				}
				
			}
			
			numericKeys.sort(((global::haxe.lang.Function) (comparator) ));
			object numericID = global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(key));
			if ((numericID == default(object))) {
				throw haxe.lang.HaxeException.wrap("Key is not integer");
			}
			
			int startID = ((int) (global::haxe.lang.Runtime.toInt(numericKeys[0])) );
			{
				int _g12 = 0;
				while ((_g12 < numericKeys.length)) {
					int value = ((int) (global::haxe.lang.Runtime.toInt(numericKeys[_g12])) );
					++_g12;
					// Every key the comparator ranks at or below numericID replaces startID. After
					// the ascending sort the last such key is the largest key not above the lookup
					// key. If none qualifies, startID stays the smallest key.
					if ((global::haxe.lang.Runtime.toInt(comparator.__hx_invoke2_f(((double) (0) ), ((object) (numericID) ), ((double) (value) ), ((object) (global::haxe.lang.Runtime.undefined) ))) >= 0)) {
						startID = value;
					}
					
				}
				
			}
			
			// The field is looked up by the decimal form of the chosen number, so it only matches
			// field names written that way. A name such as "05" parses as 5 but is looked up as
			// "5".
			return global::haxe.root.Reflect.field(values, global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", "") , global::haxe.root.Std.@string(((object) (startID) ))))) ));
		}
		
		
	}
	
}


namespace elravan.utils {
	public class Utils_getPrevOrCurrentValue_251__Fun : haxe.lang.Function {
		public Utils_getPrevOrCurrentValue_251__Fun() : base(2, 1) {
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			int b = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float2) )) : (global::haxe.lang.Runtime.toInt(((object) (__fn_dyn2) ))) );
			int a = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(((object) (__fn_dyn1) ))) );
			if ((a < b)) {
				return ((double) (-1) );
			}
			else if ((a == b)) {
				return ((double) (0) );
			}
			else {
				return ((double) (1) );
			}
		}
		
		
		public static global::elravan.utils.Utils_getPrevOrCurrentValue_251__Fun __hx_current;
		
	}
	
}
namespace promise._Promise {
	public sealed class CsPromise_Impl_ {
		/// <summary>
		/// fn receives ex.ToString(), which includes the exception type and stack trace as well as
		/// the message.
		/// </summary>
		public static RSG.Promise<object> _catchError<T>(RSG.Promise<T> this1, object fn) {
			return ((RSG.Promise<object>) ((object) (this1.Catch((System.Action<System.Exception>) (ex => {
				string str = ex.ToString();
				((global::haxe.lang.Function) (fn) ).__hx_invokeDynamic(new object[]{str});
			}))) ));
		}
		
		
		/// <summary>
		/// If fn returns an IPromise&lt;object&gt;, the chain waits for it. Any other result,
		/// including null, resolves at once with that value.
		/// </summary>
		public static RSG.Promise<object> ___then<T>(RSG.Promise<T> this1, object fn) {
			return ((RSG.Promise<object>) ((object) (this1.Then<object>((System.Func<T, RSG.IPromise<object>>) ((obj) => {
				object fnResult = ((global::haxe.lang.Function) (fn) ).__hx_invokeDynamic(new object[]{obj});
				return fnResult as RSG.IPromise<object> ?? Promise<object>.Resolved(fnResult);
			}))) ));
		}
	   
	}
	
	
	#pragma warning disable CS0109 
	
}
namespace haxe.root {
	public class Random : haxe.lang.HxObject {
		public Random(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Random() {
			global::haxe.root.Random.__hx_ctor__Random(this);
		}
		
		
		protected static void __hx_ctor__Random(global::haxe.root.Random __hx_this) {
		}
		
		
		/// <summary>
		/// getSeed and setSeed must be overridden. random() and weightedRandom() depend on them and
		/// throw here otherwise.
		/// </summary>
		public virtual double getSeed() {
			throw haxe.lang.HaxeException.wrap("Not implemented");
		}
		
		
		public virtual void setSeed(double seed) {
			throw haxe.lang.HaxeException.wrap("Not implemented");
		}
		
		
		/// <summary>
		/// Linear congruential step: next = (seed * 9301 + 49297) mod 233280, stored back as the
		/// new seed. Example: seed 0 gives 49297 and returns about 0.2113. C# % keeps the sign, so
		/// a negative intermediate gives a negative result instead of one in [0, 1).
		/// </summary>
		public virtual double random() {
			double next = ((double) ((((double) ((((double) ((((double) ((((double) (this.getSeed()) ) * 9301)) + 49297)) )) % 233280)) )) % 233280)) ;
			this.setSeed(next);
			return ((double) (next) / 233280 );
		}
		
		
		/// <summary>
		/// Picks one item with probability proportional to its weight. items must offer iterator()
		/// and is walked twice, so it has to yield the same items in the same order both times, and
		/// getWeightFunc must give each item the same weight on both passes. Weights are truncated
		/// to int.
		/// </summary>
		public virtual object weightedRandom(object items, global::haxe.lang.Function getWeightFunc) {
			int weightSum = default(int);
			weightSum = 0;
			{
				object _g_iterator = global::haxe.lang.Runtime.callField(items, "iterator", 328878574, (object[]) null);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g_iterator, "hasNext", 407283053, (object[]) null))) {
					weightSum += ((int) (getWeightFunc.__hx_invoke1_f(((double) (0) ), global::haxe.lang.Runtime.callField(_g_iterator, "next", 1224901875, (object[]) null))) );
				}
				
			}
			
			object result = default(object);
			// targetWeight falls in 0..weightSum-1. Example: weights 2 and 3 give a sum of 5;
			// targets 0-1 pick the first item and 2-4 pick the second.
			int targetWeight = ((int) ((this.random() * weightSum)) );
			int currentWeight = 0;
			{
				object _g_iterator1 = global::haxe.lang.Runtime.callField(items, "iterator", 328878574, (object[]) null);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g_iterator1, "hasNext", 407283053, (object[]) null))) {
					object item = global::haxe.lang.Runtime.callField(_g_iterator1, "next", 1224901875, (object[]) null);
					// The strict > lets an item whose running total equals the target still be
					// taken, so a zero-weight item is passed over when a later item follows it. If
					// every weight is zero the target is 0 and the last item is returned.
					if ((currentWeight > targetWeight)) {
						break;
					}
					
					result = item;
					currentWeight += ((int) (getWeightFunc.__hx_invoke1_f(((double) (0) ), item)) );
				}
				
			}
			
			// Reached with an empty collection, or when the chosen item is itself null.
			if (global::haxe.lang.Runtime.eq(result, default(object))) {
				throw haxe.lang.HaxeException.wrap("Не удалось получить весовой рандом, проверьте валидность передаваемых данных");
			}
			
			return result;
		}
		
		
		/// <summary>
		/// Dynamic lookup by field-name hash. Each constant must match the hash paired with its
		/// name, and unknown names fall through to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1133881658:
				{
					return new global::haxe.lang.Closure(this, "weightedRandom", 1133881658);
				}
				
				
				case 932127235:
				{
					return new global::haxe.lang.Closure(this, "random", 932127235);
				}
				
				
				case 299157043:
				{
					return new global::haxe.lang.Closure(this, "setSeed", 299157043);
				}
				
				
				case 517158183:
				{
					return new global::haxe.lang.Closure(this, "getSeed", 517158183);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string @field, int hash, object[] dynargs) {
			switch (hash) {
				case 1133881658:
				{
					return this.weightedRandom(((object) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
				}
				
				
				case 932127235:
				{
					return this.random();
				}
				
				
				case 299157043:
				{
					// setSeed has no result, so this case leaves the switch and returns null.
					this.setSeed(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 517158183:
				{
					return this.getSeed();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
	}
	
}


namespace requests {
	public class AdminRequest : global::requests.RequestBase {
		public AdminRequest(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public AdminRequest(global::haxe.root.AdminUrl adminUrl, int userId, object cfg) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::requests.AdminRequest.__hx_ctor_requests_AdminRequest(this, adminUrl, userId, cfg);
		}
		
		
		protected static void __hx_ctor_requests_AdminRequest(global::requests.AdminRequest __hx_this, global::haxe.root.AdminUrl adminUrl, int userId, object cfg) {
			global::requests.RequestBase.__hx_ctor_requests_RequestBase(__hx_this, adminUrl, cfg);
			// Assigned after the base initialiser, so the base cannot overwrite this per-user URL.
			__hx_this.url = adminUrl.getUserAdminUrl(userId);
		}
		
		
		/// <summary>
		/// Resolves with the state re-serialised as JSON text indented with one space, not with a
		/// parsed object.
		/// </summary>
		public virtual RSG.Promise<object> getState() {
			RSG.Promise<object> fetched = this.request(this.getAdminBody("fetch", default(object)));
			global::requests.AdminRequest_getState_17__Fun onFetched = ( (( global::requests.AdminRequest_getState_17__Fun.__hx_current != default(global::requests.AdminRequest_getState_17__Fun) )) ? (global::requests.AdminRequest_getState_17__Fun.__hx_current) : (global::requests.AdminRequest_getState_17__Fun.__hx_current = ((global::requests.AdminRequest_getState_17__Fun) (new global::requests.AdminRequest_getState_17__Fun()) )) );
			return global::promise._Promise.CsPromise_Impl_.___then<object>(fetched, onFetched);
		}
		
		
		public virtual RSG.Promise<object> uploadState(object state) {
			// Sends the state under the same field that getState reads from the response.
			return this.request(this.getAdminBody("state", new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{state}, new int[]{}, new double[]{})));
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 629028944:
				{
					return new global::haxe.lang.Closure(this, "uploadState", 629028944);
				}
				
				
				case 1675789723:
				{
					return new global::haxe.lang.Closure(this, "getState", 1675789723);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string @field, int hash, object[] dynargs) {
			switch (hash) {
				case 629028944:
				{
					return this.uploadState(((object) (dynargs[0]) ));
				}
				
				
				case 1675789723:
				{
					return this.getState();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
	}
	
}
namespace requests {
	
	public class AdminRequest_getState_17__Fun : haxe.lang.Function {
		public AdminRequest_getState_17__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			string __temp_strVal__5 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (global::haxe.lang.Runtime.toString(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.toString(((object) (__fn_dyn1) ))) );
			// A response with no state field gives null, which is printed as "null".
			object rawState = global::haxe.lang.Runtime.getField(new global::haxe.format.JsonParser(__temp_strVal__5).doParse(), "state", 67859985, true);
			return global::haxe.format.JsonPrinter.print(rawState, default(global::haxe.lang.Function), " ");
		}
		
		
		public static global::requests.AdminRequest_getState_17__Fun __hx_current;
		
	}
	
}
namespace requests {
	public class AuthRequest : global::requests.RequestBase {
		public AuthRequest(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public AuthRequest(global::haxe.root.AdminUrl adminUrl, object cfg) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::requests.AuthRequest.__hx_ctor_requests_AuthRequest(this, adminUrl, cfg);
		}
		
		
		protected static void __hx_ctor_requests_AuthRequest(global::requests.AuthRequest __hx_this, global::haxe.root.AdminUrl adminUrl, object cfg) {
			global::requests.RequestBase.__hx_ctor_requests_RequestBase(__hx_this, adminUrl, cfg);
			__hx_this.url = adminUrl.getAuthUrl();
		}
		
		
		/// <summary>
		/// Sends an empty body to the auth URL set in the constructor.
		/// </summary>
		public virtual RSG.Promise<object> getAuthData() {
			return this.request("");
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			if ((hash == 1135540328)) {
				return new global::haxe.lang.Closure(this, "getAuthData", 1135540328);
			}
			
			return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
		}
		
		
		public override object __hx_invokeField(string @field, int hash, object[] dynargs) {
			if ((hash == 1135540328)) {
				return this.getAuthData();
			}
			
			return base.__hx_invokeField(@field, hash, dynargs);
		}
		
		
	}
	
}


#pragma warning restore 1591

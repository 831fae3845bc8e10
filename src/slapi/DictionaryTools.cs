using System.Collections.Generic;
namespace slapi {
	/// <summary>
	/// Converts a keyed set between a structure, whose field names are the keys, and a typed
	/// dictionary, through a DictionaryHelper.
	/// </summary>
	public class DictionaryTools {
		/// <summary>
		/// Fills target from the structure's fields and returns it; a null structure leaves it empty.
		/// </summary>
		public static Dictionary<K, V> toNative<K, V>(global::slapi.DictionaryHelper<K, V> helper, object source, Dictionary<K, V> target) {
			global::haxe.root.Array fields = global::haxe.root.Reflect.fields(source);
			for (int i = 0; ( i < fields.length ); i++) {
				string field = global::haxe.lang.Runtime.toString(fields[i]);
				target[helper.convertKey(field)] = helper.convertValue(global::haxe.root.Reflect.field(source, field));
			}
			
			return target;
		}
		
		
		public static object fromNative<K, V>(global::slapi.DictionaryHelper<K, V> helper, Dictionary<K, V>.Enumerator entries) {
			object result = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			while (entries.MoveNext()) {
				global::haxe.root.Reflect.setField(result, helper.convertKeyBack(entries.Current.Key), helper.convertValueBack(entries.Current.Value));
			}
			
			return result;
		}
		
		
		/// <summary>
		/// An enum value as the structures spell it: its name in lower camel case.
		/// </summary>
		public static string enumToStructure<E>(E @value) where E : struct, global::System.Enum {
			string name = @value.ToString();
			return ( char.ToLowerInvariant(name[0]) + name.Substring(1) );
		}
		
		
		public static E enumFromStructure<E>(string name) where E : struct, global::System.Enum {
			return global::System.Enum.Parse<E>(name, true);
		}
		
		
	}
	
	
	/// <summary>
	/// A DictionaryHelper made of its four conversions.
	/// </summary>
	public class FunctionDictionaryHelper<K, V> : global::slapi.DictionaryHelper<K, V> {
		public FunctionDictionaryHelper(global::System.Func<string, K> key, global::System.Func<K, string> keyBack, global::System.Func<object, V> @value, global::System.Func<V, object> valueBack) {
			this.key = key;
			this.keyBack = keyBack;
			this.@value = @value;
			this.valueBack = valueBack;
		}
		
		
		readonly global::System.Func<string, K> key;
		
		readonly global::System.Func<K, string> keyBack;
		
		readonly global::System.Func<object, V> @value;
		
		readonly global::System.Func<V, object> valueBack;
		
		public K convertKey(string key) {
			return this.key(key);
		}
		
		
		public string convertKeyBack(K key) {
			return this.keyBack(key);
		}
		
		
		public V convertValue(object @value) {
			return this.@value(@value);
		}
		
		
		public object convertValueBack(V @value) {
			return this.valueBack(@value);
		}
		
		
	}
}

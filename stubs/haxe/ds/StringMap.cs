// Replacement for the Haxe std haxe.ds.StringMap and its key iterator (outside code, written
// from their callers): values by string key, keys walked in the order they were first set.
using System.Collections.Generic;
namespace haxe.ds {
	public class StringMap : global::haxe.lang.HxObject {
		public readonly List<string> order = new List<string>();

		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public void @set(string key, object value) {
			if (!this.values.ContainsKey(key)) {
				this.order.Add(key);
			}
			this.values[key] = value;
		}

		public object @get(string key) {
			object value;
			return this.values.TryGetValue(key, out value) ? value : null;
		}
	}
}

namespace haxe.ds._StringMap {
	public class StringMapKeyIterator : global::haxe.lang.HxObject {
		public StringMapKeyIterator(global::haxe.ds.StringMap m) {
			this.keys = m.order.ToArray();
		}

		readonly string[] keys;

		int index;

		public bool hasNext() {
			return this.index < this.keys.Length;
		}

		public string next() {
			return this.keys[this.index++];
		}
	}
}

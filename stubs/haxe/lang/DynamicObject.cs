// Replacement for the Haxe C# runtime's DynamicObject (outside code, written from its callers):
// an anonymous object whose fields are kept by hash, in the order they were first set.
// A field it lacks reads as null.
using System.Collections.Generic;
namespace haxe.lang {
	public class DynamicObject : global::haxe.lang.HxObject {
		public DynamicObject(int[] hashes, object[] values, int[] floatHashes, double[] floatValues) {
			for (int i = 0; i < hashes.Length; i++) {
				this.put(hashes[i], values[i]);
			}
			for (int i = 0; i < floatHashes.Length; i++) {
				this.put(floatHashes[i], floatValues[i]);
			}
		}

		readonly List<int> order = new List<int>();

		readonly Dictionary<int, object> values = new Dictionary<int, object>();

		void put(int hash, object value) {
			if (!this.values.ContainsKey(hash)) {
				this.order.Add(hash);
			}
			this.values[hash] = value;
		}

		public bool __hx_deleteField(string field, int hash) {
			this.order.Remove(hash);
			return this.values.Remove(hash);
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			object value;
			if (this.values.TryGetValue(hash, out value)) {
				return value;
			}
			return isCheck ? global::haxe.lang.Runtime.undefined : null;
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			this.put(hash, value);
			return value;
		}

		public override object __hx_invokeField(string field, int hash, object[] dynargs) {
			return ((global::haxe.lang.Function) this.__hx_getField(field, hash, true, false, false)).__hx_invokeDynamic(dynargs);
		}

		/// <summary>
		/// Names come out in the order they were first set, whereas Haxe's DynamicObject keeps its
		/// hashes sorted, so its field order follows the hash values.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array baseArr) {
			foreach (int hash in this.order) {
				baseArr.push(global::haxe.lang.FieldLookup.getName(hash));
			}
		}

		public override string ToString() {
			global::System.Text.StringBuilder b = new global::System.Text.StringBuilder("{ ");
			foreach (int hash in this.order) {
				if (b.Length > 2) {
					b.Append(", ");
				}
				b.Append(global::haxe.lang.FieldLookup.getName(hash)).Append(" : ").Append(global::haxe.root.Std.@string(this.values[hash]));
			}
			return b.Append(" }").ToString();
		}
	}
}

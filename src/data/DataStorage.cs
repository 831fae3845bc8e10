namespace data {
	/// <summary>
	/// Holds the game state as one dynamic object; _set writes a value at a path of field names,
	/// making the objects that are missing on the way and changing the others in place.
	/// </summary>
	public class DataStorage : global::haxe.lang.HxObject {
		public DataStorage(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public DataStorage(global::elravan.core.TransactionManager transaction) {
			global::data.DataStorage.__hx_ctor_data_DataStorage(this, transaction);
		}
		
		
		protected static void __hx_ctor_data_DataStorage(global::data.DataStorage __hx_this, global::elravan.core.TransactionManager transaction) {
			__hx_this.transaction = transaction;
			__hx_this.data = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
		}
		
		
		public global::elravan.core.TransactionManager transaction;
		
		public object data;
		
		public virtual void setData(object data) {
			this.data = data;
		}
		
		
		public virtual void _set(global::haxe.root.Array path, object @value) {
			object node = this.data;
			for (int i = 0; i < path.length - 1; i++) {
				string key = global::haxe.lang.Runtime.toString(path[i]);
				object next = global::haxe.root.Reflect.field(node, key);
				if (next == null) {
					next = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
					global::haxe.root.Reflect.setField(node, key, next);
				}
				node = next;
			}
			global::haxe.root.Reflect.setField(node, global::haxe.lang.Runtime.toString(path[path.length - 1]), @value);
		}
		
		
	}
}

namespace bb.tools {
	/// <summary>
	/// Arithmetic on resource sets, objects of resource id to amount.
	/// </summary>
	public class ResourceTools : global::haxe.lang.HxObject {
		public ResourceTools(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Each amount times k.
		/// </summary>
		public static object mul(object res, int k) {
			object result = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Array fields = global::haxe.root.Reflect.fields(res);
			for (int i = 0; ( i < fields.length ); i++) {
				string id = global::haxe.lang.Runtime.toString(fields[i]);
				global::haxe.root.Reflect.setField(result, id, ( global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(res, id)) * k ));
			}
			
			return result;
		}
		
		
		/// <summary>
		/// Each amount of a less its amount in b.
		/// </summary>
		public static object sub(object a, object b) {
			object result = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Array fields = global::haxe.root.Reflect.fields(a);
			for (int i = 0; ( i < fields.length ); i++) {
				string id = global::haxe.lang.Runtime.toString(fields[i]);
				global::haxe.root.Reflect.setField(result, id, ( global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(a, id)) - global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(b, id)) ));
			}
			
			return result;
		}
		
		
		/// <summary>
		/// Whether no amount is above zero.
		/// </summary>
		public static bool isEmpty(object res) {
			global::haxe.root.Array fields = global::haxe.root.Reflect.fields(res);
			for (int i = 0; ( i < fields.length ); i++) {
				if (( global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(res, global::haxe.lang.Runtime.toString(fields[i]))) > 0 )) {
					return false;
				}
				
			}
			
			return true;
		}
		
		
	}
}

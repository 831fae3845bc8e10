// Replacement for the Haxe std Array on C# (outside code, written from its callers): a growable
// array of values over a native backing array __a, of which the first length slots are used.
namespace haxe.root {
	public class Array : global::haxe.lang.HxObject {
		public Array() : this(new object[0]) {
		}

		public Array(object[] native) {
			this.__a = native;
			this.length = native.Length;
		}

		public object[] __a;

		public int length;

		public object this[int index] {
			get { return this.__get(index); }
		}

		public object __get(int index) {
			return index >= 0 && index < this.length ? this.__a[index] : null;
		}

		public object __set(int index, object value) {
			if (index >= this.__a.Length) {
				global::System.Array.Resize(ref this.__a, global::System.Math.Max(index + 1, this.__a.Length * 2));
			}
			if (index >= this.length) {
				this.length = index + 1;
			}
			return this.__a[index] = value;
		}

		public int push(object x) {
			this.__set(this.length, x);
			return this.length;
		}

		public object shift() {
			if (this.length == 0) {
				return null;
			}
			object x = this.__a[0];
			global::System.Array.Copy(this.__a, 1, this.__a, 0, --this.length);
			this.__a[this.length] = null;
			return x;
		}

		public int indexOf(object x, object fromIndex) {
			for (int i = fromIndex == null ? 0 : global::haxe.lang.Runtime.toInt(fromIndex); i < this.length; i++) {
				if (global::haxe.lang.Runtime.eq(this.__a[i], x)) {
					return i;
				}
			}
			return -1;
		}

		public bool remove(object x) {
			int i = this.indexOf(x, null);
			if (i < 0) {
				return false;
			}
			global::System.Array.Copy(this.__a, i + 1, this.__a, i, this.length - i - 1);
			this.__a[--this.length] = null;
			return true;
		}

		/// <summary>
		/// Sorts in place, keeping equal items in their order; f(a, b) is negative when a comes first.
		/// </summary>
		public void sort(global::haxe.lang.Function f) {
			object[] sorted = global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.OrderBy(global::System.Linq.Enumerable.Take(this.__a, this.length), x => x, global::System.Collections.Generic.Comparer<object>.Create((a, b) => (int) f.__hx_invoke2_f(0.0, a, 0.0, b))));
			global::System.Array.Copy(sorted, this.__a, this.length);
		}

		public global::haxe.root.Array copy() {
			object[] native = new object[this.length];
			global::System.Array.Copy(this.__a, native, this.length);
			return new global::haxe.root.Array(native);
		}

		public string join(string sep) {
			string[] parts = new string[this.length];
			for (int i = 0; i < this.length; i++) {
				parts[i] = global::haxe.root.Std.@string(this.__a[i]);
			}
			return string.Join(sep, parts);
		}

		public global::haxe.root._Array.ArrayIterator iterator() {
			return new global::haxe.root._Array.ArrayIterator(this);
		}

		public override void __hx_getFields(global::haxe.root.Array baseArr) {
			baseArr.push("length");
		}

		public override string ToString() {
			return "[" + this.join(",") + "]";
		}
	}
}

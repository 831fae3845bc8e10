// Replacement for the Haxe std haxe.ds.List (outside code, written from its callers): a linked
// list from its head h, added to at its end.
namespace haxe.ds {
	public class List : global::haxe.lang.HxObject {
		public global::haxe.ds._List.ListNode h;

		global::haxe.ds._List.ListNode q;

		public int length;

		public void @add(object item) {
			global::haxe.ds._List.ListNode node = new global::haxe.ds._List.ListNode(item, null);
			if (this.h == null) {
				this.h = node;
			}
			else {
				this.q.next = node;
			}
			this.q = node;
			this.length++;
		}
	}
}

namespace haxe.ds._List {
	public class ListNode {
		public ListNode(object item, global::haxe.ds._List.ListNode next) {
			this.item = item;
			this.next = next;
		}

		public object item;

		public global::haxe.ds._List.ListNode next;
	}
}

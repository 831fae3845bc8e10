namespace elravan.core {
	/// <summary>
	/// The transaction that a data.DataStorage is built around.
	/// </summary>
	public class TransactionManager : global::haxe.lang.HxObject {
		public TransactionManager(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TransactionManager() {
		}
		
		
	}
}

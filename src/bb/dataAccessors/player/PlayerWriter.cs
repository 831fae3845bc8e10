/*
 * Adds experience to the stored player record by reading player.exp and writing the sum back
 * through storage._set.
 */
namespace bb.dataAccessors.player {
	/// <summary>
	/// Writes the player's record, player.*.
	/// </summary>
	public class PlayerWriter : global::haxe.lang.HxObject {
		public PlayerWriter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PlayerWriter(global::data.DataStorage storage) {
			this.storage = storage;
		}
		
		
		public global::data.DataStorage storage;
		
		public virtual void addExp(int exp) {
			int current = global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.storage.data, "player"), "exp"));
			// A negative exp lowers the total. Example: 120 stored plus 30 writes 150.
			this.storage._set(new global::haxe.root.Array(new object[]{"player", "exp"}), ( current + exp ));
		}
		
		
	}
}

namespace bb.modules.obsolete.random {
	/// <summary>
	/// The game's random numbers, seeded from the state's meta.randomSeed and writing each next
	/// seed back, so that a replayed command draws the same numbers.
	/// </summary>
	public class RandomModule : global::haxe.root.Random {
		public RandomModule(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public RandomModule(global::data.DataStorage storage) {
			this.storage = storage;
		}
		
		
		public global::data.DataStorage storage;
		
		public override double getSeed() {
			return global::haxe.lang.Runtime.toDouble(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.storage.data, "meta"), "randomSeed"));
		}
		
		
		public override void setSeed(double seed) {
			this.storage._set(new global::haxe.root.Array(new object[]{"meta", "randomSeed"}), seed);
		}
		
		
	}
}

namespace battle.spatial {
	/// <summary>
	/// A point on the battle field.
	/// </summary>
	public class Pos : global::haxe.lang.HxObject {
		public Pos(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Pos(int x, int y) {
			this.x = x;
			this.y = y;
		}
		
		
		public int x;
		
		public int y;
		
	}
}

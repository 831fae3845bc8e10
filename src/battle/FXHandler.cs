namespace battle{
	/// <summary>
	/// Effect callbacks. Each effect is named by a string and placed using battle.spatial.Pos
	/// values.
	/// </summary>
	public interface FXHandler
	{
		void playPointEffect(string effect, battle.spatial.Pos pos);
		
		void playCollisionEffect(string effect, battle.spatial.Pos pos, int radius);
		
		void playSegmentProjectileEffect(string effect, battle.spatial.Pos startPos, battle.spatial.Pos endPos, double angle, int range);
		
	}
}

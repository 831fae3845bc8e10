namespace battle{
	/// <summary>
	/// Receives creation events from the battle simulation, and trace messages through Logger.
	/// Buildings take an int defId, while units and heroes take a string.
	/// </summary>
	public interface BattleHandler : battle.Logger
	{
		void buildingCreated(battle.entities.Building building, int defId, int level, string state);
		
		void obstacleCreated(object mapItem);
		
		void unitCreated(battle.entities.Unit unit, string defId, string squadId);
		
		void heroCreated(battle.entities.Unit unit, string defId, string squadId);
		
		void defenderHeroCreated(battle.entities.Unit unit, string defId);
		
		void turretCreated(battle.entities.turret.TurretUnit turret);
		
	}
}

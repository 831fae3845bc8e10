namespace battle.entities.turret {
	/// <summary>
	/// A turret is a Unit that declares nothing of its own.
	/// </summary>
	public class TurretUnit : global::battle.entities.Unit {
	}
}

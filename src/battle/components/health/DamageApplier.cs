namespace battle.components.health{
	/// <summary>
	/// Given the starting amount, the current amount and an int tag, returns an int damage amount.
	/// </summary>
	public interface DamageApplier : haxe.lang.IHxObject
	{
		int takeDamage(int startAmount, int currentAmount, int tag);
		
	}
}

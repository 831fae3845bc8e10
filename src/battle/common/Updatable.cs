namespace battle.common{
	/// <summary>
	/// Objects that advance when called with an int time value.
	/// </summary>
	public interface Updatable : haxe.lang.IHxObject
	{
		void update(int time);
		
	}
}

namespace battle{
	/// <summary>
	/// The single text sink that shared battle code writes messages to.
	/// </summary>
	public interface Logger
	{
		void trace(string message);
		
	}
}

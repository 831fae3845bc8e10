namespace haxe.root._TimeSpan{
	public sealed class TimeSpan_Impl_
	{
		public TimeSpan_Impl_()
		{
		}
		
		
		/// <summary>
		/// The cast truncates toward zero: 2.9 gives 2, and -2.9 gives -2.
		/// </summary>
		public static int asInt(double this1)
		{
			return ((int) (this1) );
		}
		
		
		/// <summary>
		/// Milliseconds become whole seconds, truncated: 2999 gives 2.
		/// </summary>
		public static int toSeconds(double this1)
		{
			return ((int) (((double) (this1) / ((double) (((double) (1000) )) )) ) );
		}
		
	}
}

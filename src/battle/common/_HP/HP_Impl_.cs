namespace battle.common._HP {
	public sealed class HP_Impl_ {
		/// <summary>
		/// Hit points are kept in hundredths.
		/// </summary>
		public static int ACCURANCY = 100;
		
	}
}

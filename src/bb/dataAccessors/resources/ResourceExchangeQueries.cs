namespace bb.dataAccessors.resources {
	/// <summary>
	/// Prices of time in premium currency, at the rates of resourcesDef.exchangeRates: premium per
	/// second for each kind of wait ("recruiting", "upgrade", "craft").
	/// </summary>
	public class ResourceExchangeQueries : global::haxe.lang.HxObject {
		public ResourceExchangeQueries(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ResourceExchangeQueries(global::data.DefAccessor defs) {
			this.defs = defs;
		}
		
		
		public global::data.DefAccessor defs;
		
		/// <summary>
		/// The price of the time left of a wait of total milliseconds, rounded up; time left
		/// outside 0..total counts as its nearest end.
		/// </summary>
		public virtual int exchangeTime(double timeLeft, double total, string rate) {
			double perSecond = global::haxe.lang.Runtime.toDouble(global::haxe.root.Reflect.field(global::haxe.root.Reflect.field(this.defs.get_resourcesDef(), "exchangeRates"), rate));
			double left = global::elravan.utils.MathUtils.clampf(timeLeft, 0, total);
			return ((int) (global::System.Math.Ceiling(( ( left / 1000 ) * perSecond ))) );
		}
		
		
	}
}

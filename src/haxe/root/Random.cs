/*
 * Produces pseudo-random fractions from a seed kept behind the virtual getSeed and setSeed, and
 * picks items from a collection with chances in proportion to their weights. Each random call
 * reads the seed, stores the next one and returns it scaled to a fraction.
 */
namespace haxe.root {
	public class Random : haxe.lang.HxObject {
		public Random(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Random() {
			global::haxe.root.Random.__hx_ctor__Random(this);
		}
		
		
		protected static void __hx_ctor__Random(global::haxe.root.Random __hx_this) {
		}
		
		
		public virtual double getSeed() {
			throw haxe.lang.HaxeException.wrap("Not implemented");
		}
		
		
		public virtual void setSeed(double seed) {
			throw haxe.lang.HaxeException.wrap("Not implemented");
		}
		
		
		public virtual double random() {
			// For a non-negative seed, next lands in 0 to 233279 and the returned value is from 0
			// up to but not including 1: seed 0 gives 49297, which is returned as about 0.2113.
			double next = ((double) ((((double) ((((double) ((((double) ((((double) (this.getSeed()) ) * 9301)) + 49297)) )) % 233280)) )) % 233280)) ;
			this.setSeed(next);
			return ((double) (next) / 233280 );
		}
		
		
		public virtual object weightedRandom(object items, global::haxe.lang.Function getWeightFunc) {
			int weightSum = default(int);
			weightSum = 0;
			{
				object _g_iterator = global::haxe.lang.Runtime.callField(items, "iterator", 328878574, null);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g_iterator, "hasNext", 407283053, null))) {
					// Weights are truncated to int, so 2.9 counts as 2. The collection is iterated
					// twice, so each call to its iterator must start again from the first item.
					weightSum += ((int) (getWeightFunc.__hx_invoke1_f(0, global::haxe.lang.Runtime.callField(_g_iterator, "next", 1224901875, null))) );
				}
				
			}
			
			object result = default(object);
			int targetWeight = ((int) ((this.random() * weightSum)) );
			int currentWeight = 0;
			{
				object _g_iterator1 = global::haxe.lang.Runtime.callField(items, "iterator", 328878574, null);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g_iterator1, "hasNext", 407283053, null))) {
					object item = global::haxe.lang.Runtime.callField(_g_iterator1, "next", 1224901875, null);
					// Stops once the running total passes the target, leaving result on the last
					// item whose range holds the target. For example, weights 2, 3 and 5 sum to
					// 10, and random 0.45 gives target 4. The totals go 0, 2, 5, and 5 > 4 stops
					// on the second item.
					if ((currentWeight > targetWeight)) {
						break;
					}
					
					result = item;
					currentWeight += ((int) (getWeightFunc.__hx_invoke1_f(0, item)) );
				}
				
			}
			
			// An empty collection leaves result null and throws. If all weights are 0, the target
			// is 0, no total ever passes it, and the last item is returned.
			if (global::haxe.lang.Runtime.eq(result, default(object))) {
				throw haxe.lang.HaxeException.wrap("Не удалось получить весовой рандом, проверьте валидность передаваемых данных");
			}
			
			return result;
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1133881658:
				{
					return new global::haxe.lang.Closure(this, "weightedRandom", 1133881658);
				}
				
				
				case 932127235:
				{
					return new global::haxe.lang.Closure(this, "random", 932127235);
				}
				
				
				case 299157043:
				{
					return new global::haxe.lang.Closure(this, "setSeed", 299157043);
				}
				
				
				case 517158183:
				{
					return new global::haxe.lang.Closure(this, "getSeed", 517158183);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string @field, int hash, object[] dynargs) {
			switch (hash) {
				case 1133881658:
				{
					return this.weightedRandom(dynargs[0], ((global::haxe.lang.Function) (dynargs[1]) ));
				}
				
				
				case 932127235:
				{
					return this.random();
				}
				
				
				case 299157043:
				{
					this.setSeed(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 517158183:
				{
					return this.getSeed();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
	}
	
}

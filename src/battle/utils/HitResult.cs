/*
 * Carries the outcome of a hit check as a hit flag plus two integers, dt and dr. The static
 * constructor builds two shared instances once, failed and inside. Both have dt 0 and dr 1 and
 * differ only in hit, so callers can return them without allocating. The __hx members give dynamic
 * read and write access to the three fields.
 */
namespace battle.utils {
	public class HitResult : global::haxe.lang.HxObject {
		static HitResult() {
			global::battle.utils.HitResult.failed = new global::battle.utils.HitResult(0, 1, false);
			global::battle.utils.HitResult.inside = new global::battle.utils.HitResult(0, 1, true);
		}
		
		
		public HitResult(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// hit is typed object so it can be left out. Null becomes true, so new HitResult(3, 2,
		/// null) counts as a hit; any other value goes through Runtime.toBool.
		/// </summary>
		public HitResult(int t, int r, object hit) {
			global::battle.utils.HitResult.__hx_ctor_battle_utils_HitResult(this, t, r, hit);
		}
		
		
		protected static void __hx_ctor_battle_utils_HitResult(global::battle.utils.HitResult __hx_this, int t, int r, object hit) {
			__hx_this.hit = ( (( hit == default(object) )) ? (true) : (global::haxe.lang.Runtime.toBool(hit)) );
			__hx_this.dt = t;
			__hx_this.dr = r;
		}
		
		
		/// <summary>
		/// Every caller shares this instance, so writing dt, dr or hit on it through the setters
		/// changes it for all of them.
		/// </summary>
		public static global::battle.utils.HitResult failed;
		
		public static global::battle.utils.HitResult inside;
		
		public bool hit;
		
		public int dt;
		
		public int dr;
		
		/// <summary>
		/// On this numeric path a double is narrowed with a plain cast, which truncates toward
		/// zero, so 2.9 stores 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 22414:
				{
					this.dr = ((int) (@value) );
					return @value;
				}
				
				
				case 22416:
				{
					this.dt = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 5195347:
				{
					this.hit = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 22414:
				{
					this.dr = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 22416:
				{
					this.dt = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 5195347:
				{
					return this.hit;
				}
				
				
				case 22414:
				{
					return this.dr;
				}
				
				
				case 22416:
				{
					return this.dt;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 22414:
				{
					return this.dr;
				}
				
				
				case 22416:
				{
					return this.dt;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array baseArr) {
			baseArr.push("dr");
			baseArr.push("dt");
			baseArr.push("hit");
			base.__hx_getFields(baseArr);
		}
		
	}
}

/*
 * Two-argument callback that holds the bomb. When invoked, it forwards an x and y pair to the
 * bomb's exploaded callback if one is set, reading the field at that moment.
 */
namespace battle.gadget{
	public class ElectricBombGadget_execute_64__Fun : global::haxe.lang.Function{
		public global::battle.gadget.ElectricBombGadget _gthis;
		
		public ElectricBombGadget_execute_64__Fun(global::battle.gadget.ElectricBombGadget _gthis) : base(2, 0){
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2){
			// Each coordinate comes from the numeric slot, truncated to int, when the object slot
			// is undefined; otherwise it is converted with toInt.
			int y = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? ((int) (__fn_float2) ) : global::haxe.lang.Runtime.toInt(__fn_dyn2) );
			int x = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(__fn_dyn1) );
			global::System.Action<int, int> onExploaded = this._gthis.exploaded;
			if (( onExploaded != null )) {
				onExploaded.Invoke(x, y);
			}
			
			return null;
		}
		
	}
}

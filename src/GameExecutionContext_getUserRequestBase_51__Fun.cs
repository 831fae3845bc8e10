/// <summary>
/// Continuation for getUserRequestBase. Once getVersion resolves, it builds a UserRequestBase from
/// the context's gameUrl, the resolved version string and config. It stores the result on the
/// context, so later getUserRequestBase calls return it without waiting, and resolves the promise
/// with it.
/// </summary>
public class GameExecutionContext_getUserRequestBase_51__Fun : global::haxe.lang.Function {
	
	public GameExecutionContext_getUserRequestBase_51__Fun(global::haxe.root.GameExecutionContext _gthis) : base(1, 0)
	{
		this._gthis = _gthis;
	}
	
	
	public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		string version = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( global::haxe.lang.Runtime.toString(__fn_float1) ) : ( global::haxe.lang.Runtime.toString(__fn_dyn1) ) );
		// This assignment replaces any UserRequestBase stored by an earlier call that finished
		// first.
		this._gthis.userRequestBase = new global::requests.UserRequestBase(this._gthis.gameUrl, version, this._gthis.config);
		global::haxe.Log.trace.__hx_invoke2_o(0.0, ( "URB created " + global::haxe.root.Std.@string(this._gthis.userRequestBase) ), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getUserRequestBase", "GameExecutionContext", "cheatapi/GameExecutionContext.hx"}, new int[]{1981972957}, new double[]{53}));
		return this._gthis.userRequestBase;
	}
	
	
	public  global::haxe.root.GameExecutionContext _gthis;
	
}

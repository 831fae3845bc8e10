/// <summary>
/// Continuation for updateAuthData: it parses the JSON text returned by the auth request and hands
/// the parsed value to usersStorage.setData, resolving with null.
/// </summary>
public class GameExecutionContext_updateAuthData_69__Fun : global::haxe.lang.Function {
	
	public GameExecutionContext_updateAuthData_69__Fun(global::haxe.root.GameExecutionContext _gthis) : base(1, 0)
	{
		this._gthis = _gthis;
	}
	
	
	public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		string _g2 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( global::haxe.lang.Runtime.toString(__fn_float1) ) : ( global::haxe.lang.Runtime.toString(__fn_dyn1) ) );
		// Malformed JSON makes doParse throw inside this callback.
		this._gthis.usersStorage.setData(new global::haxe.format.JsonParser(_g2).doParse());
		return null;
	}
	
	
	public  global::haxe.root.GameExecutionContext _gthis;
	
}

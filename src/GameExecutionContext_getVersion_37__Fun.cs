/// <summary>
/// Continuation for getVersion: it caches the version string from VersionRequest on the context, so
/// later getVersion calls resolve at once, and passes the same value on.
/// </summary>
public class GameExecutionContext_getVersion_37__Fun : global::haxe.lang.Function {
	
	public GameExecutionContext_getVersion_37__Fun(global::haxe.root.GameExecutionContext _gthis) : base(1, 0)
	{
		this._gthis = _gthis;
	}
	
	
	public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		string value = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( global::haxe.lang.Runtime.toString(__fn_float1) ) : ( global::haxe.lang.Runtime.toString(__fn_dyn1) ) );
		this._gthis.version = value;
		return value;
	}
	
	
	public  global::haxe.root.GameExecutionContext _gthis;
	
}

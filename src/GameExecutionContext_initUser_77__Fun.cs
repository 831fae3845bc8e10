/// <summary>
/// First step of initUser. Once getVersion resolves, it builds a CommandRequest from the game URL,
/// the resolved string, the stored auth record and the config. It keeps the request in slot 0 of
/// the shared array and returns the promise from its init call.
/// </summary>
public class GameExecutionContext_initUser_77__Fun : global::haxe.lang.Function {
	
	public GameExecutionContext_initUser_77__Fun(global::requests.CommandRequest[] req, object rec, global::haxe.root.GameExecutionContext _gthis) : base(1, 0)
	{
		this.req = req;
		this.rec = rec;
		this._gthis = _gthis;
	}
	
	
	public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		string id = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( global::haxe.lang.Runtime.toString(__fn_float1) ) : ( global::haxe.lang.Runtime.toString(__fn_dyn1) ) );
		this.req[0] = new global::requests.CommandRequest(this._gthis.gameUrl, id, this.rec, this._gthis.config);
		return this.req[0].init();
	}
	
	
	/// <summary>
	/// One-element array shared with the initUser_81 step, which reads the request back from slot
	/// 0.
	/// </summary>
	public  global::requests.CommandRequest[] req;
	
	public  object rec;
	
	public  global::haxe.root.GameExecutionContext _gthis;
	
}

/// <summary>
/// Final step of initUser: it ignores the value of the preceding init promise, saves usersStorage,
/// and resolves with the CommandRequest that the earlier step put in req[0].
/// </summary>
public class GameExecutionContext_initUser_81__Fun : global::haxe.lang.Function {
	
	public GameExecutionContext_initUser_81__Fun(global::requests.CommandRequest[] req, global::haxe.root.GameExecutionContext _gthis) : base(1, 0)
	{
		this.req = req;
		this._gthis = _gthis;
	}
	
	
	public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		this._gthis.usersStorage.save();
		return this.req[0];
	}
	
	
	public  global::requests.CommandRequest[] req;
	
	public  global::haxe.root.GameExecutionContext _gthis;
	
}

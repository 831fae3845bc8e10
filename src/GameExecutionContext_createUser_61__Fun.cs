/// <summary>
/// Second step of createUser: it takes the object produced by newUser, logs its userId, and
/// registers that userId with its authKey in the context's usersStorage. It returns the userId
/// string, so the chained promise resolves to it.
/// </summary>
public class GameExecutionContext_createUser_61__Fun : global::haxe.lang.Function {
	
	public GameExecutionContext_createUser_61__Fun(global::haxe.root.GameExecutionContext _gthis) : base(1, 0)
	{
		this._gthis = _gthis;
	}
	
	
	public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		object _g2 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? __fn_float1 : ( __fn_dyn1 ));
		global::haxe.Log.trace.__hx_invoke2_o(0.0, ( "%%% " + global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_g2, "userId", 1106197254, true)) ), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"createUser", "GameExecutionContext", "cheatapi/GameExecutionContext.hx"}, new int[]{1981972957}, new double[]{62}));
		// Nothing in this step calls save; in the code shown, only the initUser chain saves
		// usersStorage.
		this._gthis.usersStorage.addUser(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_g2, "userId", 1106197254, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_g2, "authKey", 416674583, true)));
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_g2, "userId", 1106197254, true));
	}
	
	
	/// <summary>
	/// Context captured at construction; its usersStorage is read on every invocation.
	/// </summary>
	public  global::haxe.root.GameExecutionContext _gthis;
	
}

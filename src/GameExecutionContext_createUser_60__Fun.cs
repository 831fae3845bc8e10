/// <summary>
/// Promise callback that takes the resolved UserRequestBase and returns the result of its newUser
/// call; createUser keeps one shared instance in __hx_current.
/// </summary>
public class GameExecutionContext_createUser_60__Fun : global::haxe.lang.Function {
	
	public static   global::GameExecutionContext_createUser_60__Fun __hx_current;
	
	public GameExecutionContext_createUser_60__Fun() : base(1, 0)
	{
	}
	
	
	public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		// The argument arrives in the object slot, or in the double slot when the object slot
		// holds the runtime's undefined marker.
		global::requests.UserRequestBase _g2 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ((global::requests.UserRequestBase) (( (object) (__fn_float1) )) )) : ( ((global::requests.UserRequestBase) (__fn_dyn1) )) );
		return _g2.newUser();
	}
	
	
}

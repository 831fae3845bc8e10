namespace requests {
	/// <summary>
	/// Runs game commands as a stored user: init opens a session with the user's auth key and
	/// keeps its sessionId in the user's record; executeCommand sends one command in it.
	/// </summary>
	public class CommandRequest : global::requests.UserRequestBase {
		public CommandRequest(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public CommandRequest(global::haxe.root.AdminUrl gameUrl, string version, object rec, object cfg) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::requests.UserRequestBase.__hx_ctor_requests_UserRequestBase(this, gameUrl, version, cfg);
			this.rec = rec;
		}
		
		
		public object rec;
		
		public virtual global::RSG.IPromise<object> init() {
			object body = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Reflect.setField(body, "userId", global::haxe.root.Reflect.field(this.rec, "userId"));
			global::haxe.root.Reflect.setField(body, "authKey", global::haxe.root.Reflect.field(this.rec, "authKey"));
			global::haxe.root.Reflect.setField(body, "version", this.version);
			return global::promise._Promise.CsPromise_Impl_.___then<object>(this.post("/session", body), new global::requests.CommandRequest_init_Fun(this.rec));
		}
		
		
		/// <summary>
		/// Resolves with the server's answer to the command.
		/// </summary>
		public virtual global::RSG.Promise<object> executeCommand(object cmd) {
			object body = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Reflect.setField(body, "userId", global::haxe.root.Reflect.field(this.rec, "userId"));
			global::haxe.root.Reflect.setField(body, "sessionId", global::haxe.root.Reflect.field(this.rec, "sessionId"));
			global::haxe.root.Reflect.setField(body, "command", cmd);
			return this.post("/command", body);
		}
		
		
	}
	
	
	/// <summary>
	/// Keeps the opened session's id in the user's record.
	/// </summary>
	public class CommandRequest_init_Fun : global::haxe.lang.Function {
		public CommandRequest_init_Fun(object rec) : base(1, 0) {
			this.rec = rec;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::haxe.root.Reflect.setField(this.rec, "sessionId", global::haxe.root.Reflect.field(__fn_dyn1, "sessionId"));
			return __fn_dyn1;
		}
		
		
		public object rec;
		
	}
}

namespace requests {
	/// <summary>
	/// Calls to the game server's user API at gameUrl.getBaseUserUrl(), made as the given client
	/// version.
	/// </summary>
	public class UserRequestBase : global::requests.RequestBase {
		public UserRequestBase(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public UserRequestBase(global::haxe.root.AdminUrl gameUrl, string version, object cfg) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::requests.UserRequestBase.__hx_ctor_requests_UserRequestBase(this, gameUrl, version, cfg);
		}
		
		
		protected static void __hx_ctor_requests_UserRequestBase(global::requests.UserRequestBase __hx_this, global::haxe.root.AdminUrl gameUrl, string version, object cfg) {
			global::requests.RequestBase.__hx_ctor_requests_RequestBase(__hx_this, gameUrl, cfg);
			__hx_this.url = gameUrl.getBaseUserUrl();
			__hx_this.version = version;
		}
		
		
		public string version;
		
		/// <summary>
		/// Registers a new user; resolves with {userId, authKey}.
		/// </summary>
		public virtual global::RSG.IPromise<object> newUser() {
			object body = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Reflect.setField(body, "version", this.version);
			return this.post("/users", body);
		}
		
		
		/// <summary>
		/// Posts the body to a path below url; resolves with the reply parsed as JSON.
		/// </summary>
		protected virtual global::RSG.Promise<object> post(string path, object body) {
			global::requests.RequestBase call = new global::requests.RequestBase(global::haxe.lang.EmptyObject.EMPTY);
			call.url = ( this.url + path );
			return call.requestJson(body);
		}
		
		
	}
}

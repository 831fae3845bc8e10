namespace requests {
	/// <summary>
	/// A request bound to the auth URL of the given AdminUrl.
	/// </summary>
	public class AuthRequest : global::requests.RequestBase {
		public AuthRequest(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public AuthRequest(global::haxe.root.AdminUrl adminUrl, object cfg) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::requests.AuthRequest.__hx_ctor_requests_AuthRequest(this, adminUrl, cfg);
		}
		
		
		protected static void __hx_ctor_requests_AuthRequest(global::requests.AuthRequest __hx_this, global::haxe.root.AdminUrl adminUrl, object cfg) {
			global::requests.RequestBase.__hx_ctor_requests_RequestBase(__hx_this, adminUrl, cfg);
			// Assigned after the base initialiser, so the auth URL is the one kept.
			__hx_this.url = adminUrl.getAuthUrl();
		}
		
		
		/// <summary>
		/// Sends an empty body to the auth URL set in the constructor.
		/// </summary>
		public virtual RSG.Promise<object> getAuthData() {
			return this.request("");
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			// 1135540328 is the hash for getAuthData, and __hx_invokeField checks the same value.
			if ((hash == 1135540328)) {
				return new global::haxe.lang.Closure(this, "getAuthData", 1135540328);
			}
			
			return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
		}
		
		
		public override object __hx_invokeField(string @field, int hash, object[] dynargs) {
			if ((hash == 1135540328)) {
				return this.getAuthData();
			}
			
			return base.__hx_invokeField(@field, hash, dynargs);
		}
		
		
	}
	
}

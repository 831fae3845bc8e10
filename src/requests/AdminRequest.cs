namespace requests {
	/// <summary>
	/// Admin calls for one user, sent to the per-user admin URL: getState reads that user's state
	/// and uploadState sends a new one.
	/// </summary>
	public class AdminRequest : global::requests.RequestBase {
		/// <summary>
		/// Allocates without setting anything up. The static __hx_ctor_requests_AdminRequest does
		/// the setup, so a subclass can run it on its own instance.
		/// </summary>
		public AdminRequest(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public AdminRequest(global::haxe.root.AdminUrl adminUrl, int userId, object cfg) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::requests.AdminRequest.__hx_ctor_requests_AdminRequest(this, adminUrl, userId, cfg);
		}
		
		
		protected static void __hx_ctor_requests_AdminRequest(global::requests.AdminRequest __hx_this, global::haxe.root.AdminUrl adminUrl, int userId, object cfg) {
			global::requests.RequestBase.__hx_ctor_requests_RequestBase(__hx_this, adminUrl, cfg);
			// Assigned after the base initialiser, so the base cannot overwrite this per-user URL.
			__hx_this.url = adminUrl.getUserAdminUrl(userId);
		}
		
		
		/// <summary>
		/// Resolves with the state re-serialised as JSON text indented with one space, not with a
		/// parsed object.
		/// </summary>
		public virtual RSG.Promise<object> getState() {
			RSG.Promise<object> fetched = this.request(this.getAdminBody("fetch", default(object)));
			// One instance is made on first use and then shared by every call and every
			// AdminRequest. It holds no per-call state.
			global::requests.AdminRequest_getState_17__Fun onFetched = ( (( global::requests.AdminRequest_getState_17__Fun.__hx_current != default(global::requests.AdminRequest_getState_17__Fun) )) ? (global::requests.AdminRequest_getState_17__Fun.__hx_current) : (global::requests.AdminRequest_getState_17__Fun.__hx_current = new global::requests.AdminRequest_getState_17__Fun()) );
			return global::promise._Promise.CsPromise_Impl_.___then<object>(fetched, onFetched);
		}
		
		
		public virtual RSG.Promise<object> uploadState(object state) {
			// Sends the state under the same field that getState reads from the response.
			return this.request(this.getAdminBody("state", new global::haxe.lang.DynamicObject(new int[]{67859985}, new object[]{state}, new int[]{}, new double[]{})));
		}
		
		
		/// <summary>
		/// 629028944 is the hash used for uploadState and 1675789723 the one for getState.
		/// __hx_invokeField must switch on the same values.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 629028944:
				{
					return new global::haxe.lang.Closure(this, "uploadState", 629028944);
				}
				
				
				case 1675789723:
				{
					return new global::haxe.lang.Closure(this, "getState", 1675789723);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string @field, int hash, object[] dynargs) {
			switch (hash) {
				case 629028944:
				{
					// An empty dynargs throws IndexOutOfRangeException here.
					return this.uploadState(dynargs[0]);
				}
				
				
				case 1675789723:
				{
					return this.getState();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
	}
	
}
namespace requests {
	
	public class AdminRequest_getState_17__Fun : haxe.lang.Function {
		public AdminRequest_getState_17__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When __fn_dyn1 is undefined the value came in the number slot, so a numeric response
			// still becomes text before it is parsed.
			string response = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (global::haxe.lang.Runtime.toString(__fn_float1)) : (global::haxe.lang.Runtime.toString(__fn_dyn1)) );
			// A response with no state field gives null, which is printed as "null".
			object rawState = global::haxe.lang.Runtime.getField(new global::haxe.format.JsonParser(response).doParse(), "state", 67859985, true);
			return global::haxe.format.JsonPrinter.print(rawState, default(global::haxe.lang.Function), " ");
		}
		
		
		public static global::requests.AdminRequest_getState_17__Fun __hx_current;
		
	}
	
}

namespace requests {
	/// <summary>
	/// Asks the admin server for the client version that the game servers expect.
	/// </summary>
	public class VersionRequest : global::requests.RequestBase {
		public VersionRequest(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public VersionRequest(global::haxe.root.AdminUrl adminUrl, object cfg) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::requests.RequestBase.__hx_ctor_requests_RequestBase(this, adminUrl, cfg);
			this.url = adminUrl.getVersionUrl();
		}
		
		
		/// <summary>
		/// Resolves with the version text.
		/// </summary>
		public virtual global::RSG.Promise<object> getVersion() {
			return this.request("");
		}
		
		
	}
}

namespace requests {
	/// <summary>
	/// A call to one of the game's servers: request posts a body to url over HTTP and resolves
	/// with the reply's text, or rejects when the call fails or the server refuses it.
	/// </summary>
	public class RequestBase : global::haxe.lang.HxObject {
		public RequestBase(global::haxe.lang.EmptyObject empty) {
		}
		
		
		protected static void __hx_ctor_requests_RequestBase(global::requests.RequestBase __hx_this, global::haxe.root.AdminUrl adminUrl, object cfg) {
			__hx_this.url = adminUrl.urlBase;
			__hx_this.config = cfg;
		}
		
		
		public string url;
		
		public object config;
		
		/// <summary>
		/// A body that is not text is sent as JSON.
		/// </summary>
		public virtual global::RSG.Promise<object> request(object body) {
			global::RSG.Promise<object> result = new global::RSG.Promise<object>();
			try {
				string text = ( (( body is string )) ? (((string) (body) )) : (global::haxe.format.JsonPrinter.print(body, null, null)) );
				global::System.Uri uri = new global::System.Uri(this.url);
				global::sys.net.Socket socket = new global::sys.net.Socket();
				socket.connect(new global::sys.net.Host(uri.Host), uri.Port);
				socket.write(( ( ( ( ( "POST " + uri.PathAndQuery ) + " HTTP/1.1\r\nHost: " ) + uri.Authority ) + "\r\nContent-Type: application/json\r\nConnection: close\r\nContent-Length: " ) + global::System.Text.Encoding.UTF8.GetByteCount(text) + "\r\n\r\n" ) + text);
				string reply = socket.input.readAll().toString();
				socket.close();
				int bodyStart = reply.IndexOf("\r\n\r\n");
				string status = reply.Substring(0, reply.IndexOf("\r\n")).Split(' ')[1];
				string content = ( (( bodyStart < 0 )) ? ("") : (reply.Substring(( bodyStart + 4 ))) );
				if (status.StartsWith("2")) {
					result.Resolve(content);
				}
				else {
					result.Reject(global::haxe.lang.HaxeException.wrap(( ( ( ( this.url + " answered " ) + status ) + ": " ) + content )));
				}
			}
			catch (global::System.Exception e) {
				result.Reject(e);
			}
			
			return result;
		}
		
		
		/// <summary>
		/// The body of an admin call: {"action": action, "data": data}.
		/// </summary>
		public virtual string getAdminBody(string action, object data) {
			object body = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.root.Reflect.setField(body, "action", action);
			global::haxe.root.Reflect.setField(body, "data", data);
			return global::haxe.format.JsonPrinter.print(body, null, null);
		}
		
		
		/// <summary>
		/// Posts the body and resolves with the reply parsed as JSON.
		/// </summary>
		public virtual global::RSG.Promise<object> requestJson(object body) {
			return global::promise._Promise.CsPromise_Impl_.___then<object>(this.request(body), new global::requests.RequestBase_requestJson_Fun());
		}
		
		
	}
	
	
	public class RequestBase_requestJson_Fun : global::haxe.lang.Function {
		public RequestBase_requestJson_Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			return new global::haxe.format.JsonParser(global::haxe.lang.Runtime.toString(__fn_dyn1)).doParse();
		}
		
		
	}
}

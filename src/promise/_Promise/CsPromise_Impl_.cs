using RSG;
namespace promise._Promise {
	public sealed class CsPromise_Impl_ {
		/// <summary>
		/// fn receives ex.ToString(), which includes the exception type and stack trace as well as
		/// the message.
		/// </summary>
		public static RSG.Promise<object> _catchError<T>(RSG.Promise<T> this1, object fn) {
			return ((RSG.Promise<object>) ((object) (this1.Catch(ex => {
				string str = ex.ToString();
				((global::haxe.lang.Function) (fn) ).__hx_invokeDynamic(new object[]{str});
			})) ));
		}
		
		
		/// <summary>
		/// If fn returns an IPromise&lt;object&gt;, the chain waits for it. Any other result,
		/// including null, resolves at once with that value.
		/// </summary>
		public static RSG.Promise<object> ___then<T>(RSG.Promise<T> this1, object fn) {
			return ((RSG.Promise<object>) ((object) (this1.Then<object>((obj) => {
				object fnResult = ((global::haxe.lang.Function) (fn) ).__hx_invokeDynamic(new object[]{obj});
				return fnResult as RSG.IPromise<object> ?? Promise<object>.Resolved(fnResult);
			})) ));
		}
	   
	}
	
}

/*
 * Runs one job from the command line against a GameExecutionContext and turns its promise into
 * printed output or an exit code. main parses the arguments, then blocks on a ManualResetEventSlim
 * until the job's promise settles. Errors from rejected promises and from synchronous throws all
 * end up in the shared static error field, which decides the exit code. run turns each job word
 * into context, storage, admin-request or StateProcessor calls. It uses parse to read command
 * arguments and uploaded files as JSON where possible.
 */
namespace haxe.root {
	/// <summary>
	/// The cheat tool's start: main reads `&lt;settings file&gt; [--version &lt;v&gt;] &lt;job&gt;
	/// [arguments]`, runs that one job through GameExecutionContext, waits for it and prints
	/// its result, or the error with exit code 1.
	/// </summary>
	public class Main : global::haxe.lang.HxObject {
		public Main(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Shared by main's catch block, the Done rejection callback and Main_main_Fun; any
		/// non-null value makes main exit with code 1.
		/// </summary>
		public static string error;
		
		public static void main() {
			global::haxe.root.Array args = global::haxe.root.Sys.args();
			// At least a settings file and a job are needed, so with fewer than two arguments the
			// usage text is printed and the process exits with code 2.
			if (( args.length < 2 )) {
				global::System.Console.Error.WriteLine("usage: <settings file> [--version <v>] <job> [arguments]");
				global::System.Environment.Exit(2);
			}
			
			string settings = global::haxe.lang.Runtime.toString(args.shift());
			string version = null;
			// After the settings path is shifted off, args[0] is the second word; for "s.json
			// --version 3 getState u1" this gives version "3", job "getState" and remaining args
			// ["u1"].
			if (( global::haxe.lang.Runtime.toString(args[0]) == "--version" )) {
				args.shift();
				version = global::haxe.lang.Runtime.toString(args.shift());
			}
			
			string job = global::haxe.lang.Runtime.toString(args.shift());
			object result = null;
			try {
				global::haxe.root.GameExecutionContext.init(settings, version);
				global::System.Threading.ManualResetEventSlim done = new global::System.Threading.ManualResetEventSlim();
				// Both callbacks of Done set the event, so the Wait below returns whether the job
				// resolves or rejects.
				global::promise._Promise.CsPromise_Impl_._catchError<object>(global::haxe.root.Main.run(global::haxe.root.GameExecutionContext.instance, job, args), new global::haxe.root.Main_main_Fun()).Done((value) => { result = value; done.Set(); }, (e) => { global::haxe.root.Main.error = e.ToString(); done.Set(); });
				done.Wait();
			}
			catch (global::System.Exception e) {
				global::haxe.root.Main.error = e.Message;
			}
			
			if (( global::haxe.root.Main.error != null )) {
				global::System.Console.Error.WriteLine(( "Error: " + global::haxe.root.Main.error ));
				global::System.Environment.Exit(1);
			}
			
			// A string result is printed as it is, anything else as JSON indented with one space;
			// a null result, as from setActiveUser, prints nothing.
			if (( result != null )) {
				global::System.Console.WriteLine(( (( result is string )) ? (((string) (result) )) : (global::haxe.format.JsonPrinter.print(result, null, " ")) ));
			}
			
		}
		
		
		/// <summary>
		/// The job words are the methods' names. A job that names a user opens the user's session
		/// or reaches the user's state on the admin server first.
		/// </summary>
		public static global::RSG.Promise<object> run(global::haxe.root.GameExecutionContext context, string job, global::haxe.root.Array args) {
			global::haxe.root.UsersStorage storage = context.usersStorage;
			switch (job) {
				case "getVersion":
				{
					return context.getVersion();
				}
				
				case "createUser":
				{
					return context.createUser();
				}
				
				case "updateAuthData":
				{
					return context.updateAuthData();
				}
				
				case "getUsers":
				{
					return global::haxe.root.Main.resolved(new global::haxe.root.Array(global::System.Array.ConvertAll(storage.getUsers(), (id) => ((object) (id) ))));
				}
				
				case "setActiveUser":
				{
					storage.setActiveUser(global::haxe.lang.Runtime.toString(args[0]));
					return global::haxe.root.Main.resolved(null);
				}
				
				case "getActiveUser":
				{
					return global::haxe.root.Main.resolved(storage.getActiveUser());
				}
				
				case "executeCommand":
				case "executeCmdDesc":
				{
					// The user id is shifted off synchronously, so inside the callback args[0] is
					// the command and args[1] onward become values; "u1 buy 5" runs command "buy"
					// with values [5], while executeCmdDesc passes only args[0], parsed.
					return ((global::RSG.Promise<object>) (context.initUser(global::haxe.lang.Runtime.toString(args.shift())).Then<object>((req) => {
						global::haxe.root.Array values = new global::haxe.root.Array();
						for (int i = 1; ( i < args.length ); i++) {
							values.push(global::haxe.root.Main.parse(global::haxe.lang.Runtime.toString(args[i])));
						}
						
						if (( job == "executeCmdDesc" )) {
							return context.executeCmdDesc(((global::requests.CommandRequest) (req) ), global::haxe.root.Main.parse(global::haxe.lang.Runtime.toString(args[0])));
						}
						
						return context.executeCommand(((global::requests.CommandRequest) (req) ), global::haxe.lang.Runtime.toString(args[0]), values);
					})) );
				}
				
				case "getState":
				{
					return context.getAdminRequest(global::haxe.lang.Runtime.toString(args[0])).getState();
				}
				
				case "uploadState":
				{
					// args[1] is a file path, and its whole content goes through parse before
					// upload.
					return context.getAdminRequest(global::haxe.lang.Runtime.toString(args[0])).uploadState(global::haxe.root.Main.parse(global::sys.io.File.getContent(global::haxe.lang.Runtime.toString(args[1]))));
				}
				
				case "setResources":
				case "setUserId":
				case "traceHeroes":
				{
					global::requests.AdminRequest admin = context.getAdminRequest(global::haxe.lang.Runtime.toString(args[0]));
					// The state is fetched first, then edited in a StateProcessor; traceHeroes
					// stops after tracing, without uploading.
					return ((global::RSG.Promise<object>) (admin.getState().Then<object>((state) => {
						global::StateProcessor processor = new global::StateProcessor();
						processor.setState(global::haxe.lang.Runtime.toString(state));
						if (( job == "traceHeroes" )) {
							processor.traceHeroes();
							return global::haxe.root.Main.resolved(null);
						}
						
						if (( job == "setUserId" )) {
							processor.setUserId(global::haxe.lang.Runtime.toString(args[1]));
						}
						else {
							// args[1] is passed as text and args[2] is converted with
							// Runtime.toInt.
							processor.setResources(global::haxe.lang.Runtime.toString(args[1]), global::haxe.lang.Runtime.toInt(args[2]));
						}
						
						// Uploads the edited state parsed back from the processor's text, then
						// resolves with that text, which main prints unchanged because it is a
						// string.
						return admin.uploadState(new global::haxe.format.JsonParser(processor.getState()).doParse()).Then<object>((reply) => global::haxe.root.Main.resolved(processor.getState()));
					})) );
				}
				
				default:
				{
					// Thrown synchronously rather than as a rejected promise, so main's catch
					// block handles it.
					throw global::haxe.lang.HaxeException.wrap(( "Unknown job " + job ));
				}
				
			}
			
		}
		
		
		static global::RSG.Promise<object> resolved(object @value) {
			return ((global::RSG.Promise<object>) (global::RSG.Promise<object>.Resolved(@value)) );
		}
		
		
		/// <summary>
		/// An argument as JSON, or as the text itself when it is not JSON.
		/// </summary>
		static object parse(string text) {
			try {
				return new global::haxe.format.JsonParser(text).doParse();
			}
			catch (global::System.Text.Json.JsonException) {
				return text;
			}
			
		}
		
		
	}
	
	
	/// <summary>
	/// Keeps the error of a rejected job.
	/// </summary>
	public class Main_main_Fun : global::haxe.lang.Function {
		public Main_main_Fun() : base(1, 0) {
		}
		
		
		/// <summary>
		/// The rejection value arrives as the dynamic argument and is stored as a string through
		/// Runtime.toString; the float parameter is not read.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::haxe.root.Main.error = global::haxe.lang.Runtime.toString(__fn_dyn1);
			return null;
		}
		
		
	}
}

/*
 * Holds the config, an admin URL, a game URL and the user storage used for server requests, with
 * one static instance built by init. Server lookups are chained promises: getVersion and
 * getUserRequestBase fetch once and cache on the instance, createUser and initUser build on them,
 * and the small callback classes carry this context into each step. version, userRequestBase and
 * usersStorage are read and written by those callbacks, so every pending promise shares them.
 */
namespace haxe.root{
	public class GameExecutionContext : global::haxe.lang.HxObject {
		
		public GameExecutionContext(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GameExecutionContext(object config, global::haxe.root.UsersStorage storage)
		{
			global::haxe.root.GameExecutionContext.__hx_ctor__GameExecutionContext(this, config, storage);
		}
		
		
		/// <summary>
		/// config must carry url and gameUrl, and both are wrapped in AdminUrl. version and
		/// userRequestBase start null and are filled later.
		/// </summary>
		protected static   void __hx_ctor__GameExecutionContext(global::haxe.root.GameExecutionContext __hx_this, object config, global::haxe.root.UsersStorage storage)
		{
			__hx_this.config = config;
			__hx_this.usersStorage = storage;
			__hx_this.adminUrl = new global::haxe.root.AdminUrl(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(config, "url", 5843823, true)));
			__hx_this.gameUrl = new global::haxe.root.AdminUrl(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(config, "gameUrl", 158429853, true)));
			global::haxe.Log.trace.__hx_invoke2_o(0.0, ( " 000 " + global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(config, "gameUrl", 158429853, true)) ), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"new", "GameExecutionContext", "cheatapi/GameExecutionContext.hx"}, new int[]{1981972957}, new double[]{108}));
		}
		
		
		/// <summary>
		/// Reads the JSON config file and resolves authDataPath against the config file's
		/// directory: with configPath "cfg/app.json" and authDataPath "auth.json", storage uses
		/// "cfg/auth.json". A missing file or bad JSON throws here.
		/// </summary>
		public static   void init(string configPath, string version)
		{
			object _data = new global::haxe.format.JsonParser(global::sys.io.File.getContent(configPath)).doParse();
			global::haxe.root.GameExecutionContext.instance = new global::haxe.root.GameExecutionContext(_data, new global::haxe.root.UsersStorage(( global::haxe.io.Path.addTrailingSlash(global::haxe.io.Path.directory(configPath)) + global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_data, "authDataPath", 108529783, true)) )));
			// A non-null version lets getVersion resolve at once; a null one makes it fetch from
			// the server.
			global::haxe.root.GameExecutionContext.instance.version = version;
		}
		
		
		/// <summary>
		/// Assigned by init.
		/// </summary>
		public static   global::haxe.root.GameExecutionContext instance;
		
		public  global::haxe.root.AdminUrl adminUrl;
		
		public  global::haxe.root.AdminUrl gameUrl;
		
		public  object config;
		
		public  global::haxe.root.UsersStorage usersStorage;
		
		public  string version;
		
		public  global::requests.UserRequestBase userRequestBase;
		
		/// <summary>
		/// Returns the cached version if there is one; otherwise it asks VersionRequest and caches
		/// the result through the callback. Two calls made before the first request finishes each
		/// start their own request, because version is set only on resolution.
		/// </summary>
		public virtual   global::RSG.Promise<object> getVersion()
		{
			global::haxe.root.GameExecutionContext _gthis = this;
			if (( this.version != default(string) ))
			{
				return ((global::RSG.Promise<object>) (global::RSG.Promise<object>.Resolved(this.version)) );
			}
			 else 
			{
				return global::promise._Promise.CsPromise_Impl_.___then<object>(new global::requests.VersionRequest(this.adminUrl, this.config).getVersion(), new global::GameExecutionContext_getVersion_37__Fun(_gthis));
			}
			
		}
		
		
		/// <summary>
		/// Same caching pattern one level up: a UserRequestBase is built only after the version is
		/// known, and once stored it is returned directly with a trace.
		/// </summary>
		public virtual   global::RSG.Promise<object> getUserRequestBase()
		{
			global::haxe.root.GameExecutionContext _gthis = this;
			if (( this.userRequestBase != default(global::requests.UserRequestBase) ))
			{
				global::haxe.Log.trace.__hx_invoke2_o(0.0, ( "EXT " + global::haxe.root.Std.@string(this.userRequestBase) ), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getUserRequestBase", "GameExecutionContext", "cheatapi/GameExecutionContext.hx"}, new int[]{1981972957}, new double[]{46}));
				return ((global::RSG.Promise<object>) (global::RSG.Promise<object>.Resolved(this.userRequestBase)) );
			}
			 else 
			{
				return global::promise._Promise.CsPromise_Impl_.___then<object>(this.getVersion(), new global::GameExecutionContext_getUserRequestBase_51__Fun(_gthis));
			}
			
		}
		
		
		/// <summary>
		/// Chains three steps: get the UserRequestBase, call its newUser, then store the new user's
		/// id and authKey; the promise resolves to the userId string.
		/// </summary>
		public virtual   global::RSG.Promise<object> createUser()
		{
			global::haxe.root.GameExecutionContext _gthis = this;
			global::RSG.Promise<object> userRequestBasePromise = this.getUserRequestBase();
			global::GameExecutionContext_createUser_60__Fun newUserFun;
			// The first callback holds no state, so one instance is kept in a static field and
			// reused across calls.
			if (( global::GameExecutionContext_createUser_60__Fun.__hx_current != default(global::GameExecutionContext_createUser_60__Fun) ))
			{
				newUserFun = global::GameExecutionContext_createUser_60__Fun.__hx_current;
			}
			 else 
			{
				newUserFun = new global::GameExecutionContext_createUser_60__Fun();
				global::GameExecutionContext_createUser_60__Fun.__hx_current = newUserFun;
			}
			
			return global::promise._Promise.CsPromise_Impl_.___then<object>(global::promise._Promise.CsPromise_Impl_.___then<object>(userRequestBasePromise, newUserFun), new global::GameExecutionContext_createUser_61__Fun(_gthis));
		}
		
		
		/// <summary>
		/// Fetches auth data from the admin URL and loads the parsed JSON into usersStorage; the
		/// promise resolves to null.
		/// </summary>
		public virtual   global::RSG.Promise<object> updateAuthData()
		{
			global::haxe.root.GameExecutionContext _gthis = this;
			return global::promise._Promise.CsPromise_Impl_.___then<object>(new global::requests.AuthRequest(this.adminUrl, this.config).getAuthData(), new global::GameExecutionContext_updateAuthData_69__Fun(_gthis));
		}
		
		
		public virtual   global::RSG.Promise<object> initUser(string userId)
		{
			global::haxe.root.GameExecutionContext _gthis = this;
			// The stored record is read now, before the version is known, so it reflects storage
			// at the time of the call.
			object rec = this.usersStorage.getAuthData(userId);
			// A one-slot array lets the two callbacks share the CommandRequest: the first writes
			// slot 0, and the second reads it after init finishes.
			global::requests.CommandRequest[] req = new global::requests.CommandRequest[]{default(global::requests.CommandRequest)};
			// Resolves to the initialized CommandRequest, after usersStorage has been saved.
			return global::promise._Promise.CsPromise_Impl_.___then<object>(global::promise._Promise.CsPromise_Impl_.___then<object>(this.getVersion(), new global::GameExecutionContext_initUser_77__Fun(req, rec, _gthis)), new global::GameExecutionContext_initUser_81__Fun(req, _gthis));
		}
		
		
		/// <summary>
		/// Logs the name and arguments, then wraps name, args and a false flag into a dynamic
		/// command object for the request's executeCommand.
		/// </summary>
		public virtual   global::RSG.Promise<object> executeCommand(global::requests.CommandRequest req, string name, global::haxe.root.Array args)
		{
			global::haxe.Log.trace.__hx_invoke2_o(0.0, ( ( ( "Exec " + name ) + ' ' ) + global::haxe.root.Std.@string(args) ), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeCommand", "GameExecutionContext", "cheatapi/GameExecutionContext.hx"}, new int[]{1981972957}, new double[]{88}));
			return req.executeCommand(new global::haxe.lang.DynamicObject(new int[]{1224700491, 1836776262, 1849117379}, new object[]{name, args, false}, new int[]{}, new double[]{}));
		}
		
		
		/// <summary>
		/// Like executeCommand, but takes a command object that is already built and passes it
		/// through unchanged.
		/// </summary>
		public virtual   global::RSG.Promise<object> executeCmdDesc(global::requests.CommandRequest req, object cmd)
		{
			global::haxe.Log.trace.__hx_invoke2_o(0.0, ( "Exec " + global::haxe.root.Std.@string(cmd) ), 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"executeCmdDesc", "GameExecutionContext", "cheatapi/GameExecutionContext.hx"}, new int[]{1981972957}, new double[]{93}));
			return req.executeCommand(cmd);
		}
		
		
		/// <summary>
		/// userId is parsed with Std.parseInt before AdminRequest receives it, so it must be
		/// numeric text.
		/// </summary>
		public virtual   global::requests.AdminRequest getAdminRequest(string userId)
		{
			return new global::requests.AdminRequest(this.adminUrl, global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(userId)), this.config);
		}
		
		
		/// <summary>
		/// config is untyped, so the runtime can store a plain double in it through this numeric
		/// setter.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				if (( hash == 1204967106 ))
				{
					this.config = value;
					return value;
				}
				
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Typed fields are cast directly and throw on a value of the wrong type; version is
		/// converted with toString instead.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1030699552:
					{
						this.adminUrl = ((global::haxe.root.AdminUrl) (value) );
						return value;
					}
					
					
					case 158429853:
					{
						this.gameUrl = ((global::haxe.root.AdminUrl) (value) );
						return value;
					}
					
					
					case 1204967106:
					{
						this.config = value;
						return value;
					}
					
					
					case 15507539:
					{
						this.usersStorage = ((global::haxe.root.UsersStorage) (value) );
						return value;
					}
					
					
					case 2096228120:
					{
						this.version = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 363965045:
					{
						this.userRequestBase = ((global::requests.UserRequestBase) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Besides the six fields, each public method name maps to a Closure bound to this
		/// instance.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1030699552:
					{
						return this.adminUrl;
					}
					
					
					case 158429853:
					{
						return this.gameUrl;
					}
					
					
					case 1204967106:
					{
						return this.config;
					}
					
					
					case 15507539:
					{
						return this.usersStorage;
					}
					
					
					case 2096228120:
					{
						return this.version;
					}
					
					
					case 363965045:
					{
						return this.userRequestBase;
					}
					
					
					case 1280535842:
					{
						return new global::haxe.lang.Closure(this, "getVersion", 1280535842);
					}
					
					
					case 1215777407:
					{
						return new global::haxe.lang.Closure(this, "getUserRequestBase", 1215777407);
					}
					
					
					case 1614500711:
					{
						return new global::haxe.lang.Closure(this, "createUser", 1614500711);
					}
					
					
					case 1390749915:
					{
						return new global::haxe.lang.Closure(this, "updateAuthData", 1390749915);
					}
					
					
					case 1382334843:
					{
						return new global::haxe.lang.Closure(this, "initUser", 1382334843);
					}
					
					
					case 507015062:
					{
						return new global::haxe.lang.Closure(this, "executeCommand", 507015062);
					}
					
					
					case 131058742:
					{
						return new global::haxe.lang.Closure(this, "executeCmdDesc", 131058742);
					}
					
					
					case 1838215222:
					{
						return new global::haxe.lang.Closure(this, "getAdminRequest", 1838215222);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				if (( hash == 1204967106 ))
				{
					return global::haxe.lang.Runtime.toDouble(this.config);
				}
				
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Dynamic calls cast or convert the arguments by position to match each method's
		/// parameters.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, object[] dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1280535842:
					{
						return this.getVersion();
					}
					
					
					case 1215777407:
					{
						return this.getUserRequestBase();
					}
					
					
					case 1614500711:
					{
						return this.createUser();
					}
					
					
					case 1390749915:
					{
						return this.updateAuthData();
					}
					
					
					case 1382334843:
					{
						return this.initUser(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 507015062:
					{
						return this.executeCommand(((global::requests.CommandRequest) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::haxe.root.Array) (dynargs[2]) ));
					}
					
					
					case 131058742:
					{
						return this.executeCmdDesc(((global::requests.CommandRequest) (dynargs[0]) ), dynargs[1]);
					}
					
					
					case 1838215222:
					{
						return this.getAdminRequest(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Fields go in reverse declaration order, ahead of the base class's names.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array baseArr)
		{
			baseArr.push("userRequestBase");
			baseArr.push("version");
			baseArr.push("usersStorage");
			baseArr.push("config");
			baseArr.push("gameUrl");
			baseArr.push("adminUrl");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

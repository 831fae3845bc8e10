namespace haxe.root{
	/// <summary>
	/// JSON file store. The root holds a "users" map keyed by user id, plus an optional
	/// "activeUser". Every change rewrites the whole file.
	/// </summary>
	public class UsersStorage : haxe.lang.HxObject
	{
		public UsersStorage(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UsersStorage(string storagePath) : base()
		{
			global::haxe.root.UsersStorage.__hx_ctor__UsersStorage(this, storagePath);
		}
		
		
		protected static void __hx_ctor__UsersStorage(global::haxe.root.UsersStorage __hx_this, string storagePath)
		{
			global::haxe.Log.trace.__hx_invoke2_o(default(double), storagePath, default(double), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"new", "UsersStorage", "cheatapi/UsersStorage.hx"}, new int[]{1981972957}, new double[]{9}));
			__hx_this.storagePath = storagePath;
			// Loading happens during construction. A missing file is created at once by clear.
			__hx_this.load();
		}
		
		
		public object storage;
		
		public string storagePath;
		
		public virtual void  load()
		{
			if (!global::sys.FileSystem.exists(this.storagePath))
			{
				this.clear();
			}
			else
			{
				// The file is parsed without a shape check. Every method below assumes the root
				// has a "users" object.
				this.storage = new global::haxe.format.JsonParser(global::sys.io.File.getContent(this.storagePath)).doParse();
			}
			
		}
		
		
		/// <summary>
		/// Replaces the whole tree, including users and activeUser, and writes it at once.
		/// </summary>
		public virtual void  setData(object data)
		{
			this.storage = data;
			this.save();
		}
		
		
		public virtual void  save()
		{
			// A null storage is written as an empty object. Output is indented with one space.
			global::sys.io.File.saveContent(this.storagePath, global::haxe.format.JsonPrinter.print((( this.storage != null ) ? (this.storage) : (new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{}))), default(global::haxe.lang.Function), " "));
		}
		
		
		/// <summary>
		/// Replaces any existing entry with the same id, so its sessionId and commandData are lost.
		/// No validateUser call, so new ids are accepted.
		/// </summary>
		public virtual void  addUser(string userId, string authKey)
		{
			global::haxe.root.Reflect.setField(global::haxe.lang.Runtime.getField(this.storage, "users", 707948488, true), userId, new haxe.lang.DynamicObject(new int[]{416674583, 1106197254}, new object[]{authKey, userId}, new int[]{}, new double[]{}));
			this.save();
		}
		
		
		/// <summary>
		/// Unlike the setters below, this does not call validateUser first.
		/// </summary>
		public virtual void  addCommandData(string userId, object commandData)
		{
			global::haxe.lang.Runtime.setField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.storage, "users", 707948488, true), userId), "commandData", 1606677781, commandData);
			this.save();
		}
		
		
		public virtual void  setAuthKey(string userId, string authKey)
		{
			// validateUser throws "There is no user <id>" before anything is changed or saved.
			this.validateUser(userId);
			global::haxe.lang.Runtime.setField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.storage, "users", 707948488, true), userId), "authKey", 416674583, authKey);
			this.save();
		}
		
		
		public virtual void  setSessionId(string userId, string sessionId)
		{
			this.validateUser(userId);
			global::haxe.lang.Runtime.setField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.storage, "users", 707948488, true), userId), "sessionId", 994924753, sessionId);
			this.save();
		}
		
		
		public virtual string getAuthKey(string userId)
		{
			this.validateUser(userId);
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.storage, "users", 707948488, true), userId), "authKey", 416674583, true));
		}
		
		
		public virtual string getSessionId(string userId)
		{
			this.validateUser(userId);
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.storage, "users", 707948488, true), userId), "sessionId", 994924753, true));
		}
		
		
		public virtual object getAuthData(string userId)
		{
			this.validateUser(userId);
			// Returns the stored entry itself. Changes made to it are not written until the next
			// save.
			return global::haxe.root.Reflect.field(global::haxe.lang.Runtime.getField(this.storage, "users", 707948488, true), userId);
		}
		
		
		public virtual string[] getUsers()
		{
			// Uses the same key order that getActiveUser falls back on.
			global::haxe.root.Array keys = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(global::haxe.lang.Runtime.getField(this.storage, "users", 707948488, true));
			string[] users = new string[keys.length];
			for (int i = 0; i < keys.length; i++)
			{
				users[i] = global::haxe.lang.Runtime.toString(keys.__get(i));
			}
			
			return users;
		}
		
		
		public virtual void  clear()
		{
			// Resets to an empty "users" map. activeUser is dropped too, and the result is saved
			// at once.
			object users = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			this.storage = new haxe.lang.DynamicObject(new int[]{707948488}, new object[]{users}, new int[]{}, new double[]{});
			this.save();
		}
		
		
		/// <summary>
		/// The id is not checked against "users".
		/// </summary>
		public virtual void  setActiveUser(string id)
		{
			global::haxe.lang.Runtime.setField(this.storage, "activeUser", 1993890609, id);
			this.save();
		}
		
		
		public virtual string getActiveUser()
		{
			// A stored activeUser wins. Otherwise the first user key is used, and null when there
			// are no users. This fallback is never written back.
			if (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.storage, "activeUser", 1993890609, true)) != null)
			{
				return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.storage, "activeUser", 1993890609, true));
			}
			
			{
				global::haxe.root.Array ids = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(global::haxe.lang.Runtime.getField(this.storage, "users", 707948488, true));
				if (ids.length > 0)
				{
					return global::haxe.lang.Runtime.toString(ids.__get(0));
				}
				
				return default(string);
			}
		}
		
		
		public virtual void  validateUser(string userId)
		{
			// Checks only that the id is a key in "users", not what the entry holds.
			if (!global::haxe.root.Reflect.hasField(global::haxe.lang.Runtime.getField(this.storage, "users", 707948488, true), userId))
			{
				throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("There is no user ", userId));
			}
			
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1151917883:
					{
						this.storage = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic setter keyed by field-name hash. These cases must stay in step with
		/// __hx_getField and __hx_getFields.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1104390784:
					{
						this.storagePath = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1151917883:
					{
						this.storage = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 565023233:
					{
						return new global::haxe.lang.Closure(this, "validateUser", 565023233);
					}
					
					
					case 1397405543:
					{
						return new global::haxe.lang.Closure(this, "getActiveUser", 1397405543);
					}
					
					
					case 407935347:
					{
						return new global::haxe.lang.Closure(this, "setActiveUser", 407935347);
					}
					
					
					case 1213952397:
					{
						return new global::haxe.lang.Closure(this, "clear", 1213952397);
					}
					
					
					case 168394578:
					{
						return new global::haxe.lang.Closure(this, "getUsers", 168394578);
					}
					
					
					case 1135540328:
					{
						return new global::haxe.lang.Closure(this, "getAuthData", 1135540328);
					}
					
					
					case 1252259163:
					{
						return new global::haxe.lang.Closure(this, "getSessionId", 1252259163);
					}
					
					
					case 1748465953:
					{
						return new global::haxe.lang.Closure(this, "getAuthKey", 1748465953);
					}
					
					
					case 1604131023:
					{
						return new global::haxe.lang.Closure(this, "setSessionId", 1604131023);
					}
					
					
					case 1807030165:
					{
						return new global::haxe.lang.Closure(this, "setAuthKey", 1807030165);
					}
					
					
					case 1973091444:
					{
						return new global::haxe.lang.Closure(this, "addCommandData", 1973091444);
					}
					
					
					case 166384908:
					{
						return new global::haxe.lang.Closure(this, "addUser", 166384908);
					}
					
					
					case 1280150333:
					{
						return new global::haxe.lang.Closure(this, "save", 1280150333);
					}
					
					
					case 132617964:
					{
						return new global::haxe.lang.Closure(this, "setData", 132617964);
					}
					
					
					case 1203214886:
					{
						return new global::haxe.lang.Closure(this, "load", 1203214886);
					}
					
					
					case 1104390784:
					{
						return this.storagePath;
					}
					
					
					case 1151917883:
					{
						return this.storage;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1151917883:
					{
						return global::haxe.lang.Runtime.toDouble(this.storage);
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Getters return their value. Void methods return null to the dynamic caller.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, object[] dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 565023233:
					{
						this.validateUser(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 1397405543:
					{
						return this.getActiveUser();
					}
					
					
					case 407935347:
					{
						this.setActiveUser(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 1213952397:
					{
						this.clear();
						break;
					}
					
					
					case 168394578:
					{
						return this.getUsers();
					}
					
					
					case 1135540328:
					{
						return this.getAuthData(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1252259163:
					{
						return this.getSessionId(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1748465953:
					{
						return this.getAuthKey(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1604131023:
					{
						this.setSessionId(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
						break;
					}
					
					
					case 1807030165:
					{
						this.setAuthKey(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
						break;
					}
					
					
					case 1973091444:
					{
						this.addCommandData(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
						break;
					}
					
					
					case 166384908:
					{
						this.addUser(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
						break;
					}
					
					
					case 1280150333:
					{
						this.save();
						break;
					}
					
					
					case 132617964:
					{
						this.setData(dynargs[0]);
						break;
					}
					
					
					case 1203214886:
					{
						this.load();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(Array baseArr)
		{
			baseArr.push("storagePath");
			baseArr.push("storage");
			base.__hx_getFields(baseArr);
		}
		
	}
}

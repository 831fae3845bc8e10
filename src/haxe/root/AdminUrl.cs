/*
 * Builds admin and API addresses by joining a base address with fixed path segments, putting a
 * single slash between each pair. The constructor fills the three path fields with defaults and
 * replaces the base only when one is given. Each getter then chains combine calls over those
 * fields, so changing a field through __hx_setField changes every address built from it later. The
 * __hx_ methods route dynamic field reads, writes and calls to these members by matching the hash
 * passed with each name.
 */
namespace haxe.root {
    
    public class AdminUrl : global::haxe.lang.HxObject {
        /// <summary>
        /// Skips __hx_ctor__AdminUrl, so urlBase, adminPostfix and userUrlPart all stay null until
        /// set.
        /// </summary>
        public AdminUrl(global::haxe.lang.EmptyObject empty) {
        }
        
        public AdminUrl(string urlBase) {
            global::haxe.root.AdminUrl.__hx_ctor__AdminUrl(this, urlBase);
        }
        
        protected static void __hx_ctor__AdminUrl(global::haxe.root.AdminUrl __hx_this, string urlBase) {
            __hx_this.userUrlPart = "users";
            __hx_this.adminPostfix = "admin/support";
            __hx_this.urlBase = "http://localhost:3010";
            // Only null keeps the default base; an empty string replaces it, so later addresses
            // start with a bare slash, for example /api.
            if ((urlBase != default(string))) {
                __hx_this.urlBase = urlBase;
            }
        }
        
        public string urlBase;
        
        public string adminPostfix;
        
        public string userUrlPart;
        
        public virtual string getBaseUserUrl() {
            string baseUrl = this.urlBase;
            // Uses only urlBase, not the admin segments or userUrlPart: with base B the result is
            // B/api.
            return this.combine(baseUrl, "api");
        }
        
        
        public virtual string getVersionUrl() {
            string baseUrl = this.urlBase;
            string postfix = this.adminPostfix;
            string adminUrl = this.combine(baseUrl, postfix);
            // With base B this gives B/admin/support/versions.
            return this.combine(adminUrl, "versions");
        }
        
        
        public virtual string getAuthUrl() {
            string baseUrl = this.urlBase;
            string postfix = this.adminPostfix;
            string adminUrl = this.combine(baseUrl, postfix);
            return this.combine(adminUrl, "authData");
        }
        
        
        /// <summary>
        /// With base B and userId 42, the steps give B/admin/support, then B/admin/support/users,
        /// then B/admin/support/users/42.
        /// </summary>
        public virtual string getUserAdminUrl(int userId) {
            string baseUrl = this.urlBase;
            string postfix = this.adminPostfix;
            string adminUrl = this.combine(baseUrl, postfix);
            string userPart = this.userUrlPart;
            string usersUrl = this.combine(adminUrl, userPart);
            // The id becomes text by concatenating it onto an empty string.
            return this.combine(usersUrl, global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(userId)));
        }
        
        
        /// <summary>
        /// Adds exactly one slash without trimming either side, so a part that already ends or
        /// starts with a slash yields a doubled one: combine("B/", "api") is B//api.
        /// </summary>
        public virtual string combine(string part1, string part2) {
            return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(part1, "/"), part2);
        }
        
        
        /// <summary>
        /// Each value passes through Runtime.toString before it is stored; names that match no case
        /// fall through to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1083270135:
                {
                    this.userUrlPart = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 489813158:
                {
                    this.adminPostfix = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1898914592:
                {
                    this.urlBase = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Method names come back as Closure objects bound to this instance, so a getter read
        /// dynamically still uses the fields as they are at the moment it is called.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 2049845887:
                {
                    return new global::haxe.lang.Closure(this, "combine", 2049845887);
                }
                
                
                case 2002035009:
                {
                    return new global::haxe.lang.Closure(this, "getUserAdminUrl", 2002035009);
                }
                
                
                case 1748966129:
                {
                    return new global::haxe.lang.Closure(this, "getAuthUrl", 1748966129);
                }
                
                
                case 210294637:
                {
                    return new global::haxe.lang.Closure(this, "getVersionUrl", 210294637);
                }
                
                
                case 1225963741:
                {
                    return new global::haxe.lang.Closure(this, "getBaseUserUrl", 1225963741);
                }
                
                
                case 1083270135:
                {
                    return this.userUrlPart;
                }
                
                
                case 489813158:
                {
                    return this.adminPostfix;
                }
                
                
                case 1898914592:
                {
                    return this.urlBase;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Arguments arrive as an object array and are converted here: combine takes two strings,
        /// and getUserAdminUrl takes one int through Runtime.toInt.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, object[] dynargs) {
            switch (hash) {
                case 2049845887:
                {
                    return this.combine(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
                }
                
                
                case 2002035009:
                {
                    return this.getUserAdminUrl(global::haxe.lang.Runtime.toInt(dynargs[0]));
                }
                
                
                case 1748966129:
                {
                    return this.getAuthUrl();
                }
                
                
                case 210294637:
                {
                    return this.getVersionUrl();
                }
                
                
                case 1225963741:
                {
                    return this.getBaseUserUrl();
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
        }
        
        
        /// <summary>
        /// Adds the three data field names ahead of the base class's; methods are not listed.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array baseArr) {
            baseArr.push("userUrlPart");
            baseArr.push("adminPostfix");
            baseArr.push("urlBase");
            base.__hx_getFields(baseArr);
        }
        
    }
}

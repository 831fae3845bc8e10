/*
 * Decorates another logger by putting the current time from a time provider in front of each
 * message, then forwarding it. The two fields are set once by the constructor and read on every
 * trace call. The switch-based overrides give the runtime access by hash to the logger and time
 * fields and the trace method, and each falls back to the base class for unknown hashes.
 */
namespace battle {
    
    public class BattleLogger : global::haxe.lang.HxObject, global::battle.Logger {
        /// <summary>
        /// Skips field setup, so time and logger stay null until assigned, for example through
        /// __hx_setField.
        /// </summary>
        public BattleLogger(global::haxe.lang.EmptyObject empty) {
        }
        
        public BattleLogger(global::battle.common.TimeProvider time, global::battle.Logger logger) {
            global::battle.BattleLogger.__hx_ctor_battle_BattleLogger(this, time, logger);
        }
        
        /// <summary>
        /// Only stores the references and does not check them for null, so a null argument only
        /// shows up later, when trace runs.
        /// </summary>
        protected static void __hx_ctor_battle_BattleLogger(global::battle.BattleLogger __hx_this, global::battle.common.TimeProvider time, global::battle.Logger logger) {
            __hx_this.time = time;
            __hx_this.logger = logger;
        }
        
        public global::battle.common.TimeProvider time;
        
        public global::battle.Logger logger;
        
        /// <summary>
        /// Uses the time at the moment of the call, converted with Runtime.toString, then a single
        /// space, then the message; with time 42 and message "hit", the wrapped logger receives "42
        /// hit".
        /// </summary>
        public virtual void trace(string message) {
            global::battle.Logger target = this.logger;
            string line = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(this.time.time), " "), message);
            target.trace(line);
        }
        
        
        /// <summary>
        /// The matched cases assign the value and return it unchanged; the cast throws if the value
        /// is not of the field's type.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1550374544:
                {
                    this.logger = ((global::battle.Logger) (value) );
                    return value;
                }
                
                
                case 1291635725:
                {
                    this.time = ((global::battle.common.TimeProvider) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// The trace case returns a new Closure bound to this object on every call instead of the
        /// method's result.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 371166853:
                {
                    return new global::haxe.lang.Closure(this, "trace", 371166853);
                }
                
                
                case 1550374544:
                {
                    return this.logger;
                }
                
                
                case 1291635725:
                {
                    return this.time;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Only the first dynamic argument is used, turned into a string; because trace returns
        /// nothing, the call falls through to return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, object[] dynargs) {
            switch (hash) {
                case 371166853:
                {
                    this.trace(global::haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }
        
        
        /// <summary>
        /// Adds only the two data fields, not trace, before letting the base class add its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array baseArr) {
            baseArr.push("logger");
            baseArr.push("time");
            base.__hx_getFields(baseArr);
        }
        
    }
}

/*
 * Walks a haxe Array from its first element, handing out one element per next call. The length is
 * read once when the iterator is made, so elements pushed afterwards are not visited. The array
 * itself is kept by reference, so each next reads its current content at the cursor. The __hx_
 * methods let dynamic code read and set i, len and arr by name and call hasNext and next.
 */
namespace haxe.root._Array {
    
    public sealed class ArrayIterator : global::haxe.lang.HxObject {
        /// <summary>
        /// Leaves arr null and len and i at 0, so hasNext is false until the fields are set.
        /// </summary>
        public ArrayIterator(global::haxe.lang.EmptyObject empty) {
        }
        
        public ArrayIterator(global::haxe.root.Array a) {
            global::haxe.root._Array.ArrayIterator.__hx_ctor__Array_ArrayIterator(this, a);
        }
        
        protected static void __hx_ctor__Array_ArrayIterator(global::haxe.root._Array.ArrayIterator __hx_this, global::haxe.root.Array a) {
            __hx_this.arr = a;
            // len is a snapshot: for a 3-element array it stays 3 even if the array later grows or
            // shrinks.
            __hx_this.len = a.length;
            __hx_this.i = 0;
        }
        
        public global::haxe.root.Array arr;
        
        public int len;
        
        public int i;
        
        public bool hasNext() {
            // After next has run len times, i equals len and iteration ends; on a fresh iterator
            // over an empty array this is false at once.
            return this.i < this.len;
        }
        
        
        public object next() {
            global::haxe.root.Array array = this.arr;
            int index = this.i;
            // The cursor advances before the read, so next returns the element at the old index:
            // on a fresh iterator it returns element 0 and leaves i at 1.
            this.i = (index + 1);
            return array.__get(index);
        }
        
        
        /// <summary>
        /// Numeric writes cover only i and len, truncating the double to int; setting i lets a
        /// caller rewind or skip, so i = 0 restarts the walk.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 105:
                {
                    this.i = ((int) (value) );
                    return value;
                }
                
                
                case 5393365:
                {
                    this.len = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// The object form also accepts arr, which is cast straight to Array; len is not refreshed,
        /// so a new array keeps the old length limit.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 105:
                {
                    this.i = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 5393365:
                {
                    this.len = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 4849249:
                {
                    this.arr = ((global::haxe.root.Array) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
        }
        
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1224901875:
                {
                    return new global::haxe.lang.Closure(this, "next", 1224901875);
                }
                
                
                case 407283053:
                {
                    return new global::haxe.lang.Closure(this, "hasNext", 407283053);
                }
                
                
                case 105:
                {
                    return this.i;
                }
                
                
                case 5393365:
                {
                    return this.len;
                }
                
                
                case 4849249:
                {
                    return this.arr;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Numeric reads cover only i and len; arr is not numeric and goes to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 105:
                {
                    return this.i;
                }
                
                
                case 5393365:
                {
                    return this.len;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
        }
        
        
        public override object __hx_invokeField(string field, int hash, object[] dynargs) {
            switch (hash) {
                case 1224901875:
                {
                    return this.next();
                }
                
                
                case 407283053:
                {
                    return this.hasNext();
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
        }
        
        
        /// <summary>
        /// Lists the three fields, cursor first, ahead of the base class's.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array baseArr) {
            baseArr.push("i");
            baseArr.push("len");
            baseArr.push("arr");
            base.__hx_getFields(baseArr);
        }
        
    }
}

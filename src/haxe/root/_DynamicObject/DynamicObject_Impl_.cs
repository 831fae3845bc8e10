/*
 * Helpers for untyped objects: make builds a new dynamic object with a single field, and
 * orderedKeys returns an object's field names sorted by ordinal string comparison.
 */
namespace haxe.root._DynamicObject{
    public sealed class DynamicObject_Impl_{
        public static object make(object key, object value)
        {
            object value1 = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
            // The key is turned into a string first, so a numeric key such as 3 becomes the field
            // "3".
            global::haxe.root.Reflect.setField(value1, global::haxe.lang.Runtime.toString(key), value);
            return value1;
        }


        public static global::haxe.root.Array orderedKeys(object this1)
        {
            global::haxe.root.Array fieldNames = global::haxe.root.Reflect.fields(this1);
            // Sorts the backing array in place over only the first length entries, leaving spare
            // capacity alone; ordinal order puts "B" before "a".
            global::System.Array.Sort(fieldNames.__a, 0, fieldNames.length, global::System.StringComparer.Ordinal);
            return fieldNames;
        }
    }
}

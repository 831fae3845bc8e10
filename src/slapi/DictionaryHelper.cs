/*
 * Converts keys between K and string, and values between V and object, in both directions.
 */
namespace slapi {
    public interface DictionaryHelper<K, V> {

			K convertKey(string key);

			string convertKeyBack(K key);

			V convertValue(object value);

			object convertValueBack(V value);
    }
}

/*
 * Holds a location and a resource storage type, built either from the two values directly or from
 * a dynamic structure. toStructure turns the pair back into a structure with the same field
 * hashes.
 */
namespace slapi.data
{
	public class ResourceStorageDef
	{
		public ResourceStorageDef(LocationType location, ResourceStorageType type)
		{
			this._location = location;
			this._type = type;
		}
		
		/// <summary>
		/// Converts the "location" field to a string and passes it through
		/// LocationType__Helper.toNative, then wraps the "type" field in a new ResourceStorageType.
		/// </summary>
		public ResourceStorageDef(object value)
		{
			this._location = slapi.data.LocationType__Helper.toNative(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(value, "location", 1699114549, true)));
			this._type = new slapi.data.ResourceStorageType(haxe.lang.Runtime.getField(value, "type", 1292432058, true));
		}
		
		
		public slapi.data.ResourceStorageType type
		{
			get
			{
				return this._get_type();
			}
		}
		
		
		public slapi.data.LocationType location
		{
			get
			{
				return this._get_location();
			}
		}
		
		
		protected slapi.data.LocationType _location;
		
		protected slapi.data.ResourceStorageType _type;
		
		protected slapi.data.LocationType _get_location()
		{
			return this._location;
		}
		
		
		protected slapi.data.ResourceStorageType _get_type()
		{
			return this._type;
		}
		
		
		public virtual object toStructure()
		{
			// The keys are the field hashes that the dynamic-structure constructor reads:
			// 1292432058 for type and 1699114549 for location.
			return new haxe.lang.DynamicObject(new int[]{1292432058, 1699114549}, new object[]{this._type.toStructure(), slapi.data.LocationType__Helper.fromNative(this._location)}, new int[]{}, new double[]{});
		}
	}
}

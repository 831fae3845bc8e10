/*
 * Holds an integer 2D point and exposes x and y to the Haxe dynamic runtime, which reads and
 * writes fields by a name hash instead of direct member access. The EmptyObject constructor leaves
 * both fields at zero, while the (x, y) constructor sets them through the static __hx_ctor helper.
 * Each accessor switches on the hash, handles 121 as y and 120 as x, and passes any other hash to
 * HxObject.
 */
namespace data{
	public class Vec2Base : global::haxe.lang.HxObject {
		
		public Vec2Base(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Vec2Base(int x, int y)
		{
			global::data.Vec2Base.__hx_ctor_data_Vec2Base(this, x, y);
		}
		
		
		/// <summary>
		/// Protected and static, so a derived constructor can run the same field setup on its own
		/// instance.
		/// </summary>
		protected static   void __hx_ctor_data_Vec2Base(global::data.Vec2Base __hx_this, int x, int y)
		{
			__hx_this.x = x;
			__hx_this.y = y;
		}
		
		
		public  int x;
		
		public  int y;
		
		/// <summary>
		/// Numeric setter: the C# cast truncates toward zero, so setting x to 2.7 stores 2 and -2.7
		/// stores -2, yet the original double is returned.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 121:
					{
						this.y = ((int) (value) );
						return value;
					}
					
					
					case 120:
					{
						this.x = ((int) (value) );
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
		/// Boxed values go through Runtime.toInt before they are stored; the value returned is the
		/// one passed in, not the converted int.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 121:
					{
						this.y = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 120:
					{
						this.x = global::haxe.lang.Runtime.toInt(value);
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
		/// The ints come back boxed; unknown hashes fall through to the base lookup.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 121:
					{
						return this.y;
					}
					
					
					case 120:
					{
						return this.x;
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
				switch (hash)
				{
					case 121:
					{
						return this.y;
					}
					
					
					case 120:
					{
						return this.x;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// y and x are pushed before the base class adds its names, so this class's fields come
		/// first in the list.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array baseArr)
		{
			baseArr.push("y");
			baseArr.push("x");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

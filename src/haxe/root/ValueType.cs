namespace haxe.root{
	/// <summary>
	/// The number passed to base is this case's index. TNull through TUnknown run from 0 to 8 in
	/// declaration order.
	/// </summary>
	public sealed class ValueType_TNull : ValueType
	{
		public ValueType_TNull() : base(0)
		{
		}
		
		
		public override string getTag()
		{
			return "TNull";
		}
		
	}
	
	
	public sealed class ValueType_TInt : ValueType
	{
		public ValueType_TInt() : base(1)
		{
		}
		
		
		public override string getTag()
		{
			return "TInt";
		}
		
	}
	
	
	public sealed class ValueType_TFloat : ValueType
	{
		public ValueType_TFloat() : base(2)
		{
		}
		
		
		public override string getTag()
		{
			return "TFloat";
		}
		
	}
	
	
	public sealed class ValueType_TBool : ValueType
	{
		public ValueType_TBool() : base(3)
		{
		}
		
		
		public override string getTag()
		{
			return "TBool";
		}
		
	}
	
	
	public sealed class ValueType_TObject : ValueType
	{
		public ValueType_TObject() : base(4)
		{
		}
		
		
		public override string getTag()
		{
			return "TObject";
		}
		
	}
	
	
	public sealed class ValueType_TFunction : ValueType
	{
		public ValueType_TFunction() : base(5)
		{
		}
		
		
		public override string getTag()
		{
			return "TFunction";
		}
		
	}
	
	
	/// <summary>
	/// Carries a System.Type. Equality and hash are built from it, so two instances for the same
	/// type compare equal.
	/// </summary>
	public sealed class ValueType_TClass : ValueType
	{
		public ValueType_TClass(System.Type c) : base(6)
		{
			this.c = c;
		}
		
		
		public readonly System.Type c;
		
		public override global::haxe.root.Array getParams()
		{
			return new global::haxe.root.Array(new object[]{this.c});
		}
		
		
		public override string getTag()
		{
			return "TClass";
		}
		
		
		public override int GetHashCode()
		{
			unchecked 
			{
				// Mixes index 6, the same one given to base, with the parameter, so the hash
				// agrees with Equals.
				return global::haxe.lang.Enum.paramsGetHashCode(6, new object[]{this.c});
			}
		}
		
		
		public override bool Equals(object other)
		{
			unchecked 
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				
				if (!(other is global::haxe.root.ValueType_TClass))
				{
					return false;
				}
				
				global::haxe.root.ValueType_TClass otherClass = ((global::haxe.root.ValueType_TClass) (other) );
				// The type test above makes sure the cast works. After it, only the parameter
				// decides equality.
				if (!global::haxe.root.Type.enumEq(this.c, otherClass.c))
				{
					return false;
				}
				
				return true;
			}
		}
		
		
		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("TClass", new object[]{this.c});
		}
		
	}
	
	
	/// <summary>
	/// Same layout as TClass, with index 7 and an enum System.Type parameter.
	/// </summary>
	public sealed class ValueType_TEnum : ValueType
	{
		public ValueType_TEnum(System.Type e) : base(7)
		{
			this.e = e;
		}
		
		
		public readonly System.Type e;
		
		public override global::haxe.root.Array getParams()
		{
			return new global::haxe.root.Array(new object[]{this.e});
		}
		
		
		public override string getTag()
		{
			return "TEnum";
		}
		
		
		public override int GetHashCode()
		{
			unchecked 
			{
				// Index 7 here must match the one passed to base.
				return global::haxe.lang.Enum.paramsGetHashCode(7, new object[]{this.e});
			}
		}
		
		
		public override bool Equals(object other)
		{
			unchecked 
			{
				if (object.ReferenceEquals(this, other))
				{
					return true;
				}
				
				if (!(other is global::haxe.root.ValueType_TEnum))
				{
					return false;
				}
				
				global::haxe.root.ValueType_TEnum otherEnum = ((global::haxe.root.ValueType_TEnum) (other) );
				if (!global::haxe.root.Type.enumEq(this.e, otherEnum.e))
				{
					return false;
				}
				
				return true;
			}
		}
		
		
		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("TEnum", new object[]{this.e});
		}
		
	}
	
	
	public sealed class ValueType_TUnknown : ValueType
	{
		public ValueType_TUnknown() : base(8)
		{
		}
		
		
		public override string getTag()
		{
			return "TUnknown";
		}
		
	}
	
}

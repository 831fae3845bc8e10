/*
 * Turns each incoming Event into a ConditionResult for one kind of condition. Each class is a
 * one-argument Function. Its __hx_invoke1_o tests the event's _hx_index, casts the event to the
 * matching Event subclass, and compares its fields with optional filters read by name from the
 * captured condition object. A filter whose value is null is skipped. A filter that is set and
 * fails gives None. A match gives Delta, with 1 or with a count or amount taken from the event.
 * When the condition's abs flag is true, some classes give Absolute with a total from the event
 * instead. Classes with no captured object judge the event alone.
 */
namespace bb.conditions
{
	/// <summary>
	/// Gives Delta(1) for every event whose _hx_index is 20 and None for any other event. It
	/// captures no condition data.
	/// </summary>
	public class ConditionProcessor_processCondition_205__Fun : global::haxe.lang.Function
	{
		public static ConditionProcessor_processCondition_205__Fun __hx_current;
		
		public ConditionProcessor_processCondition_205__Fun() : base(1, 0)
		{
			unchecked
			{
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The single argument comes in the dynamic slot. When that slot holds
			// Runtime.undefined, it comes in the numeric slot instead. Either way it is cast to
			// Event before its _hx_index is tested.
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			return ( (evt._hx_index == 20) ? ConditionResult.Delta(1) : ConditionResult.None );
		}
		
	}
	
	
	/// <summary>
	/// Handles events read as Event_GainBattleResources (index 12). It uses the condition's id as a
	/// field name in the event's resources object.
	/// </summary>
	public class ConditionProcessor_processCondition_257__Fun : global::haxe.lang.Function
	{
		public   object value2;
		public   ConditionProcessor_processCondition_257__Fun(object value2) : base(1, 0)
		{
			unchecked
			{
				this.value2 = value2;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 12 ))
			{
				object o = ( evt as global::bb.events.Event_GainBattleResources ).resources;
				// If resources has no field with that name, the result is None. Otherwise it is
				// Delta of that field's value converted to int. For example, id "gold" with
				// resources {gold: 40} gives Delta(40), and resources {wood: 5} gives None.
				return ( ( ! (global::haxe.root.Reflect.hasField(o, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value2, "id", 23515, true)))) ) ? ConditionResult.None : ConditionResult.Delta(global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(o, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value2, "id", 23515, true))))) );
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Gives Delta(1) when the condition's locationId equals the id of an
	/// Event_FinishChangeLocation (index 39). Gives None for any other location or event.
	/// </summary>
	public class ConditionProcessor_processCondition_514__Fun : global::haxe.lang.Function
	{
		public   object value3;
		public   ConditionProcessor_processCondition_514__Fun(object value3) : base(1, 0)
		{
			unchecked
			{
				this.value3 = value3;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 39 ))
			{
				// This is C# string equality, so a null locationId matches only an event whose id
				// is also null.
				bool _id_v = ( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value3, "locationId", 375809392, true)) == ( evt as global::bb.events.Event_FinishChangeLocation ).id );
				if (_id_v)
				{
					return ConditionResult.Delta(1);
				}
				else
				{
					return ConditionResult.None;
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// For Event_ClearObstacle (index 9) there is no filter. Every such event matches.
	/// </summary>
	public class ConditionProcessor_processCondition_131__Fun : global::haxe.lang.Function
	{
		public   object value4;
		public   ConditionProcessor_processCondition_131__Fun(object value4) : base(1, 0)
		{
			unchecked
			{
				this.value4 = value4;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 9 ))
			{
				// abs chooses between reporting the event's totalCount as Absolute and counting
				// this one clear as Delta(1).
				if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(this.value4, "abs", 4845682, true)))
				{
					return ConditionResult.Absolute(( evt as global::bb.events.Event_ClearObstacle ).totalCount);
				}
				else
				{
					return ConditionResult.Delta(1);
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Handles Event_CollectCityTribute (index 15). With no id, it counts collections. With an id,
	/// it adds the amount of that resource in the tribute.
	/// </summary>
	public class ConditionProcessor_processCondition_464__Fun : global::haxe.lang.Function
	{
		public   object value5;
		public   ConditionProcessor_processCondition_464__Fun(object value5) : base(1, 0)
		{
			unchecked
			{
				this.value5 = value5;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 15 ))
			{
				object o = ( evt as global::bb.events.Event_CollectCityTribute ).resources;
				// A null id gives Delta(1) even when resources is empty, because the resources
				// object is never read on this path.
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value5, "id", 23515, true)) == null ))
				{
					return ConditionResult.Delta(1);
				}
				else
				{
					// With an id, a tribute lacking that resource gives None rather than Delta(0).
					// For example, id "iron" with {iron: 7} gives Delta(7).
					return ( ( ! (global::haxe.root.Reflect.hasField(o, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value5, "id", 23515, true)))) ) ? ConditionResult.None : ConditionResult.Delta(global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(o, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value5, "id", 23515, true))))) );
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Handles Event_CollectCraftProduct (index 11). It counts product quantities: all of them when
	/// id is null, only the named product otherwise.
	/// </summary>
	public class ConditionProcessor_processCondition_391__Fun : global::haxe.lang.Function
	{
		public   object value6;
		public   ConditionProcessor_processCondition_391__Fun(object value6) : base(1, 0)
		{
			unchecked
			{
				this.value6 = value6;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 11 ))
			{
				object o = ( evt as global::bb.events.Event_CollectCraftProduct ).products;
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value6, "id", 23515, true)) == null ))
				{
					// With no id, the loop sums the values of every field of products in
					// orderedKeys order. For example, {a: 2, b: 3} gives Delta(5). An empty
					// products object gives Delta(0), not None.
					int v = 0;
					int index = 0;
					global::haxe.root.Array keys = global::haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(o);
					while (( index < keys.length ))
					{
						string key = global::haxe.lang.Runtime.toString(keys.__get(index++));
						// Each value goes through Runtime.toInt before it is added, so the sum is
						// an int.
						v += global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(o, key));
					}
					
					return ConditionResult.Delta(v);
				}
				else
				{
					// With an id, a missing product gives None, and a present one gives Delta of
					// its quantity.
					return ( ( ! (global::haxe.root.Reflect.hasField(o, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value6, "id", 23515, true)))) ) ? ConditionResult.None : ConditionResult.Delta(global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(o, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value6, "id", 23515, true))))) );
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Handles Event_CollectResources (index 13) by the same rules as the city-tribute class. A
	/// null id counts one per collection. A set id adds that resource's amount, or gives None when
	/// the resource is absent.
	/// </summary>
	public class ConditionProcessor_processCondition_450__Fun : global::haxe.lang.Function
	{
		public   object value7;
		public   ConditionProcessor_processCondition_450__Fun(object value7) : base(1, 0)
		{
			unchecked
			{
				this.value7 = value7;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 13 ))
			{
				object o = ( evt as global::bb.events.Event_CollectResources ).resources;
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value7, "id", 23515, true)) == null ))
				{
					return ConditionResult.Delta(1);
				}
				else
				{
					return ( ( ! (global::haxe.root.Reflect.hasField(o, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value7, "id", 23515, true)))) ) ? ConditionResult.None : ConditionResult.Delta(global::haxe.lang.Runtime.toInt(global::haxe.root.Reflect.field(o, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value7, "id", 23515, true))))) );
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Handles Event_CompleteContract (index 10). Two optional filters, productId and placeId, are
	/// applied in turn, and a passing contract gives Delta(1).
	/// </summary>
	public class ConditionProcessor_processCondition_409__Fun : global::haxe.lang.Function
	{
		public   object value8;
		public   ConditionProcessor_processCondition_409__Fun(object value8) : base(1, 0)
		{
			unchecked
			{
				this.value8 = value8;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 10 ))
			{
				bool _p = true;
				string productId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value8, "productId", 1698535658, true));
				if (( productId != null ))
				{
					// Only whether products has a field named productId is tested, not its value.
					// A product listed with 0 still passes.
					_p = global::haxe.root.Reflect.hasField(( evt as global::bb.events.Event_CompleteContract ).products, productId);
				}
				
				// placeId is read and compared only if the product filter passed. A failed first
				// filter keeps _p false.
				if (_p)
				{
					string placeId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value8, "placeId", 2072654978, true));
					if (( placeId != null ))
					{
						_p = ( placeId == ( evt as global::bb.events.Event_CompleteContract ).placeId );
					}
				}
				
				if (_p)
				{
					return ConditionResult.Delta(1);
				}
				else
				{
					return ConditionResult.None;
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Handles Event_ResearchComplete (index 28). It has an optional id filter and an abs switch.
	/// </summary>
	public class ConditionProcessor_processCondition_286__Fun : global::haxe.lang.Function
	{
		public   object value9;
		public   ConditionProcessor_processCondition_286__Fun(object value9) : base(1, 0)
		{
			unchecked
			{
				this.value9 = value9;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 28 ))
			{
				string _id_v = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value9, "id", 23515, true));
				// default(string) is null, so a null id lets every research pass.
				bool _p = ( ( _id_v != default(string) ) ? ( ( evt as global::bb.events.Event_ResearchComplete ).id == _id_v ) : (true) );
				// Because && short-circuits, abs is read only when the research passed. A passing
				// event then gives Absolute of the event's totalCount.
				if (( _p && global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(this.value9, "abs", 4845682, true)) ))
				{
					return ConditionResult.Absolute(( evt as global::bb.events.Event_ResearchComplete ).totalCount);
				}
				else
				{
					// Without abs, a passing research gives Delta(1) and a failing one gives None.
					return ( ( ! (_p) ) ? ConditionResult.None : ConditionResult.Delta(1) );
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Gives Delta(1) for every event whose _hx_index is 29 and None otherwise. It captures no
	/// condition data.
	/// </summary>
	public class ConditionProcessor_processCondition_388__Fun : global::haxe.lang.Function
	{
		public static ConditionProcessor_processCondition_388__Fun __hx_current;
		
		public ConditionProcessor_processCondition_388__Fun() : base(1, 0)
		{
			unchecked
			{
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			return ( (evt._hx_index == 29) ? ConditionResult.Delta(1) : ConditionResult.None );
		}
		
	}
	
	
	/// <summary>
	/// Handles Event_FinishMainCampaignChapter (index 24). act, chapter and difficulty must all
	/// equal the condition's values, and none of them is skipped when unset.
	/// </summary>
	public class ConditionProcessor_processCondition_193__Fun : global::haxe.lang.Function
	{
		public   object value10;
		public   ConditionProcessor_processCondition_193__Fun(object value10) : base(1, 0)
		{
			unchecked
			{
				this.value10 = value10;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 24 ))
			{
				// act and chapter are read as numbers and cast to int, and difficulty is compared
				// as a string. Any mismatch gives None. For example, a condition {act: 1, chapter:
				// 3, difficulty: "hard"} matches an event with act 1, chapter 3, "hard" and gives
				// Delta(1). The same event with chapter 2 gives None.
				if (( ( ((int) (global::haxe.lang.Runtime.getField_f(this.value10, "act", 4845906, true)) ) != ( evt as global::bb.events.Event_FinishMainCampaignChapter ).act ) || ( ((int) (global::haxe.lang.Runtime.getField_f(this.value10, "chapter", 1311308685, true)) ) != ( evt as global::bb.events.Event_FinishMainCampaignChapter ).chapter ) || ( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value10, "difficulty", 1200508475, true)) != ( evt as global::bb.events.Event_FinishMainCampaignChapter ).difficulty ) ))
				{
					return ConditionResult.None;
				}
				else
				{
					return ConditionResult.Delta(1);
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Gives Delta(1) for every event whose _hx_index is 23 and None otherwise.
	/// </summary>
	public class ConditionProcessor_processCondition_481__Fun : global::haxe.lang.Function
	{
		public static ConditionProcessor_processCondition_481__Fun __hx_current;
		
		public ConditionProcessor_processCondition_481__Fun() : base(1, 0)
		{
			unchecked
			{
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			return ( (evt._hx_index == 23) ? ConditionResult.Delta(1) : ConditionResult.None );
		}
		
	}
	
	
	/// <summary>
	/// Gives Delta(1) when an Event_FinishMissionsGroup (index 25) has the condition's groupId.
	/// Compared as strings, a null groupId matches only a null event groupId.
	/// </summary>
	public class ConditionProcessor_processCondition_245__Fun : global::haxe.lang.Function
	{
		public   object value11;
		public   ConditionProcessor_processCondition_245__Fun(object value11) : base(1, 0)
		{
			unchecked
			{
				this.value11 = value11;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 25 ))
			{
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value11, "groupId", 116883706, true)) != ( evt as global::bb.events.Event_FinishMissionsGroup ).groupId ))
				{
					return ConditionResult.None;
				}
				else
				{
					return ConditionResult.Delta(1);
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Handles Event_GainConsumables (index 30). An optional id must equal the consumable, and an
	/// optional exceptId must differ from it. A passing event adds its count.
	/// </summary>
	public class ConditionProcessor_processCondition_270__Fun : global::haxe.lang.Function
	{
		public   object value12;
		public   ConditionProcessor_processCondition_270__Fun(object value12) : base(1, 0)
		{
			unchecked
			{
				this.value12 = value12;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 30 ))
			{
				string _consumableId = ( evt as global::bb.events.Event_GainConsumables ).consumableId;
				string id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value12, "id", 23515, true));
				// A null id lets every consumable through to the exceptId test.
				bool _p = ( ( id != null ) ? ( _consumableId == id ) : (true) );
				if (_p)
				{
					string exceptId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value12, "exceptId", 371469140, true));
					if (( exceptId != null ))
					{
						// exceptId is applied only after the id test passed. For example, with id
						// null and exceptId "x", consumable "x" gives None, while "y" with count 3
						// gives Delta(3).
						_p = ( _consumableId != exceptId );
					}
				}
				
				if (_p)
				{
					return ConditionResult.Delta(( evt as global::bb.events.Event_GainConsumables ).count);
				}
				else
				{
					return ConditionResult.None;
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Handles Event_GainLevel (index 32). It reports the level reached as Absolute, optionally
	/// only from a minimum level on.
	/// </summary>
	public class ConditionProcessor_processCondition_496__Fun : global::haxe.lang.Function
	{
		public   object value13;
		public   ConditionProcessor_processCondition_496__Fun(object value13) : base(1, 0)
		{
			unchecked
			{
				this.value13 = value13;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 32 ))
			{
				int _level = ( evt as global::bb.events.Event_GainLevel ).level;
				bool _p = true;
				// level is kept as an object, so null can be told apart from 0 and means no
				// minimum. toInt runs only on a non-null value.
				object _id_v = global::haxe.lang.Runtime.getField(this.value13, "level", 1919096196, true);
				if (( _id_v != null ))
				{
					// The test is at-or-above, not equality. With level 10, an event at 12 gives
					// Absolute(12), and one at 9 gives None.
					_p = ( _level >= global::haxe.lang.Runtime.toInt(_id_v) );
				}
				
				if (_p)
				{
					return ConditionResult.Absolute(_level);
				}
				else
				{
					return ConditionResult.None;
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// For Event_GainRating (index 31) there is no filter. abs true gives Absolute of the event's
	/// total. Otherwise the result is Delta of the amount gained.
	/// </summary>
	public class ConditionProcessor_processCondition_484__Fun : global::haxe.lang.Function
	{
		public   object value14;
		public   ConditionProcessor_processCondition_484__Fun(object value14) : base(1, 0)
		{
			unchecked
			{
				this.value14 = value14;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 31 ))
			{
				if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(this.value14, "abs", 4845682, true)))
				{
					return ConditionResult.Absolute(( evt as global::bb.events.Event_GainRating ).total);
				}
				else
				{
					return ConditionResult.Delta(( evt as global::bb.events.Event_GainRating ).amount);
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// For Event_GainResource (index 14), the resourceId must equal the condition's id, and a match
	/// adds the event's amount. Unlike the other id filters, null is not skipped here, so a null id
	/// matches only a null resourceId.
	/// </summary>
	public class ConditionProcessor_processCondition_51__Fun : global::haxe.lang.Function
	{
		public   object value15;
		public   ConditionProcessor_processCondition_51__Fun(object value15) : base(1, 0)
		{
			unchecked
			{
				this.value15 = value15;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 14 ))
			{
				if (( ( evt as global::bb.events.Event_GainResource ).resourceId != global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value15, "id", 23515, true)) ))
				{
					return ConditionResult.None;
				}
				else
				{
					return ConditionResult.Delta(( evt as global::bb.events.Event_GainResource ).amount);
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Handles Event_OpenCell (index 16). It has optional manual and cellId filters, and abs
	/// selects Absolute of totalCount instead of Delta(1).
	/// </summary>
	public class ConditionProcessor_processCondition_428__Fun : global::haxe.lang.Function
	{
		public   object value16;
		public   ConditionProcessor_processCondition_428__Fun(object value16) : base(1, 0)
		{
			unchecked
			{
				this.value16 = value16;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 16 ))
			{
				bool _p = true;
				// manual is held as an object, so null means no filter, while false still demands
				// a non-manual opening.
				object manual = global::haxe.lang.Runtime.getField(this.value16, "manual", 936586822, true);
				if (( manual != null ))
				{
					_p = ( ( evt as global::bb.events.Event_OpenCell ).manual == global::haxe.lang.Runtime.toBool(manual) );
				}
				
				if (_p)
				{
					object cellId = global::haxe.lang.Runtime.getField(this.value16, "cellId", 75664925, true);
					if (( cellId != null ))
					{
						// cellId is compared as an int after Runtime.toInt, and only if the manual
						// filter passed.
						_p = ( ( evt as global::bb.events.Event_OpenCell ).cellId == global::haxe.lang.Runtime.toInt(cellId) );
					}
				}
				
				// abs is read only for a passing cell, and a failing cell always gives None.
				if (( _p && global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(this.value16, "abs", 4845682, true)) ))
				{
					return ConditionResult.Absolute(( evt as global::bb.events.Event_OpenCell ).totalCount);
				}
				else
				{
					return ( ( ! (_p) ) ? ConditionResult.None : ConditionResult.Delta(1) );
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// For Event_OpenChest (index 21), an optional forTokens flag must equal the event's flag. A
	/// passing event adds its chest count.
	/// </summary>
	public class ConditionProcessor_processCondition_215__Fun : global::haxe.lang.Function
	{
		public   object value17;
		public   ConditionProcessor_processCondition_215__Fun(object value17) : base(1, 0)
		{
			unchecked
			{
				this.value17 = value17;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 21 ))
			{
				bool _p = true;
				object forTokens = global::haxe.lang.Runtime.getField(this.value17, "forTokens", 605667139, true);
				if (( forTokens != null ))
				{
					// forTokens is tested against null before toBool, so a condition with false
					// still filters out token-bought chests.
					_p = ( global::haxe.lang.Runtime.toBool(forTokens) == ( evt as global::bb.events.Event_OpenChest ).forTokens );
				}
				
				if (_p)
				{
					return ConditionResult.Delta(( evt as global::bb.events.Event_OpenChest ).count);
				}
				else
				{
					return ConditionResult.None;
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// For Event_PlaceHeroOnMap (index 4), optional defId and location filters are compared with
	/// the event's heroId and locationType in that order. A pass gives Delta(1).
	/// </summary>
	public class ConditionProcessor_processCondition_297__Fun : global::haxe.lang.Function
	{
		public   object value18;
		public   ConditionProcessor_processCondition_297__Fun(object value18) : base(1, 0)
		{
			unchecked
			{
				this.value18 = value18;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 4 ))
			{
				bool _p = true;
				string defId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value18, "defId", 1461859584, true));
				if (( defId != null ))
				{
					_p = ( defId == ( evt as global::bb.events.Event_PlaceHeroOnMap ).heroId );
				}
				
				if (_p)
				{
					string location = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value18, "location", 1699114549, true));
					if (( location != null ))
					{
						_p = ( location == ( evt as global::bb.events.Event_PlaceHeroOnMap ).locationType );
					}
				}
				
				if (_p)
				{
					return ConditionResult.Delta(1);
				}
				else
				{
					return ConditionResult.None;
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Gives Delta(1) for every event whose _hx_index is 33 and None otherwise.
	/// </summary>
	public class ConditionProcessor_processCondition_478__Fun : global::haxe.lang.Function
	{
		public static ConditionProcessor_processCondition_478__Fun __hx_current;
		
		public ConditionProcessor_processCondition_478__Fun() : base(1, 0)
		{
			unchecked
			{
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			return ( (evt._hx_index == 33) ? ConditionResult.Delta(1) : ConditionResult.None );
		}
		
	}
	
	
	/// <summary>
	/// Gives Delta(1) for every event whose _hx_index is 26 and None otherwise.
	/// </summary>
	public class ConditionProcessor_processCondition_235__Fun : global::haxe.lang.Function
	{
		public static ConditionProcessor_processCondition_235__Fun __hx_current;
		
		public ConditionProcessor_processCondition_235__Fun() : base(1, 0)
		{
			unchecked
			{
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			return ( (evt._hx_index == 26) ? ConditionResult.Delta(1) : ConditionResult.None );
		}
		
	}
	
	
	/// <summary>
	/// For Event_LevelUpHero (index 1), there is an optional defId filter and an optional minimum
	/// level. Each passing level-up counts one.
	/// </summary>
	public class ConditionProcessor_processCondition_331__Fun : global::haxe.lang.Function
	{
		public   object value19;
		public   ConditionProcessor_processCondition_331__Fun(object value19) : base(1, 0)
		{
			unchecked
			{
				this.value19 = value19;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 1 ))
			{
				bool _p = true;
				string defId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value19, "defId", 1461859584, true));
				if (( defId != null ))
				{
					_p = ( ( evt as global::bb.events.Event_LevelUpHero ).defId == defId );
				}
				
				if (_p)
				{
					object level = global::haxe.lang.Runtime.getField(this.value19, "level", 1919096196, true);
					if (( level != null ))
					{
						// Because the test is at-or-above, every level-up past the threshold
						// counts again. With level 5, events at 4, 5 and 6 give None, Delta(1) and
						// Delta(1).
						_p = ( ( evt as global::bb.events.Event_LevelUpHero ).level >= global::haxe.lang.Runtime.toInt(level) );
					}
				}
				
				if (_p)
				{
					return ConditionResult.Delta(1);
				}
				else
				{
					return ConditionResult.None;
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// For Event_UpgradeHeroAbility (index 3), the same pattern applies as for level-ups. defId
	/// must match when set, the event level must reach the condition's level when set, and each
	/// pass counts one.
	/// </summary>
	public class ConditionProcessor_processCondition_369__Fun : global::haxe.lang.Function
	{
		public   object value20;
		public   ConditionProcessor_processCondition_369__Fun(object value20) : base(1, 0)
		{
			unchecked
			{
				this.value20 = value20;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 3 ))
			{
				bool _p = true;
				string defId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value20, "defId", 1461859584, true));
				if (( defId != null ))
				{
					_p = ( ( evt as global::bb.events.Event_UpgradeHeroAbility ).defId == defId );
				}
				
				if (_p)
				{
					object level = global::haxe.lang.Runtime.getField(this.value20, "level", 1919096196, true);
					if (( level != null ))
					{
						_p = ( ( evt as global::bb.events.Event_UpgradeHeroAbility ).level >= global::haxe.lang.Runtime.toInt(level) );
					}
				}
				
				if (_p)
				{
					return ConditionResult.Delta(1);
				}
				else
				{
					return ConditionResult.None;
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// For Event_UpgradeHeroRank (index 2), defId must match when set, and the event rank must be
	/// at or above the condition's rank when set. Each pass gives Delta(1).
	/// </summary>
	public class ConditionProcessor_processCondition_350__Fun : global::haxe.lang.Function
	{
		public   object value21;
		public   ConditionProcessor_processCondition_350__Fun(object value21) : base(1, 0)
		{
			unchecked
			{
				this.value21 = value21;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 2 ))
			{
				bool _p = true;
				string defId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value21, "defId", 1461859584, true));
				if (( defId != null ))
				{
					_p = ( ( evt as global::bb.events.Event_UpgradeHeroRank ).defId == defId );
				}
				
				if (_p)
				{
					object rank = global::haxe.lang.Runtime.getField(this.value21, "rank", 1269058988, true);
					if (( rank != null ))
					{
						_p = ( ( evt as global::bb.events.Event_UpgradeHeroRank ).rank >= global::haxe.lang.Runtime.toInt(rank) );
					}
				}
				
				if (_p)
				{
					return ConditionResult.Delta(1);
				}
				else
				{
					return ConditionResult.None;
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// Handles Event_UpgradeMapItem (index 8). Three optional filters are applied in order: defId,
	/// a minimum level and marketCategory. Each runs only if the ones before it passed.
	/// </summary>
	public class ConditionProcessor_processCondition_174__Fun : global::haxe.lang.Function
	{
		public   object value22;
		public   ConditionProcessor_processCondition_174__Fun(object value22) : base(1, 0)
		{
			unchecked
			{
				this.value22 = value22;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 8 ))
			{
				int _level = ( evt as global::bb.events.Event_UpgradeMapItem ).level;
				string defId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value22, "defId", 1461859584, true));
				// A null defId passes every item. Otherwise the defIds must be equal strings.
				bool _p = ( ( defId != null ) ? ( defId == ( evt as global::bb.events.Event_UpgradeMapItem ).defId ) : (true) );
				if (_p)
				{
					object _id_v = global::haxe.lang.Runtime.getField(this.value22, "level", 1919096196, true);
					if (( _id_v != null ))
					{
						_p = ( _level >= global::haxe.lang.Runtime.toInt(_id_v) );
					}
				}
				
				if (_p)
				{
					string marketCategory = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.value22, "marketCategory", 1876195546, true));
					if (( marketCategory != null ))
					{
						_p = ( marketCategory == ( evt as global::bb.events.Event_UpgradeMapItem ).marketCategory );
					}
				}
				
				// A passing upgrade with abs set gives Absolute of the upgraded level. For
				// example, with a minimum of 3, an upgrade to level 4 gives Absolute(4). Without
				// abs, it gives Delta(1).
				if (( _p && global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(this.value22, "abs", 4845682, true)) ))
				{
					return ConditionResult.Absolute(_level);
				}
				else
				{
					return ( ( ! (_p) ) ? ConditionResult.None : ConditionResult.Delta(1) );
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
	/// <summary>
	/// For Event_BattleEnd (index 0), counts one battle when the battle result used any gadget. It
	/// captures no condition data.
	/// </summary>
	public class ConditionProcessor_processCondition_41__Fun : global::haxe.lang.Function
	{
		public static ConditionProcessor_processCondition_41__Fun __hx_current;
		
		public ConditionProcessor_processCondition_41__Fun() : base(1, 0)
		{
			unchecked
			{
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::bb.events.Event evt = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::bb.events.Event) ((object) __fn_float1) ) : ((global::bb.events.Event) (__fn_dyn1) ) );
			if (( evt._hx_index == 0 ))
			{
				// totalGadgetUsage is read from the result object as a number and cast to int. The
				// cast truncates toward zero, so 0.5 becomes 0. A usage of 0 or less gives None,
				// and 1 or more gives Delta(1).
				if (( ( ((int) (global::haxe.lang.Runtime.getField_f(( evt as global::bb.events.Event_BattleEnd ).result, "totalGadgetUsage", 1180898897, true)) ) <= 0 )))
				{
					return ConditionResult.None;
				}
				else
				{
					return ConditionResult.Delta(1);
				}
			}
			
			return ConditionResult.None;
		}
		
	}
	
	
}

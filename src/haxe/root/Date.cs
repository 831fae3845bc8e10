/*
 * Wraps a System.DateTime so Haxe code can build dates from separate fields or from text, and
 * print them back in one fixed format. Months are zero-based on the Haxe side and are shifted by
 * one against DateTime's one-based months. fromString picks a layout by string length alone and
 * passes the parsed parts to the six-field constructor; toString writes the same year-month-day
 * hour:minute:second form that the 19-character branch reads back.
 */
namespace haxe.root{
	public class Date : global::haxe.lang.HxObject {
		
		public Date(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Date(global::System.DateTime native)
		{
			global::haxe.root.Date.__hx_ctor__Date(this, native);
		}
		
		
		public Date(int year, int month, int day, int hour, int min, int sec)
		{
			global::haxe.root.Date.__hx_ctor__Date(this, year, month, day, hour, min, sec);
		}
		
		
		/// <summary>
		/// Stores the given DateTime as is, with no change to its Kind or value.
		/// </summary>
		protected static   void __hx_ctor__Date(global::haxe.root.Date __hx_this, global::System.DateTime native)
		{
			__hx_this.date = native;
		}
		
		
		/// <summary>
		/// Month is zero-based here, so (2020, 0, 15, 8, 0, 0) becomes 15 January 2020 at 08:00. A
		/// day or year of zero or below is raised to 1, but other out-of-range values reach
		/// DateTime and make its constructor throw.
		/// </summary>
		protected static   void __hx_ctor__Date(global::haxe.root.Date __hx_this, int year, int month, int day, int hour, int min, int sec)
		{
			if (( day <= 0 ))
			{
				day = 1;
			}
			
			if (( year <= 0 ))
			{
				year = 1;
			}
			
			__hx_this.date = new global::System.DateTime(year, (month + 1), day, hour, min, sec);
		}
		
		
		/// <summary>
		/// Picks a format from the length alone: 8 characters are read as a time, 10 as a date, and
		/// 19 as a date and time split by a space. Any other length throws a wrapped HaxeException.
		/// </summary>
		public static   global::haxe.root.Date fromString(string s)
		{
			switch (s.Length)
			{
				case 8:
				{
					global::haxe.root.Array timeParts = global::haxe.lang.StringExt.split(s, ":");
					// A time on its own lands on 1 January of year 1; "13:05:09" gives hour 13,
					// minute 5, second 9.
					return new global::haxe.root.Date(1, 0, 1, global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(timeParts.__get(0)))), global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(timeParts.__get(1)))), global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(timeParts.__get(2)))));
				}
				
				
				case 10:
				{
					global::haxe.root.Array dateParts = global::haxe.lang.StringExt.split(s, "-");
					// The parsed month is lowered by one because the constructor adds it back, so
					// "2021-03-07" ends as 7 March 2021 at midnight.
					return new global::haxe.root.Date(global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(dateParts.__get(0)))), (global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(dateParts.__get(1)))) - 1), global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(dateParts.__get(2)))), 0, 0, 0);
				}
				
				
				case 19:
				{
					// The string is split at the space first, then the date half on dashes and the
					// time half on colons.
					global::haxe.root.Array parts = global::haxe.lang.StringExt.split(s, " ");
					global::haxe.root.Array dateParts = global::haxe.lang.StringExt.split(global::haxe.lang.Runtime.toString(parts.__get(0)), "-");
					global::haxe.root.Array timeParts = global::haxe.lang.StringExt.split(global::haxe.lang.Runtime.toString(parts.__get(1)), ":");
					return new global::haxe.root.Date(global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(dateParts.__get(0)))), (global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(dateParts.__get(1)))) - 1), global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(dateParts.__get(2)))), global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(timeParts.__get(0)))), global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(timeParts.__get(1)))), global::haxe.lang.Runtime.toInt(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(timeParts.__get(2)))));
				}
				
				
				default:
				{
					throw global::haxe.lang.HaxeException.wrap(("Invalid date format : " + s));
				}
				
			}
		}
		
		
		public  global::System.DateTime date;
		
		/// <summary>
		/// Tick count of midnight on 1 January 1970.
		/// </summary>
		public static readonly   long epochTicks = new global::System.DateTime(1970, 1, 1).Ticks;
		
		public virtual   string toString()
		{
			// (Month - 1) + 1 is just the one-based month; it and every later field below 10 gets
			// a leading zero.
			int month = ( date.Month - 1 ) + 1;
			int day = date.Day;
			int hour = date.Hour;
			int min = date.Minute;
			int sec = date.Second;
			// For 5 March 2021 at 9:07:03 this gives "2021-03-05 09:07:03"; the year is not
			// padded, so year 1 prints as "1".
			return (((((((((( global::haxe.lang.Runtime.toString(date.Year) + '-' ) + ( ( month < 10 ) ? ( "0" + global::haxe.lang.Runtime.toString(month) ) : ( ""  + global::haxe.lang.Runtime.toString(month) ) ) ) + '-' ) + ( ( day < 10 ) ? ( "0" + global::haxe.lang.Runtime.toString(day) ) : ( ""  + global::haxe.lang.Runtime.toString(day) ) ) ) + ' ' ) + ( ( hour < 10 ) ? ( "0" + global::haxe.lang.Runtime.toString(hour) ) : ( ""  + global::haxe.lang.Runtime.toString(hour) ) ) ) + ':' ) + ( ( min < 10 ) ? ( "0" + global::haxe.lang.Runtime.toString(min) ) : ( ""  + global::haxe.lang.Runtime.toString(min) ) ) ) + ':' ) + ( ( sec < 10 ) ? ( "0" + global::haxe.lang.Runtime.toString(sec) ) : ( ""  + global::haxe.lang.Runtime.toString(sec) ) ));
		}
		
		
		/// <summary>
		/// Only the date field can be set dynamically, and the cast needs a boxed DateTime.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				if (( hash == 1113806382 ))
				{
					this.date = ((global::System.DateTime) (value) );
					return value;
				}
				
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Besides the field, a lookup of toString returns a Closure bound to this instance, so the
		/// method can be called later.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1113806382:
					{
						return this.date;
					}
					
					
					case 946786476:
					{
						return new global::haxe.lang.Closure(this, "toString", 946786476);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, object[] dynargs)
		{
			unchecked 
			{
				if (( hash == 946786476 ))
				{
					return this.toString();
				}
				
				return base.__hx_invokeField(field, hash, dynargs);
			}
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array baseArr)
		{
			baseArr.push("date");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Sends .NET ToString to the Haxe toString, so both produce the same text.
		/// </summary>
		public override   string ToString()
		{
			return this.toString();
		}
		
		
	}
}

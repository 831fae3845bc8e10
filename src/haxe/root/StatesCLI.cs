/*
 * Holds three Haxe runtime classes: StatesCLI, which has no state, StringBuf, which wraps a .NET
 * StringBuilder, and StringTools, which offers static lpad, replace and hex helpers. Each class
 * has two constructors: the one taking EmptyObject skips setup, while the parameterless one runs
 * the static __hx_ctor_ method that does it. StringBuf's only state is b, reachable directly or
 * through its hash-keyed field overrides, which hand any other field to the base class.
 */
using System;

namespace haxe.root
{
	public class StatesCLI : haxe.lang.HxObject
	{
		
		/// <summary>
		/// This constructor runs no setup; for StringBuf it leaves b null until something assigns
		/// it.
		/// </summary>
		public StatesCLI(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public StatesCLI()
		{
			unchecked
			{
				#line 7 "haxe/root/Sample.hx"
				global::haxe.root.StatesCLI.__hx_ctor__StatesCLI(this);
			}
		}
		
		
		protected static void __hx_ctor__StatesCLI(global::haxe.root.StatesCLI __hx_this)
		{
		}
		
	}
}


namespace haxe.root
{
	public class StringBuf : haxe.lang.HxObject
	{
		
		public global::System.Text.StringBuilder b;
		
		public StringBuf(haxe.lang.EmptyObject empty)
		{
		}
		
		public StringBuf()
		{
			unchecked
			{
				#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
				global::haxe.root.StringBuf.__hx_ctor__StringBuf(this);
			}
		}
		
		
		protected static void __hx_ctor__StringBuf(global::haxe.root.StringBuf __hx_this)
		{
			unchecked
			{
				#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
				__hx_this.b = new global::System.Text.StringBuilder();
			}
		}
		
		
		/// <summary>
		/// Hash 98 selects b, and the cast throws InvalidCastException on a value that is not a
		/// StringBuilder; any other hash is handled by the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			
			#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
			switch (hash)
			{
				case 98:
				{
					#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
					return this.b = ((global::System.Text.StringBuilder) (value) );
				}
				
				
				default:
				{
					#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
			#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			
			#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
			switch (hash)
			{
				case 98:
				{
					#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
					return this.b;
				}
				
				
				default:
				{
					#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
			#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
		}
		
		
		/// <summary>
		/// Names length and b ahead of the base class fields; length has no case in the getter, so
		/// reading it falls through to the base.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array baseArr)
		{
			
			#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
			baseArr.push("length");
			
			#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
			baseArr.push("b");
			
			#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringBuf.hx"
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace haxe.root
{
	public class StringTools : haxe.lang.HxObject
	{
		
		public StringTools(haxe.lang.EmptyObject empty)
		{
		}
		
		public StringTools()
		{
			unchecked
			{
				#line 28 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
				global::haxe.root.StringTools.__hx_ctor__StringTools(this);
			}
		}
		
		
		protected static void __hx_ctor__StringTools(global::haxe.root.StringTools __hx_this)
		{
		}
		
		
		public static string lpad(string s, string c, int l)
		{
			unchecked
			{
				#line 29 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
				// An empty pad string returns s unchanged, since appending it could never lengthen
				// the buffer.
				if ((c.Length <= 0))
				{
					
					#line 30 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
					return s;
				}
				
				#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
				global::System.Text.StringBuilder buf = new global::System.Text.StringBuilder();
				
				#line 33 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
				// l becomes the number of pad characters still needed, and whole copies of c are
				// appended until the buffer reaches it, so a multi-character c can overshoot:
				// lpad("7", "ab", 4) needs 3, gets "abab", and returns "abab7".
				l = (l - s.Length);
				
				#line 34 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
				while ((buf.Length < l))
				{
					
					#line 35 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
					buf.Append(global::haxe.root.Std.@string(c));
				}
				
				#line 37 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
				buf.Append(global::haxe.root.Std.@string(s));
				
				#line 38 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
				return buf.ToString();
			}
		}
		
		
		public static string replace(string s, string sub, string by)
		{
			unchecked
			{
				#line 43 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
				// An empty sub splits s into single characters and joins them with by, so
				// replace("abc", "", "-") gives "a-b-c".
				if ((sub.Length == 0))
				{
					
					#line 44 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
					global::haxe.root.Array tmp = global::haxe.lang.StringExt.split(s, sub);
					
					#line 44 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
					string tmp1 = tmp.join(by);
					
					#line 44 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
					return tmp1;
				}
				else
				{
					
					#line 46 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
					// Otherwise every occurrence of sub is replaced by the .NET string method.
					return s.Replace(sub, by);
				}
				
			}
		}
		
		
		public static string hex(int n, object digits)
		{
			unchecked
			{
				#line 51 "C:\\HaxeToolkit\\haxe/std/cs/_std/StringTools.hx"
				string s = "";
				
				do
				{
					
					// Each pass takes the low four bits as one digit and puts it in front, so 255
					// gives "F" and then "FF".
					s = haxe.lang.Runtime.concat(haxe.lang.StringExt.charAt("0123456789ABCDEF", n & 15), s);
					
					// The unsigned shift clears the sign bit, so a negative n still ends the loop:
					// -1 gives "FFFFFFFF". Because the loop body runs at least once, 0 gives "0".
					n = ((int) (((uint) (n) >> 4)) );
				}
				while (( n > 0 ));
				
				if (( digits != default(object) ))
				{
					
					// Pads with leading zeros up to digits but never shortens the result: hex(255,
					// 4) gives "00FF", while hex(255, 1) stays "FF".
					while (( s.Length < haxe.lang.Runtime.toInt(digits) ))
					{
						
						s = haxe.lang.Runtime.concat("0", s);
					}
					
				}
				
				return s;
			}
		}
		
	}
}

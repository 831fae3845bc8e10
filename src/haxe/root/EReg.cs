/*
 * Wraps a .NET Regex behind the Haxe EReg interface. The constructor maps option letters onto
 * RegexOptions; match runs the pattern and keeps both the Match and the input. matched and
 * matchedPos then read the kept Match, so they depend on an earlier match call. The remaining
 * overrides let the runtime get, set and call these members by name hash.
 */
namespace haxe.root{
	public sealed class EReg : global::haxe.lang.HxObject {
		
		public EReg(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public EReg(string r, string opt)
		{
			global::haxe.root.EReg.__hx_ctor__EReg(this, r, opt);
		}
		
		
		private static   void __hx_ctor__EReg(global::haxe.root.EReg __hx_this, string r, string opt)
		{
			// Every pattern starts with ECMAScript semantics, and letters in opt add to that.
			global::System.Text.RegularExpressions.RegexOptions options = ( (global::System.Text.RegularExpressions.RegexOptions) (( (int) (global::System.Text.RegularExpressions.RegexOptions.ECMAScript) )) );
			{
				int _g1 = 0;
				int _g = opt.Length;
				while (( _g1 < _g ))
				{
					int i = _g1++;
					// Each option character is masked to 16 bits and compared by code: 105 is 'i',
					// 109 is 'm' and 103 is 'g', and any other letter is skipped. For opt "gi",
					// isGlobal is set and IgnoreCase is added.
					int c = ((int) (( (uint) (0xFFFF) ) & opt[i] ));
					switch (c)
					{
						case 105:
						{
							options = ( (global::System.Text.RegularExpressions.RegexOptions) (( (int) (options) |( (int) (global::System.Text.RegularExpressions.RegexOptions.IgnoreCase) ) )) );
							break;
						}
						
						
						case 109:
						{
							options = ( (global::System.Text.RegularExpressions.RegexOptions) (( (int) (options) |( (int) (global::System.Text.RegularExpressions.RegexOptions.Multiline) ) )) );
							break;
						}
						
						
						case 103:
						{
							// 'g' only sets isGlobal; it does not change how the Regex matches.
							__hx_this.isGlobal = true;
							break;
						}
						
						
					}
					
				}
				
			}
			
			__hx_this.regex = new global::System.Text.RegularExpressions.Regex(r, options);
		}
		
		
		public  global::System.Text.RegularExpressions.Regex regex;
		
		public  global::System.Text.RegularExpressions.Match m;
		
		public  bool isGlobal;
		
		public  string cur;
		
		/// <summary>
		/// m and cur are overwritten on every call, including calls that fail, so later matched or
		/// matchedPos calls always see the latest attempt.
		/// </summary>
		public   bool match(string s)
		{
			this.m = this.regex.Match(s);
			this.cur = s;
			return this.m.Success;
		}


        /// <summary>
        /// Returns group n of the last match, or null when that group did not take part. Casting n
        /// through uint turns a negative n into a large number: -1 becomes 4294967295, fails the
        /// bounds check and throws, as an n past the group count does. With no earlier match, m is
        /// null and the call also throws.
        /// </summary>
        public string matched(int n) {
            if (((this.m != null) && (((long)((ulong)((uint)n)))) < this.m.Groups.Count)) {
                global::System.Text.RegularExpressions.Group g = this.m.Groups[n];
                return ((g.Success) ? g.Value : null);
            }
            throw global::haxe.lang.HaxeException.wrap("EReg::matched");
        }
		
		
		/// <summary>
		/// Reads m without a null check, so it needs an earlier match call; it packs the match's
		/// start index and length into the numeric fields of a dynamic object.
		/// </summary>
		public   object matchedPos()
		{
			int index = this.m.Index;
			int length = this.m.Length;
			return new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{5393365, 5594516}, new double[]{length, index});
		}
		
		
		/// <summary>
		/// The setter casts regex and m to their exact .NET types, so a value of any other type
		/// throws; isGlobal and cur are converted instead.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 109:
					{
						this.m = ((global::System.Text.RegularExpressions.Match) (value) );
						return value;
					}
					
					
					case 1821933:
					{
						this.isGlobal = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 4949376:
					{
						this.cur = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1723805383:
					{
						this.regex = ((global::System.Text.RegularExpressions.Regex) (value) );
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
		/// Besides the four fields, method names resolve to Closures bound to this instance.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 109:
					{
						return this.m;
					}
					
					
					case 1821933:
					{
						return this.isGlobal;
					}
					
					
					case 4949376:
					{
						return this.cur;
					}
					
					
					case 1723805383:
					{
						return this.regex;
					}
					
					
					case 52644165:
					{
						return new global::haxe.lang.Closure(this, "match", 52644165);
					}
					
					
					case 159136996:
					{
						return new global::haxe.lang.Closure(this, "matched", 159136996);
					}
					
					
					case 1271070480:
					{
						return new global::haxe.lang.Closure(this, "matchedPos", 1271070480);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic calls convert the first argument to a string for match or an int for matched
		/// before dispatching.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, object[] dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 52644165:
					{
						return this.match(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 159136996:
					{
						return this.matched(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 1271070480:
					{
						return this.matchedPos();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Field names go in before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array baseArr)
		{
			baseArr.push("cur");
			baseArr.push("isGlobal");
			baseArr.push("m");
			baseArr.push("regex");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

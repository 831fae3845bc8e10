using System;
namespace haxe.root{
	public class Sys : haxe.lang.HxObject
	{
		/// <summary>
		/// This DateTime has no kind, but only its ticks are used, and they are subtracted from
		/// UtcNow ticks.
		/// </summary>
		public static readonly long epochTicks = new DateTime(1970, 1, 1).Ticks;
		
		
		public Sys(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Sys() : base()
		{
			global::haxe.root.Sys.__hx_ctor__Sys(this);
		}
		
		
		protected static void __hx_ctor__Sys(global::haxe.root.Sys __hx_this)
		{
		}
		
		
		public static global::haxe.root.Array _args;
		
		public static global::haxe.root.Array args()
		{
			{
				if (global::haxe.root.Sys._args == null)
				{
					string[] cmdArgs = Environment.GetCommandLineArgs();
					object[] items = new object[cmdArgs.Length];
					for (int i = 0; i < cmdArgs.Length; i++)
					{
						items[i] = cmdArgs[i];
					}
					
					global::haxe.root.Array @out = new global::haxe.root.Array(items);
					// Drops the first entry, which is the executable path, so only the real
					// arguments remain.
					@out.shift();
					global::haxe.root.Sys._args = @out;
				}
				
				// Built once and cached. Callers get a copy, so changing it leaves the cache as it
				// was.
				return global::haxe.root.Sys._args.copy();
			}
		}
		
		
		public static double time()
		{
			// There are 10,000,000 ticks per second, so the result is seconds since 1970 with a
			// fractional part.
			return (DateTime.UtcNow.Ticks - global::haxe.root.Sys.epochTicks) / 10000000.0;
		}
		
	}
}

namespace sys
{
	public class FileSystem : haxe.lang.HxObject
	{
		
		public FileSystem(haxe.lang.EmptyObject empty)
		{
		}
		
		public FileSystem()
		{
			unchecked
			{
				#line 29 "C:\\HaxeToolkit\\haxe/std/cs/_std/sys/FileSystem.hx"
				global::sys.FileSystem.__hx_ctor_sys_FileSystem(this);
			}
		}
		
		
		protected static void __hx_ctor_sys_FileSystem(global::sys.FileSystem __hx_this)
		{
		}
		
		
		/// <summary>
		/// True for an existing file or directory. The file check runs first, and the directory
		/// check only if it fails.
		/// </summary>
		public static bool exists(string path)
		{
			unchecked
			{
				#line 30 "C:\\HaxeToolkit\\haxe/std/cs/_std/sys/FileSystem.hx"
				if ( ! (global::System.IO.File.Exists(path)) )
				{
					
					#line 31 "C:\\HaxeToolkit\\haxe/std/cs/_std/sys/FileSystem.hx"
					return global::System.IO.Directory.Exists(path);
				}
				else
				{
					
					#line 32 "C:\\HaxeToolkit\\haxe/std/cs/_std/sys/FileSystem.hx"
					return true;
				}
				
			}
		}
		
	}
}

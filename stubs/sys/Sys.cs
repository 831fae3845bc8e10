// Replacement for the Haxe std sys.io.File and sys.net.Host on C# (outside code, written from
// their callers).
namespace sys.io {
	public class File {
		public static string getContent(string path) {
			return global::System.IO.File.ReadAllText(path);
		}

		public static void saveContent(string path, string content) {
			global::System.IO.File.WriteAllText(path, content);
		}
	}
}

namespace sys.net {
	public class Host {
		/// <summary>
		/// A host by name or address text, resolved to its first IPv4 address.
		/// </summary>
		public Host(string name) {
			foreach (global::System.Net.IPAddress address in global::System.Net.Dns.GetHostAddresses(name)) {
				if (address.AddressFamily == global::System.Net.Sockets.AddressFamily.InterNetwork) {
					this.ipAddress = address;
					return;
				}
			}
			throw global::haxe.lang.HaxeException.wrap("Unknown host " + name);
		}

		public global::System.Net.IPAddress ipAddress;
	}
}

// Replacement for the Haxe std haxe.io.Path, Input, Output, Encoding and Bytes, and the C#
// target's cs.io streams (outside code, written from their callers).
namespace haxe.io {
	public class Path {
		/// <summary>
		/// The folder part of a path, without the last separator; "" when there is none.
		/// </summary>
		public static string directory(string path) {
			int i = global::System.Math.Max(path.LastIndexOf('/'), path.LastIndexOf('\\'));
			return i < 0 ? "" : path.Substring(0, i);
		}

		/// <summary>
		/// The path with one separator at its end; "" stays "".
		/// </summary>
		public static string addTrailingSlash(string path) {
			return path.Length == 0 || path.EndsWith("/") || path.EndsWith("\\") ? path : path + "/";
		}
	}

	public enum Encoding {
		UTF8
	}

	public class Bytes {
		public Bytes(byte[] b) {
			this.b = b;
		}

		public byte[] b;

		public string toString() {
			return global::System.Text.Encoding.UTF8.GetString(this.b);
		}

		public override string ToString() {
			return this.toString();
		}
	}

	public class Input {
		protected global::System.IO.Stream stream;

		/// <summary>
		/// Reads until the other side has no more to send.
		/// </summary>
		public virtual global::haxe.io.Bytes readAll() {
			global::System.IO.MemoryStream all = new global::System.IO.MemoryStream();
			this.stream.CopyTo(all);
			return new global::haxe.io.Bytes(all.ToArray());
		}
	}

	public class Output {
		protected global::System.IO.Stream stream;

		public virtual void writeString(string s, global::haxe.io.Encoding? encoding) {
			byte[] bytes = global::System.Text.Encoding.UTF8.GetBytes(s);
			this.stream.Write(bytes, 0, bytes.Length);
			this.stream.Flush();
		}
	}
}

namespace cs.io {
	public class NativeInput : global::haxe.io.Input {
		public NativeInput(global::System.IO.Stream stream) {
			this.stream = stream;
		}
	}

	public class NativeOutput : global::haxe.io.Output {
		public NativeOutput(global::System.IO.Stream stream) {
			this.stream = stream;
		}
	}
}

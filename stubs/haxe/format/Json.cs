// Replacement for the Haxe std JSON parser and printer (outside code, written from their
// callers). System.Text.Json reads and writes the text; objects become DynamicObjects with their
// fields in order, arrays haxe.root.Array, whole numbers int when they fit, other numbers double.
using System.Text.Json;
namespace haxe.format {
	public class JsonParser {
		public JsonParser(string str) {
			this.str = str;
		}

		public string str;

		public object doParse() {
			using (JsonDocument document = JsonDocument.Parse(this.str)) {
				return toValue(document.RootElement);
			}
		}

		static object toValue(JsonElement e) {
			switch (e.ValueKind) {
				case JsonValueKind.Object:
					global::haxe.lang.DynamicObject o = new global::haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
					foreach (JsonProperty p in e.EnumerateObject()) {
						global::haxe.root.Reflect.setField(o, p.Name, toValue(p.Value));
					}
					return o;
				case JsonValueKind.Array:
					global::haxe.root.Array a = new global::haxe.root.Array();
					foreach (JsonElement item in e.EnumerateArray()) {
						a.push(toValue(item));
					}
					return a;
				case JsonValueKind.String:
					return e.GetString();
				case JsonValueKind.Number:
					int i;
					return e.TryGetInt32(out i) ? (object) i : e.GetDouble();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}
	}

	public class JsonPrinter {
		/// <summary>
		/// The value as JSON text: compact when space is null, else indented by space per level.
		/// The replacer, when given, is called with each key and value and gives the value to write.
		/// </summary>
		public static string print(object o, global::haxe.lang.Function replacer, string space) {
			JsonWriterOptions options = new JsonWriterOptions { Indented = space != null, SkipValidation = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
			if (!string.IsNullOrEmpty(space)) {
				options.IndentCharacter = space[0];
				options.IndentSize = space.Length;
			}
			using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
				using (Utf8JsonWriter writer = new Utf8JsonWriter(stream, options)) {
					write(writer, "", o, replacer);
				}
				return System.Text.Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		static void write(Utf8JsonWriter w, string key, object v, global::haxe.lang.Function replacer) {
			if (replacer != null) {
				v = replacer.__hx_invoke2_o(0.0, key, 0.0, v);
			}
			if (v == null) {
				w.WriteNullValue();
			}
			else if (v is string || v is global::haxe.lang.Enum) {
				w.WriteStringValue(global::haxe.lang.Runtime.toString(v));
			}
			else if (v is bool) {
				w.WriteBooleanValue((bool) v);
			}
			else if (global::haxe.lang.Runtime.isNumber(v)) {
				double d = global::haxe.lang.Runtime.toDouble(v);
				if (d == global::System.Math.Floor(d) && global::System.Math.Abs(d) < 1e15) {
					w.WriteNumberValue((long) d);
				}
				else {
					w.WriteNumberValue(d);
				}
			}
			else if (v is global::haxe.root.Array) {
				global::haxe.root.Array a = (global::haxe.root.Array) v;
				w.WriteStartArray();
				for (int i = 0; i < a.length; i++) {
					write(w, global::haxe.lang.Runtime.toString(i), a[i], replacer);
				}
				w.WriteEndArray();
			}
			else {
				global::haxe.root.Array fields = global::haxe.root.Reflect.fields(v);
				w.WriteStartObject();
				for (int i = 0; i < fields.length; i++) {
					string name = global::haxe.lang.Runtime.toString(fields[i]);
					object value = global::haxe.root.Reflect.field(v, name);
					if (!(value is global::haxe.lang.Function)) {
						w.WritePropertyName(name);
						write(w, name, value, replacer);
					}
				}
				w.WriteEndObject();
			}
		}
	}
}

/*
 * Unit tests for StateProcessor, UsersStorage, AdminUrl, the elravan utilities and the Haxe std
 * classes built for C#: Date, EReg, StringTools, Sys, file checks and sockets. H.Json and H.Print
 * parse and print JSON so that objects can be compared as text, and Fn wraps lambdas as Haxe
 * functions whose arguments arrive in an array.
 */
using System;
using System.IO;
using haxe.lang;
using haxe.root;
using Xunit;

public class StateProcessorTests {
	[Fact]
	public void EditsStateThroughStorage() {
		StateProcessor p = new StateProcessor();
		p.setState("{\"player\":{\"level\":3}}");
		Assert.Null(p.getUserId());
		p.setUserId("77");
		p.setResources("gold", 250);
		Assert.Equal("77", p.getUserId());
		// setResources creates player.resources beside the existing level, and setUserId adds meta
		// after player; the printed order follows the order in which fields were added.
		Assert.Equal("{\"player\":{\"level\":3,\"resources\":{\"gold\":250}},\"meta\":{\"userId\":\"77\"}}", p.getState());
		p.setDefs("{\"units\":{\"u1\":{}}}");
		Assert.Equal("{\"units\":{\"u1\":{}}}", H.Print(p.defs));
	}

	[Fact]
	public void TraceHeroesGoesToTheTraceCallbackAndFailsWithoutHeroes() {
		StateProcessor p = new StateProcessor();
		ListLogger logger = new ListLogger();
		// haxe.Log.trace is process-wide, and setTraceCallback replaces it, so it is restored in
		// finally to keep other tests' traces out of this logger.
		Function previous = haxe.Log.trace;
		try {
			p.setTraceCallback(logger);
			p.setState("{\"heroes\":{\"a\":{},\"b\":{}}}");
			p.traceHeroes();
			// The hero ids print as an array, immediately followed by their count.
			Assert.Equal(new[]{"Heroes: [a,b]2"}, logger.lines);
			p.setState("{}");
			Assert.Contains("Value is null", Assert.ThrowsAny<Exception>(() => p.traceHeroes()).Message);
		}
		finally {
			haxe.Log.trace = previous;
		}
	}
}

public class UsersStorageTests {
	[Fact]
	public void KeepsUsersInItsFile() {
		string path = Path.Combine(H.TempDir(), "users.json");
		UsersStorage s = new UsersStorage(path);
		// Creating storage on a missing file writes an empty users map to it.
		Assert.Equal("{\"users\":{}}", H.Print(H.Json(File.ReadAllText(path))));
		Assert.Null(s.getActiveUser());
		s.addUser("5", "k5");
		s.addUser("3", "k3");
		s.setAuthKey("5", "new");
		s.setSessionId("5", "s1");
		s.addCommandData("5", H.Json("{\"n\":1}"));
		// getUsers gives 3 before 5, although 5 was added first.
		Assert.Equal(new[]{"3", "5"}, s.getUsers());
		Assert.Equal("3", s.getActiveUser());
		s.setActiveUser("5");
		// A second instance reads only the file, which shows that every setter above saved.
		UsersStorage reread = new UsersStorage(path);
		Assert.Equal("new", reread.getAuthKey("5"));
		Assert.Equal("s1", reread.getSessionId("5"));
		Assert.Equal("{\"authKey\":\"new\",\"userId\":\"5\",\"sessionId\":\"s1\",\"commandData\":{\"n\":1}}", H.Print(reread.getAuthData("5")));
		Assert.Equal("5", reread.getActiveUser());
		// An unknown user makes the setters fail instead of adding the user.
		Assert.Equal("There is no user 9", Assert.ThrowsAny<Exception>(() => reread.setSessionId("9", "x")).Message);
		// setData replaces the whole content and saves it, and clear empties it.
		reread.setData(H.Json("{\"users\":{\"8\":{\"userId\":\"8\",\"authKey\":\"k\"}}}"));
		Assert.Equal(new[]{"8"}, new UsersStorage(path).getUsers());
		reread.clear();
		Assert.Empty(new UsersStorage(path).getUsers());
	}
}

public class AdminUrlTests {
	[Fact]
	public void BuildsTheServerUrls() {
		AdminUrl url = new AdminUrl("http://h:1");
		Assert.Equal("http://h:1/api", url.getBaseUserUrl());
		Assert.Equal("http://h:1/admin/support/versions", url.getVersionUrl());
		Assert.Equal("http://h:1/admin/support/authData", url.getAuthUrl());
		Assert.Equal("http://h:1/admin/support/users/12", url.getUserAdminUrl(12));
		// A null base falls back to localhost port 3010.
		Assert.Equal("http://localhost:3010/api", new AdminUrl(null).getBaseUserUrl());
	}
}

public class UtilsTests {
	[Fact]
	public void DynamicObjectUtilsReadAndAdd() {
		object o = H.Json("{\"x\":2,\"y\":5,\"n\":null}");
		Assert.Equal(2, elravan.utils.DynamicObjectUtils.getOrDefault(o, "x", 9));
		// A key that is present with a null value gives null, not the default; only a missing key
		// gives the default.
		Assert.Null(elravan.utils.DynamicObjectUtils.getOrDefault(o, "n", 9));
		Assert.Equal(9, elravan.utils.DynamicObjectUtils.getOrDefault(o, "z", 9));
		// add sums fields present in both objects (5 + 3 = 8) and copies fields found in only one.
		Assert.Equal("{\"x\":2,\"y\":8,\"z\":1}", H.Print(elravan.utils.DynamicObjectUtils.add(H.Json("{\"x\":2,\"y\":5}"), H.Json("{\"y\":3,\"z\":1}"))));
	}

	[Fact]
	public void EnumDataHasIndexAndValues() {
		object e = H.Json("{\"_hx_index\":2,\"a\":\"v\",\"__enum__\":\"E\",\"b\":4}");
		// The _hx_index field becomes index, and the other fields, apart from __enum__, become
		// params in their order: v then 4.
		object data = elravan.utils.EnumUtils.getEnumData(e);
		Assert.Equal(2, Runtime.toInt(Reflect.field(data, "index")));
		Assert.Equal("[v,4]", Std.@string(Reflect.field(data, "params")));
	}

	[Fact]
	public void MathUtils() {
		Assert.Equal(3, elravan.utils.MathUtils.clamp(9, 1, 3));
		Assert.Equal(1, elravan.utils.MathUtils.clamp(-9, 1, 3));
		Assert.Equal(1.5, elravan.utils.MathUtils.clampf(1.5, 1, 3));
		// getNextClosestPoint picks the smallest point not below the value in an unsorted list, so
		// 25 gives 30 and 5 gives 10; above every point, as with 40, it gives the largest, 30.
		Assert.Equal(30, elravan.utils.MathUtils.getNextClosestPoint(new haxe.root.Array(new object[]{10, 30, 20}), 25));
		Assert.Equal(10, elravan.utils.MathUtils.getNextClosestPoint(new haxe.root.Array(new object[]{10, 30, 20}), 5));
		Assert.Equal(30, elravan.utils.MathUtils.getNextClosestPoint(new haxe.root.Array(new object[]{10, 30, 20}), 40));
	}

	[Fact]
	public void HashDescribeAndNearestValues() {
		Assert.Equal(177670, elravan.utils.Utils.hash("a"));
		StringBuf buf = new StringBuf();
		// Keys come out sorted, so a is printed before b. Floats are rounded to three decimals
		// (1.23456 gives 1.235), strings are single-quoted, and a null anywhere throws.
		elravan.utils.Utils.describeValue(H.Json("{\"b\":[1,\"s\",true],\"a\":1.23456}"), buf, true);
		Assert.Equal("{a:1.235,b:[1,'s',true]}", buf.b.ToString());
		Assert.Contains("null value", Assert.ThrowsAny<Exception>(() => elravan.utils.Utils.describeValue(H.Json("[null]"), new StringBuf(), false)).Message);
		object values = H.Json("{\"1\":\"one\",\"5\":\"five\",\"10\":\"ten\"}");
		// This gives the value at the largest key not above the number, so 7 gives five and 10
		// gives ten; below every key, 0 gives the smallest key's value. An empty map, or a key
		// that is not an integer, throws.
		Assert.Equal("five", elravan.utils.Utils.getPrevOrCurrentValue(values, 7));
		Assert.Equal("one", elravan.utils.Utils.getPrevOrCurrentValue(values, 0));
		Assert.Equal("ten", elravan.utils.Utils.getPrevOrCurrentValue(values, 10));
		Assert.Contains("empty", Assert.ThrowsAny<Exception>(() => elravan.utils.Utils.getPrevOrCurrentValue(H.Json("{}"), 1)).Message);
		Assert.Contains("non integer", Assert.ThrowsAny<Exception>(() => elravan.utils.Utils.getPrevOrCurrentValue(H.Json("{\"a\":1}"), 1)).Message);
	}

	[Fact]
	public void ExecuteVoidCommandsRunsInOrderThenCallsBack() {
		System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
		object[] outcome = {"unset"};
		Fn callback = new Fn(1, a => { outcome[0] = a[0]; return null; });
		// Each command receives a continuation; calling it with no argument moves to the next
		// command, and after the last one the callback receives null.
		Fn first = new Fn(1, a => { seen.Add("first"); ((Function) a[0]).__hx_invoke0_o(); return null; });
		Fn second = new Fn(1, a => { seen.Add("second"); ((Function) a[0]).__hx_invoke0_o(); return null; });
		elravan.utils.CommandUtils.executeVoidCommands(new haxe.root.Array(new object[]{first, second}), callback);
		Assert.Equal(new[]{"first", "second"}, seen);
		Assert.Null(outcome[0]);
		// A throw ends the run, and the callback receives the thrown value. Only first ran, so
		// seen grows from 2 to 3.
		Fn failing = new Fn(1, a => throw HaxeException.wrap("bad"));
		elravan.utils.CommandUtils.executeVoidCommands(new haxe.root.Array(new object[]{first, failing, second}), callback);
		Assert.Equal("bad", outcome[0]);
		Assert.Equal(3, seen.Count);
		// Passing a value to the continuation also ends the run with that value as the error, so
		// seen grows by one again, to 4.
		Fn refusing = new Fn(1, a => ((Function) a[0]).__hx_invoke1_o(0.0, "refused"));
		elravan.utils.CommandUtils.executeVoidCommands(new haxe.root.Array(new object[]{first, refusing, second}), callback);
		Assert.Equal("refused", outcome[0]);
		Assert.Equal(4, seen.Count);
	}
}

public class HaxeStdTests {
	[Fact]
	public void DatesParseAndPrint() {
		Assert.Equal("2024-03-05 07:08:09", Date.fromString("2024-03-05 07:08:09").toString());
		Assert.Equal("2024-03-05 00:00:00", Date.fromString("2024-03-05").toString());
		// Time-only text takes year 1, which prints without padding.
		Assert.Equal("1-01-01 07:08:09", Date.fromString("07:08:09").toString());
		Assert.Contains("Invalid date", Assert.ThrowsAny<Exception>(() => Date.fromString("x")).Message);
	}

	[Fact]
	public void ERegMatches() {
		// The i flag makes matching case-insensitive, so b(\d+) finds B12 at position 1 with
		// length 3.
		EReg r = new EReg("b(\\d+)", "i");
		Assert.True(r.match("aB12c"));
		Assert.Equal("12", r.matched(1));
		Assert.Equal("{\"len\":3,\"pos\":1}", H.Print(r.matchedPos()));
		Assert.False(r.match("abc"));
	}

	[Fact]
	public void StringHelpers() {
		// The pad is added whole until the length reaches 4, so two copies of ab before 7 give
		// length 5.
		Assert.Equal("abab7", StringTools.lpad("7", "ab", 4));
		// An empty search string inserts the replacement between the characters.
		Assert.Equal("a-b-c", StringTools.replace("abc", "", "-"));
		Assert.Equal("x.y", StringTools.replace("x,y", ",", "."));
		Assert.Equal("00FF", StringTools.hex(255, 4));
		// A null width with -1 prints its 32-bit two's-complement form.
		Assert.Equal("FFFFFFFF", StringTools.hex(-1, null));
		StringBuf b = new StringBuf();
		b.b.Append("ok");
		Assert.Equal("ok", b.b.ToString());
	}

	[Fact]
	public void SysFilesAndSmallTypes() {
		// Sys.args leaves out the program path that GetCommandLineArgs puts first.
		Assert.Equal(Environment.GetCommandLineArgs().Length - 1, Sys.args().length);
		Assert.InRange(Sys.time(), DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 5, DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 5);
		string dir = H.TempDir();
		Assert.True(sys.FileSystem.exists(dir));
		Assert.False(sys.FileSystem.exists(Path.Combine(dir, "none")));
		Assert.Equal("{\"k\":1}", H.Print(haxe.root._DynamicObject.DynamicObject_Impl_.make("k", 1)));
		Assert.Equal("[a,b,c]", Std.@string(haxe.root._DynamicObject.DynamicObject_Impl_.orderedKeys(H.Json("{\"c\":1,\"a\":2,\"b\":3}"))));
		// Both truncate toward zero: 2999 milliseconds gives 2 seconds, and -2.9 gives -2.
		Assert.Equal(2, haxe.root._TimeSpan.TimeSpan_Impl_.toSeconds(2999));
		Assert.Equal(-2, haxe.root._TimeSpan.TimeSpan_Impl_.asInt(-2.9));
		haxe.root._Array.ArrayIterator it = new haxe.root._Array.ArrayIterator(new haxe.root.Array(new object[]{1, 2}));
		Assert.True(it.hasNext());
		Assert.Equal(1, it.next());
		Assert.Equal(2, it.next());
		Assert.False(it.hasNext());
	}

	[Fact]
	public void SocketWritesToAListener() {
		System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
		listener.Start();
		sys.net.Socket socket = new sys.net.Socket();
		socket.connect(new sys.net.Host("127.0.0.1"), ((System.Net.IPEndPoint) listener.LocalEndpoint).Port);
		System.Net.Sockets.TcpClient peer = listener.AcceptTcpClient();
		socket.write("hello");
		// Shutting down the write side ends the stream, so the peer's ReadToEnd returns.
		socket.shutdown(false, true);
		Assert.Equal("hello", new StreamReader(peer.GetStream()).ReadToEnd());
		socket.close();
		listener.Stop();
	}
}

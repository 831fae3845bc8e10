/*
 * Runs the tool's jobs end to end over HTTP. Each test instance starts a GameServer on a free
 * loopback port and writes a settings.json for it in a temporary folder. Run and RunAs initialize
 * GameExecutionContext from that file and await Main.run, and the user store file sits beside the
 * settings. The last test launches the built program as separate processes to check its output and
 * exit codes.
 */
using System;
using System.Diagnostics;
using System.IO;
using haxe.lang;
using haxe.root;
using Xunit;

/// <summary>
/// Runs the tool's jobs as Main joins them, against the server stand-in on a free port.
/// </summary>
public class CheatToolTests : IDisposable {
	readonly GameServer server;
	readonly string settings;

	public CheatToolTests() {
		// Port 0 lets the system choose a free port, and the probe is stopped so that GameServer
		// can bind the same number.
		System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
		probe.Start();
		int port = ((System.Net.IPEndPoint) probe.LocalEndpoint).Port;
		probe.Stop();
		// 3.1.4 is the version this server reports to getVersion.
		server = new GameServer(port, "3.1.4");
		server.Start();
		settings = Path.Combine(H.TempDir(), "settings.json");
		// authDataPath is relative and resolves beside settings.json, where StorePath looks for
		// it.
		File.WriteAllText(settings, "{\"url\":\"http://127.0.0.1:" + port + "\",\"gameUrl\":\"http://127.0.0.1:" + port + "\",\"authDataPath\":\"users.json\"}");
	}

	public void Dispose() {
		server.Stop();
	}

	object Run(string job, params string[] args) {
		return RunAs(null, job, args);
	}

	object RunAs(string version, string job, params string[] args) {
		// The context is initialized again for every job, so each job sees the version passed for
		// it, or none.
		GameExecutionContext.init(settings, version);
		// The arguments reach Main.run as a Haxe Array of strings, the same form a command line
		// would give.
		return H.Await(Main.run(GameExecutionContext.instance, job, new haxe.root.Array(System.Array.ConvertAll(args, a => (object) a))));
	}

	string StorePath => Path.Combine(Path.GetDirectoryName(settings), "users.json");

	[Fact]
	public void GetVersionAsksTheServerOnlyWhenNoneIsGiven() {
		// With no version set, the job asks the server; a version that is given comes back
		// unchanged.
		Assert.Equal("3.1.4", Run("getVersion"));
		Assert.Equal("9.0", RunAs("9.0", "getVersion"));
	}

	[Fact]
	public void CreateUserStoresTheNewUser() {
		// User ids are handed out as 1, 2, and so on, and each user gets a 32-character auth key
		// in the store.
		Assert.Equal("1", Run("createUser"));
		Assert.Equal("2", Run("createUser"));
		object store = H.Json(File.ReadAllText(StorePath));
		Assert.Equal(32, Runtime.toString(Reflect.field(Reflect.field(Reflect.field(store, "users"), "2"), "authKey")).Length);
		Assert.Equal(new[]{"1", "2"}, new UsersStorage(StorePath).getUsers());
	}

	[Fact]
	public void UpdateAuthDataReplacesTheStore() {
		Run("createUser");
		new UsersStorage(StorePath).addUser("99", "local");
		// updateAuthData rewrites the store from the server's auth data, so the locally added user
		// 99 disappears.
		Run("updateAuthData");
		Assert.Equal(new[]{"1"}, new UsersStorage(StorePath).getUsers());
	}

	[Fact]
	public void ActiveUserJobs() {
		Run("createUser");
		Run("createUser");
		Assert.Equal("[\"1\",\"2\"]", H.Print(Run("getUsers")));
		Assert.Equal("1", Run("getActiveUser"));
		Run("setActiveUser", "2");
		Assert.Equal("2", Run("getActiveUser"));
	}

	[Fact]
	public void CommandsRunInTheUsersSession() {
		Run("createUser");
		// Arguments after the command name are parsed as JSON, so "\"sword\"" becomes a string and
		// "3" a number. count is how many commands the server has received, and a session id is
		// kept for the user afterwards.
		Assert.Equal("{\"received\":{\"name\":\"buy\",\"params\":[\"sword\",3],\"server\":false},\"count\":1}", H.Print(Run("executeCommand", "1", "buy", "\"sword\"", "3")));
		Assert.NotNull(new UsersStorage(StorePath).getSessionId("1"));
		Assert.Equal("{\"received\":{\"name\":\"sell\"},\"count\":2}", H.Print(Run("executeCmdDesc", "1", "{\"name\":\"sell\"}")));
		// A user missing from the store fails with a local message, while a wrong auth key comes
		// back from the server as a 403.
		Assert.Equal("There is no user 5", Assert.ThrowsAny<Exception>(() => Run("executeCommand", "5", "buy")).Message);
		new UsersStorage(StorePath).setAuthKey("1", "wrong");
		Assert.Contains("403: Wrong auth key", Assert.ThrowsAny<Exception>(() => Run("executeCommand", "1", "buy")).Message);
	}

	[Fact]
	public void AdminStateJobs() {
		Run("createUser");
		Assert.Equal("{\"meta\":{\"userId\":\"1\"}}", H.Print(H.Json((string) Run("getState", "1"))));
		string file = Path.Combine(Path.GetDirectoryName(settings), "state.json");
		File.WriteAllText(file, "{\"meta\":{\"userId\":\"1\"},\"heroes\":{\"h\":{}}}");
		// uploadState sends the file's JSON, and getState then returns it.
		Run("uploadState", "1", file);
		Assert.Equal("{\"meta\":{\"userId\":\"1\"},\"heroes\":{\"h\":{}}}", H.Print(H.Json((string) Run("getState", "1"))));
	}

	[Fact]
	public void StateProcessorJobsEditTheServersState() {
		Run("createUser");
		// A new user's state has no heroes, so traceHeroes fails.
		Assert.Contains("Value is null", Assert.ThrowsAny<Exception>(() => Run("traceHeroes", "1")).Message);
		// setResources returns the edited state as text, with meta kept ahead of player.
		Assert.Equal("{\"meta\":{\"userId\":\"1\"},\"player\":{\"resources\":{\"gold\":500}}}", Run("setResources", "1", "gold", "500"));
		Run("setUserId", "1", "42");
		Assert.Equal("{\"meta\":{\"userId\":\"42\"},\"player\":{\"resources\":{\"gold\":500}}}", H.Print(H.Json((string) Run("getState", "1"))));
	}

	[Fact]
	public void TheProgramPrintsTheResultOrTheError() {
		string dll = typeof(Main).Assembly.Location;
		(int code, string output) Start(params string[] args) {
			// Runs the built program in its own process with the settings path first. Standard
			// output and error are joined by a bar so the test can split them.
			ProcessStartInfo info = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
			info.ArgumentList.Add(dll);
			info.ArgumentList.Add(settings);
			foreach (string a in args) info.ArgumentList.Add(a);
			using (Process p = Process.Start(info)) {
				string output = p.StandardOutput.ReadToEnd() + "|" + p.StandardError.ReadToEnd();
				p.WaitForExit();
				return (p.ExitCode, output);
			}
		}
		// The first process writes user 1 to the store file, and a second process reads it back as
		// the active user, so the store outlives a process.
		Assert.Equal((0, "1"), (Start("createUser").code, Start("getActiveUser").output.Split('|')[0].Trim()));
		(int code, string output) failed = Start("executeCommand", "7", "x");
		// A failing job exits with code 1 and prints Error: followed by the message.
		Assert.Equal(1, failed.code);
		Assert.Contains("Error: There is no user 7", failed.output);
	}
}

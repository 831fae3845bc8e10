// Stand-in for the game's admin and game servers (not the real servers, which are not rebuilt):
// one small HTTP server on 127.0.0.1 that keeps users and their states in memory, enough for the
// cheat tool's calls. Start: dotnet run --project stubs/gameserver -- <port> <version>
//   POST /admin/support/versions     -> the version it was started with, as text
//   POST /admin/support/authData     -> {"users": {"<id>": {"userId", "authKey"}}}
//   POST /admin/support/users/<id>   {"action": "fetch"} -> {"state": ...};
//                                    {"action": "state", "data": {"state": ...}} replaces it
//   POST /api/users                  -> a new user {"userId", "authKey"}, ids counting up from 1
//   POST /api/session {"userId", "authKey"} -> {"sessionId"}, only for the user's auth key
//   POST /api/command {"userId", "sessionId", "command"} -> {"received": command, "count": n},
//        only in the user's open session; the command is added to the state's "commands"
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;

public class GameServer {
	class User {
		public string authKey;
		public string sessionId;
		public JsonNode state;
	}

	readonly HttpListener listener = new HttpListener();
	readonly Dictionary<string, User> users = new Dictionary<string, User>();
	readonly string version;
	int nextId = 1;

	public GameServer(int port, string version) {
		this.version = version;
		this.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
	}

	public static void Main(string[] args) {
		GameServer server = new GameServer(int.Parse(args[0]), args.Length > 1 ? args[1] : "1.0.0");
		server.Start();
		Console.WriteLine("Listening on 127.0.0.1:" + args[0]);
		Thread.Sleep(Timeout.Infinite);
	}

	public void Start() {
		this.listener.Start();
		new Thread(() => {
			while (this.listener.IsListening) {
				HttpListenerContext context;
				try {
					context = this.listener.GetContext();
				}
				catch (HttpListenerException) {
					return;
				}
				this.Answer(context);
			}
		}) { IsBackground = true }.Start();
	}

	public void Stop() {
		this.listener.Stop();
	}

	void Answer(HttpListenerContext context) {
		int status = 200;
		string reply;
		try {
			string text = new StreamReader(context.Request.InputStream).ReadToEnd();
			lock (this.users) {
				reply = this.Route(context.Request.Url.AbsolutePath, text == "" ? new JsonObject() : JsonNode.Parse(text).AsObject());
			}
		}
		catch (Refused e) {
			status = e.status;
			reply = e.Message;
		}
		catch (Exception e) {
			status = 400;
			reply = e.Message;
		}
		byte[] bytes = Encoding.UTF8.GetBytes(reply);
		context.Response.StatusCode = status;
		context.Response.ContentLength64 = bytes.Length;
		context.Response.OutputStream.Write(bytes, 0, bytes.Length);
		context.Response.Close();
	}

	class Refused : Exception {
		public readonly int status;

		public Refused(int status, string message) : base(message) {
			this.status = status;
		}
	}

	string Route(string path, JsonObject body) {
		const string userPath = "/admin/support/users/";
		switch (path) {
			case "/admin/support/versions":
				return this.version;
			case "/admin/support/authData":
				JsonObject all = new JsonObject();
				foreach (KeyValuePair<string, User> u in this.users) {
					all[u.Key] = new JsonObject { ["userId"] = u.Key, ["authKey"] = u.Value.authKey };
				}
				return new JsonObject { ["users"] = all }.ToJsonString();
			case "/api/users":
				string id = (this.nextId++).ToString();
				string key = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
				this.users[id] = new User { authKey = key, state = new JsonObject { ["meta"] = new JsonObject { ["userId"] = id } } };
				return new JsonObject { ["userId"] = id, ["authKey"] = key }.ToJsonString();
			case "/api/session":
				User user = this.Find((string) body["userId"]);
				if (user.authKey != (string) body["authKey"]) {
					throw new Refused(403, "Wrong auth key");
				}
				user.sessionId = Convert.ToHexString(RandomNumberGenerator.GetBytes(8)).ToLowerInvariant();
				return new JsonObject { ["sessionId"] = user.sessionId }.ToJsonString();
			case "/api/command":
				User player = this.Find((string) body["userId"]);
				if (player.sessionId == null || player.sessionId != (string) body["sessionId"]) {
					throw new Refused(403, "No open session");
				}
				JsonArray commands = player.state["commands"] as JsonArray;
				if (commands == null) {
					player.state["commands"] = commands = new JsonArray();
				}
				commands.Add(body["command"].DeepClone());
				return new JsonObject { ["received"] = body["command"].DeepClone(), ["count"] = commands.Count }.ToJsonString();
		}
		if (path.StartsWith(userPath)) {
			User user = this.Find(path.Substring(userPath.Length));
			string action = (string) body["action"];
			if (action == "state") {
				user.state = body["data"]["state"].DeepClone();
			}
			else if (action != "fetch") {
				throw new Refused(400, "Unknown action " + action);
			}
			return new JsonObject { ["state"] = user.state.DeepClone() }.ToJsonString();
		}
		throw new Refused(404, "Not found: " + path);
	}

	User Find(string id) {
		User user;
		if (id == null || !this.users.TryGetValue(id, out user)) {
			throw new Refused(404, "There is no user " + id);
		}
		return user;
	}
}

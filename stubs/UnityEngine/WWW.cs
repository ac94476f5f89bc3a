// Stand-in for the Unity engine: WWW and WWWForm, a real HTTP POST. The setting GAMES_SERVER (host:port)
// sends the game's server hosts to the stand-in server on this machine; without it they can't be reached.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public sealed class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
	}

	public sealed class WWW : YieldInstruction
	{
		static readonly string[] gameHosts = { "games-server.example", "games.example", "scores.example" };
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		static readonly List<WWW> pending = new List<WWW>();

		readonly Task task;
		public string url;
		public string text = "";
		public string error;

		public WWW(string url) : this(url, null) { }
		public WWW(string url, WWWForm form)
		{
			this.url = url;
			task = Send(url, form);
			lock (pending) pending.Add(this);
		}

		public bool isDone { get { return task.IsCompleted; } }

		async Task Send(string url, WWWForm form)
		{
			try
			{
				Uri uri = new Uri(url);
				if (gameHosts.Contains(uri.Host))
				{
					string server = Environment.GetEnvironmentVariable("GAMES_SERVER");
					if (string.IsNullOrEmpty(server)) throw new HttpRequestException("Cannot resolve destination host");
					uri = new Uri("http://" + server + uri.PathAndQuery);
				}
				HttpResponseMessage r = form == null ? await client.GetAsync(uri) : await client.PostAsync(uri, new FormUrlEncodedContent(form.fields));
				text = await r.Content.ReadAsStringAsync();
				if (!r.IsSuccessStatusCode) error = (int)r.StatusCode + " " + r.ReasonPhrase;
			}
			catch (Exception e)
			{
				error = e is TaskCanceledException ? "Request timeout" : e.Message;
			}
		}

		/// <summary>The frame loop waits for requests in flight, so an answer costs no simulated time.</summary>
		internal static void WaitForPending()
		{
			WWW[] waiting;
			lock (pending) { waiting = pending.ToArray(); pending.Clear(); }
			foreach (WWW w in waiting) w.task.Wait();
		}
	}
}

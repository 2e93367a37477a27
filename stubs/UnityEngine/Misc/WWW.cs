// Stands in for the Unity engine's API (UnityEngine.WWW, WWWForm): a request to a file:// URL or a local path reads the
// file; there is no outside network, so any other URL fails with an error. The request is done when it is made.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public class WWW : IEnumerator, IDisposable
	{
		private readonly byte[] content;

		public WWW(string url) : this(url, null, null) { }
		public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }

		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			this.url = url;
			string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url;
			if (url.Contains("://") && !url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
			{
				error = "Cannot connect to destination host: there is no outside network here (" + url + ")";
			}
			else if (!File.Exists(path))
			{
				error = "404 Not Found: " + path;
			}
			else
			{
				content = File.ReadAllBytes(path);
			}
		}

		public string url { get; private set; }
		public string error { get; private set; }
		public bool isDone { get { return true; } }
		public byte[] bytes { get { return content ?? new byte[0]; } }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }

		// The images and sounds are not decoded: blank ones stand for them.
		public Texture2D texture { get { return new Texture2D { name = Path.GetFileNameWithoutExtension(url) }; } }
		public AudioClip GetAudioClip() { return new AudioClip { name = Path.GetFileNameWithoutExtension(url) }; }

		public void Dispose() { }

		object IEnumerator.Current { get { return null; } }
		bool IEnumerator.MoveNext() { return !isDone; }
		void IEnumerator.Reset() { }
	}

	// Fields to post: URL-encoded, or multipart/form-data once binary data is added.
	public class WWWForm
	{
		private readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		private readonly List<Tuple<string, byte[], string, string>> files = new List<Tuple<string, byte[], string, string>>();
		private readonly string boundary = "----" + Guid.NewGuid().ToString("N");

		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }

		public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
		{
			files.Add(Tuple.Create(fieldName, contents, fileName, mimeType));
		}

		public Dictionary<string, string> headers
		{
			get
			{
				return new Dictionary<string, string>
				{
					{ "Content-Type", files.Count > 0 ? "multipart/form-data; boundary=\"" + boundary + "\"" : "application/x-www-form-urlencoded" }
				};
			}
		}

		public byte[] data
		{
			get
			{
				if (files.Count == 0)
				{
					var pairs = new List<string>();
					foreach (var pair in fields) pairs.Add(Uri.EscapeDataString(pair.Key) + "=" + Uri.EscapeDataString(pair.Value ?? string.Empty));
					return Encoding.UTF8.GetBytes(string.Join("&", pairs));
				}
				var body = new MemoryStream();
				Action<string> write = s => { byte[] b = Encoding.UTF8.GetBytes(s); body.Write(b, 0, b.Length); };
				foreach (var pair in fields)
				{
					write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + pair.Key + "\"\r\nContent-Type: text/plain; charset=\"utf-8\"\r\n\r\n" + pair.Value + "\r\n");
				}
				foreach (var file in files)
				{
					write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + file.Item1 + "\"; filename=\"" + file.Item3 + "\"\r\nContent-Type: " + file.Item4 + "\r\n\r\n");
					body.Write(file.Item2, 0, file.Item2.Length);
					write("\r\n");
				}
				write("--" + boundary + "--\r\n");
				return body.ToArray();
			}
		}
	}
}

using System.Collections.Generic;

namespace BottleClient
{
	public class HttpResponse
	{
		readonly Dictionary<string, string> headers = new Dictionary<string, string>();

		public string ResponseLine { get; private set; }

		public string getHeader(string name)
		{
			string value;
			return headers.TryGetValue(name.ToLowerInvariant(), out value) ? value : null;
		}

		// The status line and the headers of a complete response head; null when a header line has no colon.
		public static HttpResponse Parse(string text)
		{
			string[] lines = text.Split(new[] { "\r\n" }, System.StringSplitOptions.None);
			HttpResponse response = new HttpResponse { ResponseLine = lines[0] };
			for (int i = 1; i < lines.Length && lines[i].Length > 0; i++)
			{
				int colon = lines[i].IndexOf(':');
				if (colon < 0)
					return null;
				response.headers[lines[i].Substring(0, colon).Trim().ToLowerInvariant()] = lines[i].Substring(colon + 1).Trim();
			}
			return response;
		}
	}
}

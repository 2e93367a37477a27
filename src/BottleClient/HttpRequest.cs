using System.Collections.Generic;
using System.Text;

namespace BottleClient
{
	public class HttpRequest
	{
		readonly string method;
		readonly string path;
		readonly Dictionary<string, string> headers = new Dictionary<string, string>();

		public HttpRequest(string method, string path)
		{
			this.method = method;
			this.path = path;
		}

		public void setHeader(string name, string value)
		{
			headers[name.ToLowerInvariant()] = value;
		}

		public byte[] FormatBytes()
		{
			StringBuilder text = new StringBuilder(method + " " + path + " HTTP/1.1\r\n");
			foreach (KeyValuePair<string, string> header in headers)
			{
				text.Append(header.Key).Append(": ").Append(header.Value).Append("\r\n");
			}
			text.Append("\r\n");
			return Encoding.UTF8.GetBytes(text.ToString());
		}
	}
}

// Stand-in for the BestHTTP client: a GET request sent through .NET's HttpClient, polled for its end.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace BestHTTP
{
	public class HTTPResponse
	{
		public int StatusCode { get; internal set; }
		public string DataAsText { get; internal set; }
	}

	public class HTTPRequest
	{
		static readonly HttpClient client = new HttpClient();
		readonly Uri uri;
		Task task;

		public HTTPRequest(Uri uri)
		{
			this.uri = uri;
		}

		public HTTPResponse Response { get; private set; }

		public Exception Exception { get; private set; }

		public bool IsDone { get { return task != null && task.IsCompleted; } }

		public void Send()
		{
			task = Fetch();
		}

		async Task Fetch()
		{
			try
			{
				using (HttpResponseMessage message = await client.GetAsync(uri))
				{
					Response = new HTTPResponse { StatusCode = (int)message.StatusCode, DataAsText = await message.Content.ReadAsStringAsync() };
				}
			}
			catch (Exception e)
			{
				Exception = e;
			}
		}
	}
}

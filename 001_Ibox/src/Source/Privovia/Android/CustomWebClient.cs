/*
 * A WebClient whose every request times out after 8000 milliseconds.
 */
using System;
using System.Net;

namespace Source.Privovia.Android
{
	public class CustomWebClient : WebClient
	{
		protected override WebRequest GetWebRequest(Uri address)
		{
			var request = base.GetWebRequest(address);
			request.Timeout = 8000;
			return request;
		}

	}
}

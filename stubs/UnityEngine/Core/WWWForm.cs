// Stand-in of Unity's WWWForm: form fields sent as application/x-www-form-urlencoded.
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// Fields of a web form.
	/// </summary>
	public sealed class WWWForm
	{
		private readonly List<KeyValuePair<string, string>> mFields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value)
		{
			mFields.Add(new KeyValuePair<string, string>(fieldName, value ?? string.Empty));
		}

		/// <summary>The fields URL-encoded (UTF-8): name=value&amp;name=value.</summary>
		public byte[] data
		{
			get
			{
				StringBuilder builder = new StringBuilder();
				foreach (KeyValuePair<string, string> entry in mFields)
				{
					if (builder.Length > 0)
					{
						builder.Append('&');
					}
					builder.Append(WebUtility.UrlEncode(entry.Key)).Append('=').Append(WebUtility.UrlEncode(entry.Value));
				}
				return Encoding.ASCII.GetBytes(builder.ToString());
			}
		}
	}
}

// Stand-in of the SNS plugin's LINE bridge SnsLibrary.Line.LineManager: the message that would go to the LINE app is logged (no app is opened).
using UnityEngine;

namespace SnsLibrary.Line
{
	/// <summary>
	/// Hands a text message to the LINE app; here the message is only logged.
	/// </summary>
	public static class LineManager
	{
		public static void SendMessage(string message)
		{
			Debug.Log("LineManager.SendMessage: " + message);
		}
	}
}

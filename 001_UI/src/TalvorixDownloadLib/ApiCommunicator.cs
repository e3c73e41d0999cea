namespace TalvorixDownloadLib
{
	/// <summary>
	/// The download client of the maker's library. The game names only its reply type (the master
	/// tables import it as Response); none of its requests are made from the game's code.
	/// </summary>
	public class ApiCommunicator
	{
		/// <summary>
		/// 通信結果
		/// </summary>
		public class Response
		{
		}
	}
}

// Stand-in of Unity's TextAsset: the bytes of a text or binary asset file.
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// A text file asset.
	/// </summary>
	public class TextAsset : Object
	{
		private readonly byte[] mBytes;

		public TextAsset() : this(new byte[0])
		{
		}

		internal TextAsset(byte[] bytes)
		{
			mBytes = bytes;
		}

		/// <summary>The file as UTF-8 text (without a byte order mark).</summary>
		public string text
		{
			get
			{
				int start = mBytes.Length >= 3 && mBytes[0] == 0xEF && mBytes[1] == 0xBB && mBytes[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(mBytes, start, mBytes.Length - start);
			}
		}
	}
}

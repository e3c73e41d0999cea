using System.Text;

namespace SydeRel
{
	/// <summary>
	/// Helpers on <see cref="StringBuilder"/>.
	/// </summary>
	public static class StringBuilderExtensions
	{
		/// <summary>Appends the formatted text and a line break.</summary>
		public static StringBuilder AppendLine(this StringBuilder self, string format, params object[] args)
		{
			return self.AppendFormat(format, args).AppendLine();
		}
	}
}

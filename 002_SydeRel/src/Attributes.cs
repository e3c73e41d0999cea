using System;

namespace SydeRel
{
	/// <summary>Display label of a settings field (for the inspector).</summary>
	public sealed class LabelAttribute : Attribute
	{
		public string Label { get; private set; }

		public LabelAttribute(string label)
		{
			Label = label;
		}
	}

	/// <summary>Heading shown above a settings field (for the inspector).</summary>
	public sealed class TitleAttribute : Attribute
	{
		public string Title { get; private set; }

		public TitleAttribute(string title)
		{
			Title = title;
		}

		/// <summary>A heading with its layout (four margins, font size) and colour (r, g, b), which only an inspector draws.</summary>
		public TitleAttribute(string title, int top, int bottom, int left, int right, int fontSize, float r, float g, float b)
		{
			Title = title;
		}
	}

	/// <summary>An inspector button that calls the method named <see cref="MethodName"/>.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Field, AllowMultiple = true)]
	public sealed class ButtonAttribute : Attribute
	{
		public string Label { get; private set; }

		public string MethodName { get; private set; }

		public ButtonAttribute(string label, string methodName)
		{
			Label = label;
			MethodName = methodName;
		}
	}
}

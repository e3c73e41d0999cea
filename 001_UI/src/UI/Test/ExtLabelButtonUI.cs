/*
 * Pairs a label button reference, initially null, with a name that starts empty.
 */
using UI;
using UnityEngine;

namespace UI.Test
{
	public class ExtLabelButtonUI
	{
		public Common.UI.LabelButtonUI btn = null;
		public string name = string.Empty;
		public ExtLabelButtonUI()
		{
		}
	}
}

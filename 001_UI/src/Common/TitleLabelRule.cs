/*
 * Applies a fixed title style to the UILabelCustom on this object: white text with a shadow and an
 * outline sharing one colour. It runs on Awake, in the editor too, or from the context menu.
 */
using UnityEngine;
using NGUILibrary;
using SydeRel;

namespace Common
{
	[ExecuteInEditMode]
	public sealed class TitleLabelRule : MonoBehaviour
	{
		void Awake()
		{
			Execute();
		}

		[ContextMenu("Execute")]
		void Execute()
		{
			var label = gameObject.GetComponent<UILabelCustom>();
			if(label != null)
			{
				var mixedColor = ColorUtils.Create(107, 24, 66);

				label.color = Color.white;
				label.effectStyle = UILabel.Effect.Shadow;       
				label.effectDistance = new Vector2(0f,2f);
				label.effectColor = mixedColor;
				label.effectStyle2 = UILabel.Effect.Outline;
				label.effectDistance2 = new Vector2(1.5f, 1.5f);
				label.effectColor2 = mixedColor;
				// Marks the label as changed so NGUI redraws it with the new effect settings.
				label.MarkAsChanged();
			}
		}
	}
}

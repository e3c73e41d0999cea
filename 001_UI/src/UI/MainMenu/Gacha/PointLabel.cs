using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Gacha
{
	/// <summary>
	/// ガチャUIのラベル
	/// </summary>
	public sealed class PointLabel
	{
		private const int UNIT_WIDTH_MAX = 336;

		/// <summary>
		/// ラベルのルートオブジェクト
		/// </summary>
		readonly GameObject mRoot;
		/// <summary>
		/// 数えるもの
		/// </summary>
		readonly LabelUI mUnit;
		/// <summary>
		/// 数えるものの表示画像
		/// </summary>
		readonly Common.UI.SpriteUI mIcon;
		/// <summary>
		/// 数
		/// </summary>
		readonly LabelUI mCount;
		/// <summary>
		/// ラベルのルートオブジェクトの配置
		/// </summary>
		private readonly UITable mTable;
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="gameObject"></param>
		/// <param name="path"></param>
		public PointLabel(GameObject gameObject, string path)
			: this(gameObject.FindGameObjectWithLog(path))
		{
		}
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="gameObject"></param>
		public PointLabel(GameObject gameObject)
		{
			mRoot = gameObject;
			mTable = gameObject.GetComponentWithLog<UITable>();
			mUnit = new LabelUI(gameObject, "Unit");
			mIcon = new Common.UI.SpriteUI(gameObject, "Icon");
			mCount = new LabelUI(gameObject, "Count");
		}
		/// <summary>
		/// 有効をセットする
		/// </summary>
		/// <param name="active"></param>
		public void SetActive(bool active)
		{
			mRoot.SetActive(active);
		}
		/// <summary>
		/// セットする
		/// </summary>
		/// <param name="unit">単位</param>
		/// <param name="spriteName">のスプライト名</param>
		/// <param name="count">数</param>
		public void Setup(string unit, string spriteName, string count)
		{
			// Unit is allowed to grow freely first so its natural width can be measured before the
			// cap is applied.
			mUnit.SetOverflowMethod(UILabel.Overflow.ResizeFreely);
			// Setting empty text before the new text forces the label to re-measure even when the
			// same text is set again.
			mUnit.SetText(string.Empty);
			mUnit.SetText(unit);
			mIcon.SetSpriteName(spriteName);
			mIcon.SnapSprite();
			mCount.SetText(count);
			// Labels wider than 336 are clamped to 336 and switched to shrink their content, so
			// long unit names scale down instead of pushing the icon and count aside.
			if (UNIT_WIDTH_MAX < mUnit.Width)
			{
				mUnit.SetWidth(UNIT_WIDTH_MAX);
				mUnit.SetOverflowMethod(UILabel.Overflow.ShrinkContent);
			}
			// The table must be repositioned before the widths are summed, so the centring below
			// uses the final layout.
			Reposition();
			var totalWidth = mUnit.Width;
			totalWidth += mIcon.Width;
			totalWidth += mCount.Width;
			// Shifting left by half the total width centres the row on its parent; for example
			// widths 200, 40 and 60 give an X of -150.
			mRoot.SetLocalPositionX(-totalWidth * 0.5f);
		}
		/// <summary>
		/// 再配置
		/// </summary>
		public void Reposition()
		{
			mTable.Reposition();
		}
	}
}

/*
 * Wraps one story selection button built from a prefab with a Base child. It either shows a title
 * with a new icon, or a point gauge with a release message. SetDisp picks the mode from basePoint,
 * recolours or greys out the title, and swaps the button sprite. Clicks are forwarded through
 * mClicked only while the item is not greyed out.
 */
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.SubMenu.StorySelect
{
	public sealed class StoryItemUI
	{
		private const string NEXT_CONFIDENCE_MESSAGE = "RANK[ff3344]{0}[-]で上限解放";

		private readonly SpriteUI m_base;
		private readonly LabelUI m_title_label;
		private readonly WidgetUI m_new_icon;
		private readonly NullableLabelUI m_release_message;
		private readonly NullableLabelUI m_now_point_message;
		private readonly NullableWidgetUI m_gauge_frame;
		private readonly NullableSpriteUI m_gauge_value;
		private readonly NullableLabelUI m_limit_message;
		private bool m_is_button_active;

		public StoryItemUI(GameObject gameObject) {
			var Base = gameObject.FindGameObjectWithLog("Base");
			var release_message = Base.FindGameObjectWithLog("ReleaseMessage");
			// The gauge parts live under ReleaseMessage and use the Nullable wrappers. Title, new
			// icon and base are required children of Base.
			m_base = new SpriteUI(Base);
			m_title_label = new LabelUI(Base, "Title");
			m_new_icon = new WidgetUI(Base, "NewIcon");
			m_release_message = new NullableLabelUI(release_message);
			m_now_point_message = new NullableLabelUI(release_message, "NowPoint");
			m_gauge_frame = new NullableWidgetUI(release_message, "gFrame");
			m_gauge_value = new NullableSpriteUI(release_message, "gValue");
			m_limit_message = new NullableLabelUI(release_message, "LimitLable");
			// ゲージのfill設定
			m_gauge_value.SetSpriteType(UIBasicSprite.Type.Filled);
			// A horizontal fill lets SetFillAmount show progress as a fraction from 0 to 1.
			m_gauge_value.SetFillDirection(UIBasicSprite.FillDirection.Horizontal);
			m_base.mClicked += () => { if (m_is_button_active) { mClicked.Call(); } };
		}
		/// <summary>
		/// Subscribers can set this but not read it. The base click handler calls it only while
		/// m_is_button_active is true.
		/// </summary>
		public System.Action mClicked { private get; set; }
		/// <summary>
		/// <para>ガワの表示用</para>
		/// </summary>
		public void SetDisp(string name, bool isNew, bool isActive = true, bool isGrayOut = false, int basePoint = 0, int nowPoint = 0, bool isEvent = false, int releaseRank = 0) {
			// A greyed-out item still renders but swallows clicks.
			m_is_button_active = !isGrayOut;

			// A basePoint above 0 switches to gauge mode, which hides the title and new icon and
			// shows the release message, current points and gauge.
			bool is_num_disp = (basePoint > 0);
			m_title_label.SetActive(!is_num_disp);
			m_new_icon.SetActive(!is_num_disp);
			m_release_message.SetActive(is_num_disp);
			m_now_point_message.SetActive(is_num_disp);
			m_gauge_frame.SetActive(is_num_disp);
			m_gauge_value.SetActive(is_num_disp);

			SetPointGauge(basePoint, nowPoint, releaseRank);            //ゲージと解除メッセージ
			
			if(!is_num_disp)
			{
				//ボタンのグレーアウト
				m_title_label.SetText(name);
				// The normal title colour is RGB 232, 82, 152 out of 255. Grey-out replaces it
				// with Color.gray.
				var T_color = isGrayOut ? Color.gray : new Color(232f / 255f, 82f / 255f, 152f / 255f, 1f);
				m_title_label.SetColor(T_color);
				// The new icon shows only when isNew is false and the item is not greyed out. Base
				// visibility follows isActive only in title mode.
				m_new_icon.SetActive(!isNew && !isGrayOut);
				m_base.SetActive(isActive);
			}

			//ボタンテクスチャ変更
			if(isEvent) {
				// Event styling runs after both modes. It forces a white title and sets the new
				// icon from !isNew alone, so in gauge mode it reactivates the icon hidden above.
				m_title_label.SetColor(Color.white);
				m_new_icon.SetActive(!isNew);
				m_base.SetSpriteNameAndSnap("button_0011");
			} else {
				m_base.SetSpriteNameAndSnap(isGrayOut ? "frame_selection_ 2" : "frame_selection_1 ");
			}
		}

		/// <summary>ポイント状況の表示</summary>
		private void SetPointGauge(float baseValue, float nowValue, int releaseRank) {
			// The fill is the ratio of current to base points. For example, base 200 and now 50
			// gives 0.25. When basePoint is 0, SetDisp has already hidden the gauge.
			float gaugeValue = nowValue / baseValue;
			m_gauge_value.SetFillAmount(gaugeValue);

			// The limit line shows only for a positive release rank. Its text is formatted with
			// the rank either way, so rank 3 yields the message with 3 inside the colour tag.
			m_limit_message.SetActive(releaseRank > 0);
			string releaseMessage = string.Format(NEXT_CONFIDENCE_MESSAGE, releaseRank);
			m_limit_message.SetText(releaseMessage);
		}
	}
}

/*
 * Drives one ranking row. It wraps the bar sprite and its labels in Nullable wrappers, forwards
 * bar taps to mClicked and, in Setup, picks the frame sprite and colours from the rank. It then
 * applies the player's own-row colours over them and fills in the rank, points and names using
 * SystemDialogTable formats.
 */
using System;
using Common.UI;
using Common.Settings;
using SydeRel;

namespace UI.MainMenu.Event
{
    public sealed class RankingBarUI
    {
        //表示しているものがクリックされたときのイベント
        public Action mClicked;

        /// <summary>
        /// 表示用データ
        /// </summary>
        public sealed class DispData
        {
            /// <summary>
            /// Holds the values one row shows; the second constructor copies them from a
            /// RankingData entry.
            /// </summary>
            public DispData(int _rank, int _point, string _userName, string _groupName, uint _userId)
            {
                rank = _rank;
                point = _point;
                userName = _userName;
                groupName = _groupName;
                userId = _userId;
            }

            public DispData(LordaNia.RankingData data)
                : this(data.Rank, data.EventPoint, data.user_name, data.group_name, data.user_id)
            { }

            /* Accessor */
            public int rank { get; private set; }
            public int point { get; private set; }
            public string userName { get; private set; }
            public string groupName { get; private set; }
            public uint userId { get; private set; }
        }

        //見た目を変えるUIの部分
        private readonly NullableSpriteUI mBar;
        private readonly NullableLabelUI mRankLabel;
        private readonly NullableLabelUI mPointLabel;
        private readonly NullableLabelUI mUserName;
        private readonly NullableLabelUI mGroupName;
        private readonly NullableLabelUI mSeparator;

        public RankingBarUI(UnityEngine.GameObject gameObject, string path)
            : this(gameObject.FindGameObject(path))
        {
        }

        public RankingBarUI(UnityEngine.GameObject gameObject)
        {
            // The bar sprite wraps the row object itself, while the labels are looked up as its
            // children.
            mBar = new NullableSpriteUI(gameObject);
            mRankLabel = new NullableLabelUI(gameObject, "Ranking");
            mPointLabel = new NullableLabelUI(gameObject, "Point");
            mUserName = new NullableLabelUI(gameObject, "FrontText");
            mGroupName = new NullableLabelUI(gameObject, "BackText");
            mSeparator = new NullableLabelUI(gameObject, "Separator");

            mBar.mClicked = () =>
            {
                //mClickedはnullの可能性があるため.Callで呼ぶ
                mClicked.Call();
            };
        }

        public void SetActive(bool active)
        {
            mBar.SetActive(active);
        }

        public void Setup(DispData data)
        {
            // Ranks 1 to 3 get their own frame sprite and outline colour. Any other rank,
            // including 0 or negatives, uses frame_rank_other, with the rank label outlined in
            // ForthPlaceColor and the other labels in ForthNameColor.
            switch (data.rank)
            {
                case 1:
                    SetTextFrameColor(HomeUISettings.FirstColor);
                    mBar.SetSpriteName("frame_rank_1", null);
                    break;
                case 2:
                    SetTextFrameColor(HomeUISettings.SecondColor);
                    mBar.SetSpriteName("frame_rank_2", null);
                    break;
                case 3:
                    SetTextFrameColor(HomeUISettings.ThirdColor);
                    mBar.SetSpriteName("frame_rank_3", null);
                    break;
                default:
                    SetTextFrameColor(HomeUISettings.ForthNameColor);
                    mRankLabel.SetOutlineColor(HomeUISettings.ForthPlaceColor);
                    mBar.SetSpriteName("frame_rank_other", null);
                    break;
            }

            // Text is reset to white so a recycled bar does not keep the own-row colour.
            SeteTextColor(IdolUtils.WHITE);

            // The player's own row keeps its rank frame sprite but overrides every outline with
            // white and the text with MyRankColor. For example, at rank 2 it still shows
            // frame_rank_2.
            if (data.userId == LordaNia.PlayerDataManager.UserId)
            {
                //自分用ランキングバーの設定
                SetTextFrameColor(IdolUtils.WHITE);
                SeteTextColor(HomeUISettings.MyRankColor);
            }

            mRankLabel.SetText(LordaNia.SystemDialogTable.FormatWith(LordaNia.SYSTEM_DIALOG_ID.RANKING_001, data.rank));

            // A rank of 0 or less replaces the formatted rank with the RANKING_002 message.
            if (data.rank <= 0)
            {
                mRankLabel.SetText(LordaNia.SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.RANKING_002));
            }

            mPointLabel.SetText(LordaNia.SystemDialogTable.FormatWith(LordaNia.SYSTEM_DIALOG_ID.RANKING_003, data.point));

            mUserName.SetText(data.userName);

            mGroupName.SetText(data.groupName);
        }

        //追加制作したメソッド(フレーム用)
        private void SetTextFrameColor(UnityEngine.Color32 color)
        {
            mRankLabel.SetOutlineColor(color);
            mUserName.SetOutlineColor(color);
            mGroupName.SetOutlineColor(color);
            mSeparator.SetOutlineColor(color);
        }


        //追加制作したメソッド(文字用)
        private void SeteTextColor(UnityEngine.Color32 color)
        {
            mRankLabel.SetColor(color);
            mUserName.SetColor(color);
            mGroupName.SetColor(color);
            mSeparator.SetColor(color);
        }
    }
}

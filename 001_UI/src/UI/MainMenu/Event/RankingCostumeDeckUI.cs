/*
 * Shows a read-only view of another player's ranking costume deck: their rank bar, three uniform
 * cards (tops, bottoms, shoes) and three character slots, each with head, face and back accessory
 * cards. Open(info, userId) requests the detail from the server, the detail is converted to
 * DispData, and Open(DispData) fills the widgets and opens the window. The server detail arrives
 * through a notify handler that stores it in mDetailData; the get-detail response handler then
 * opens from that stored value. So the notify must come before the response. Repeat requests for
 * the same event and user reuse the stored detail without going to the server.
 */
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using System.Linq;
using UnityEngine;

namespace UI.MainMenu.Event
{
    // ランキング述べ面子
    public sealed class RankingCostumeDeckUI
    {
        /// <summary>
        /// Display-ready snapshot of one ranked player: rank, points, identity, the three uniform
        /// pieces (any may be null) and the per-character data, in the order the character slots
        /// show them.
        /// </summary>
        public sealed class DispData
        {
            public DispData(
                int _rank,
                int _point,
                uint _userId,
                string _userName,
                string _groupName,
                LordaNia.CostumeData _tops,
                LordaNia.CostumeData _bottoms,
                LordaNia.CostumeData _shoes,
                RankingCostumeDeckUI.CharacterDispData[] _charaDataList)
            {
                rank = _rank;
                point = _point;
                userId = _userId;
                userName = _userName;
                groupName = _groupName;
                tops = _tops;
                bottoms = _bottoms;
                shoes = _shoes;
                charaDataList = _charaDataList;
            }

            public int rank { get; private set; }
            public int point { get; private set; }
            public uint userId { get; private set; }
            public string userName { get; private set; }
            public string groupName { get; private set; }
            public LordaNia.CostumeData tops { get; private set; }
            public LordaNia.CostumeData bottoms { get; private set; }
            public LordaNia.CostumeData shoes { get; private set; }
            public RankingCostumeDeckUI.CharacterDispData[] charaDataList { get; private set; }
        }

        /// <summary>
        /// Character id, deck position and up to three accessories for one character slot; an
        /// accessory is null when absent or unknown to the costume master table.
        /// </summary>
        public sealed class CharacterDispData
        {
            public CharacterDispData(
                int _charaId,
                POSITION_TYPE _postion,
                LordaNia.CostumeData _head,
                LordaNia.CostumeData _face,
                LordaNia.CostumeData _back)
            {
                charaId = _charaId;
                positon = _postion;
                head = _head;
                face = _face;
                back = _back;

                // Keeps each accessory only if its costume id exists in CostumeTable.Items,
                // otherwise nulls it, so the cards never get a costume the master table cannot
                // describe.
                if (null != head) head = ArrayExtensions.Exists<LordaNia.CostumeMst>(LordaNia.CostumeTable.Items, (System.Predicate<LordaNia.CostumeMst>)(item => item.CostumeId == (long)head.costume_id)) ? head : null;
                if (null != face) face = ArrayExtensions.Exists<LordaNia.CostumeMst>(LordaNia.CostumeTable.Items, (System.Predicate<LordaNia.CostumeMst>)(item => item.CostumeId == (long)face.costume_id)) ? face : null;
                if (null != back) back = ArrayExtensions.Exists<LordaNia.CostumeMst>(LordaNia.CostumeTable.Items, (System.Predicate<LordaNia.CostumeMst>)(item => item.CostumeId == (long)back.costume_id)) ? back : null;
            }

            /// <summary>
            /// Picks the first costume of each accessory type (HEADACC, FACEACC, BACKACC) from the
            /// array; entries whose id is not in CostumeTable are skipped, and a type with no match
            /// gives null.
            /// </summary>
            public CharacterDispData(
                int _charaId,
                POSITION_TYPE _postion,
                LordaNia.CostumeData[] _accessories)
                : this(
                    _charaId,
                    _postion,
                    _accessories.Find(costume => null != CostumeTable.Find(costume.CostumeId) && COSTUME_TYPE.HEADACC == CostumeTable.Find(costume.CostumeId).CostumeType),
                    _accessories.Find(costume => null != CostumeTable.Find(costume.CostumeId) && COSTUME_TYPE.FACEACC == CostumeTable.Find(costume.CostumeId).CostumeType),
                    _accessories.Find(costume => null != CostumeTable.Find(costume.CostumeId) && COSTUME_TYPE.BACKACC == CostumeTable.Find(costume.CostumeId).CostumeType))
            {
            }
            public int charaId { get; private set; }
            public POSITION_TYPE positon  { get; private set; }
            public LordaNia.CostumeData head { get; private set; }
            public LordaNia.CostumeData face { get; private set; }
            public LordaNia.CostumeData back { get; private set; }
        }
        /// <summary>
        /// Widgets for one character slot; the long-press handlers read mData when pressed, so they
        /// always follow the most recent Setup.
        /// </summary>
        private sealed class CharacterInfoUI
        {
            public CharacterInfoUI(GameObject gameObject, string path) : this(gameObject.FindGameObjectWithLog(path)) { }
            public CharacterInfoUI(GameObject gameObject)
            {
                mPositionFrame = new NullableSpriteUI(gameObject);
                mIcon = new NullableSpriteUI(gameObject, "Icon");
                mPosition = new NullableLabelUI(gameObject, "Postion");

                mHead      = new CostumeCardUI(gameObject, "Accessories/Head");
                mFace      = new CostumeCardUI(gameObject, "Accessories/Face");
                mBack      = new CostumeCardUI(gameObject, "Accessories/Back");

                mHead.mLongPressed = () => { if (null != mData.head)      CostumeDetailDialogManager.OpenFromCostumeData(mData.head); };
                mFace.mLongPressed = () => { if (null != mData.face)      CostumeDetailDialogManager.OpenFromCostumeData(mData.face); };
                mBack.mLongPressed = () => { if (null != mData.back)      CostumeDetailDialogManager.OpenFromCostumeData(mData.back); };
            }

            public void Setup(RankingCostumeDeckUI.CharacterDispData data)
            {
                mData = data;

                mIcon   .SetSpriteNameAndSnap(GetIconSpriteName(data.charaId));
                mPosition  .SetText(PositionTypeParseExtensions.ToComment(data.positon));

                // The centre character gets a distinct frame sprite; every other position uses the
                // normal name frame.
                mPositionFrame.SetSpriteName(data.positon == POSITION_TYPE.CENTER ? "frame_center" : "costume_name_frame");
                
                mHead     .SetData(null == data.head      ? null : new LordaNia.CostumeDataWithMst(data.head     ));
                mFace     .SetData(null == data.face      ? null : new LordaNia.CostumeDataWithMst(data.face     ));
                mBack     .SetData(null == data.back      ? null : new LordaNia.CostumeDataWithMst(data.back     ));
            }

            private string GetIconSpriteName(int id)
            {
                return SpriteName.LiveMenuUI.get_chara_icon(CharacterSpriteAtlasManager.GetCharaName(id));
            }


            readonly NullableSpriteUI mPositionFrame;
            readonly NullableSpriteUI mIcon;
            readonly NullableLabelUI mPosition;
            readonly CostumeCardUI mHead;
            readonly CostumeCardUI mFace;
            readonly CostumeCardUI mBack;
            RankingCostumeDeckUI.CharacterDispData mData;
            
        }

        const int CHARACTER_INFO_MAX_NUM = 3;

        /// <summary>
        /// Expects a hierarchy of Base, then Base/Panel (rank bar, Character0..2, OkButton), then
        /// Panel/CostumeWindow (Tops, Bottoms, Shoes).
        /// </summary>
        public RankingCostumeDeckUI(GameObject gameObject,string path) : this(gameObject.FindGameObject(path)) { }
        public RankingCostumeDeckUI(GameObject gameObject)
        {
            var baseObj      = gameObject.FindGameObjectWithLog("Base");
            var panelObj     = baseObj.FindGameObjectWithLog("Panel");
            // ウィンドウのステータス
            var windowObj    = panelObj.FindGameObjectWithLog("CostumeWindow");

            mOpener     = baseObj.GetComponentWithLog<WindowOpenCloseBehaviour>();
            mBar        = new RankingBarUI(panelObj, "RankingBar");
            mTops       = new CostumeCardUI(windowObj, "Tops");
            mBottoms    = new CostumeCardUI(windowObj, "Bottoms");
            mShoes      = new CostumeCardUI(windowObj, "Shoes");

            // Long-press opens the costume detail dialog for the piece currently shown; empty
            // cards do nothing.
            mTops.mLongPressed = () => { if (null != mDispData.tops)      CostumeDetailDialogManager.OpenFromCostumeData(mDispData.tops); };
            mBottoms.mLongPressed = () => { if (null != mDispData.bottoms)      CostumeDetailDialogManager.OpenFromCostumeData(mDispData.bottoms); };
            mShoes.mLongPressed = () => { if (null != mDispData.shoes)      CostumeDetailDialogManager.OpenFromCostumeData(mDispData.shoes); };

            mCharaInfoList      = new CharacterInfoUI[CHARACTER_INFO_MAX_NUM];
            // Slot index maps to child name, e.g. index 2 binds "Panel/Character2".
            CHARACTER_INFO_MAX_NUM.Times(index => mCharaInfoList[index] = new CharacterInfoUI(baseObj, "Panel/Character{0}".FormatWith(index)));

            var okButtonUI = new NullableLabelButtonUI(baseObj, "Panel/OkButton");
            okButtonUI.mClicked = () => mOpener.Close();
        }
        
        public void Open(
                EventInfo info,
                UInt32 userId)
        {
            // The cache key is event type, event id and user id; a match reopens the stored detail
            // instead of sending another request.
            if (info.event_type == mEventInfo.event_type && 
                info.event_id == mEventInfo.event_id && 
                userId == mUserId)
            {
                Open(mDetailData);
                return;
            }
            
            mEventInfo = info;
            mUserId = userId;

            // 詳細データ通知
            GameClientProtocol.clear_recv_notify_ranking_data_r();
            GameClientProtocol.recv_notify_ranking_data_r += delegate(
                GameClientProtocol.JsonRecvParamNotifyRankingDataR result)
            {
                mDetailData= result.ranking_data_detail;
            };

            // 詳細データ取得
            GameClientProtocol.recv_get_ranking_detail_r += delegate(
                GameClientProtocol.JsonRecvParamGetRankingDetailR result)
            {
                Open(mDetailData);
            };
            GameClientProtocol.send_get_ranking_detail(
                info.event_type, info.event_id, userId);
        }

        /// <summary>
        /// Converts server detail into DispData, building the character slots in centre, right,
        /// left order. Each character's deck entry is found by position, so deck_char_list must
        /// hold one entry for each of the three positions.
        /// </summary>
        public void Open(
                LordaNia.RankingDataDetail data)
        {
            var centerCharaData = data.deck_data.deck_char_list.Find(item => item.PositionType == POSITION_TYPE.CENTER);
            var rightCharaData = data.deck_data.deck_char_list.Find(item => item.PositionType == POSITION_TYPE.RIGHT);
            var leftCharaData = data.deck_data.deck_char_list.Find(item => item.PositionType == POSITION_TYPE.LEFT);
            var charaData = new CharacterDispData[] {
                new CharacterDispData(
                    centerCharaData.CharId,
                    centerCharaData.PositionType,
                    System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(data.costume_list,costumeData =>
                        ArrayExtensions.Exists(centerCharaData.costume_uniq_id_list,uniqId => uniqId == (long)costumeData.CostumeUniqId)))
                ),
                new CharacterDispData(
                    rightCharaData.CharId,
                    rightCharaData.PositionType,
                    System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(data.costume_list,costumeData =>
                        ArrayExtensions.Exists(rightCharaData.costume_uniq_id_list,uniqId => uniqId == (long)costumeData.CostumeUniqId)))
                ),
                new CharacterDispData(
                    leftCharaData.CharId,
                    leftCharaData.PositionType,
                    System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(data.costume_list,costumeData =>
                        ArrayExtensions.Exists(leftCharaData.costume_uniq_id_list,uniqId => uniqId == (long)costumeData.CostumeUniqId)))
                ),
            };

            // 制服は個数固定（例外処理なし）
            Open(new DispData(
                data.Rank,data.EventPoint,
                data.user_id, data.user_name, data.group_name,
                ArrayExtensions.Find(data.costume_list, costume => null != CostumeTable.Find(costume.CostumeId) && COSTUME_TYPE.TOP     == CostumeTable.Find(costume.CostumeId).CostumeType),
                ArrayExtensions.Find(data.costume_list, costume => null != CostumeTable.Find(costume.CostumeId) && COSTUME_TYPE.BOTTOM  == CostumeTable.Find(costume.CostumeId).CostumeType),
                ArrayExtensions.Find(data.costume_list, costume => null != CostumeTable.Find(costume.CostumeId) && COSTUME_TYPE.SHOE    == CostumeTable.Find(costume.CostumeId).CostumeType),
                charaData
            ));
        }

        /// <summary>
        /// Fills every widget from the display data and then opens the window; a null uniform piece
        /// clears its card.
        /// </summary>
        public void Open(DispData data)
        {
            mDispData = data;
            mBar.Setup(new RankingBarUI.DispData(data.rank, data.point, data.userName, data.groupName, data.userId));
            mTops.SetData(null == mDispData.tops      ? null : new LordaNia.CostumeDataWithMst(mDispData.tops     ));
            mBottoms.SetData(null == mDispData.bottoms   ? null : new LordaNia.CostumeDataWithMst(mDispData.bottoms  ));
            mShoes.SetData(null == mDispData.shoes     ? null : new LordaNia.CostumeDataWithMst(mDispData.shoes    ));

            data.charaDataList.ForEach((charaData, index) =>
            {
                // Only CHARACTER_INFO_MAX_NUM slots exist, so entries past index 2 are ignored.
                if(CHARACTER_INFO_MAX_NUM <= index) return;

                mCharaInfoList[index].Setup(charaData);
            });

            mOpener.Open();
        }
        
        readonly WindowOpenCloseBehaviour mOpener;
        readonly RankingBarUI mBar;
        readonly Common.UI.CostumeCardUI mTops;
        readonly Common.UI.CostumeCardUI mBottoms;
        readonly Common.UI.CostumeCardUI mShoes;
        readonly CharacterInfoUI[] mCharaInfoList;
        RankingCostumeDeckUI.DispData mDispData;
        
        /// <summary>
        /// Key of the last request, compared in Open; it starts as a default EventInfo and user id
        /// 0.
        /// </summary>
        EventInfo mEventInfo = new EventInfo();
        UInt32 mUserId;

        /// <summary>
        /// Detail from the last notify, reused when the same event and user are opened again.
        /// </summary>
        LordaNia.RankingDataDetail mDetailData = null;
    }

}

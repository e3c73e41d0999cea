/*
 * Shows the costume-book detail dialog for one costume. Open looks up the costume and its two
 * skills in the master tables, flattens them into a CostumeBookDetailUIData, writes every label
 * through SetDisp, and then activates the object and starts the window's open animation. The
 * dialog starts inactive. On close it first raises mClosed and then deactivates itself. The two
 * skill buttons open skill dialogs and are grayed out when their skill ID is 0.
 */
using SydeRel;
using Common.UI;
using LordaNia;
using UnityEngine;

namespace UI.SubMenu
{
    /// <summary>
    /// 衣装図鑑詳細表示UIデータ。
    /// </summary>
    public sealed class CostumeBookDetailUIData
    {
        /// <summary>衣装ID</summary>
        public readonly int mCostumeId;

        /// <summary>NO</summary>
        public readonly int mCostumeNumber;

        /// <summary>名前</summary>
        public readonly string mCostumeName;

        /// <summary>コスト</summary>
        public readonly int mCost;

        /// <summary>属性</summary>
        public readonly string mElement;

        /// <summary>アピール</summary>
        public readonly int mApeal;

        /// <summary>アクセントスキル</summary>
        public readonly string mAccentSkill;

        /// <summary>バーストスキル</summary>
        public readonly string mBurstSkill;

        /// <summary>コメント</summary>
        public readonly string mComment;

        /// <summary>アクセントスキルID</summary>
        public readonly int mAccentSkillId;

        /// <summary>バーストスキルID</summary>
        public readonly int mBurstSkillId;

        /// <summary>希少性</summary>
        public readonly string mRarerity;

        /// <summary>
        /// 衣装図鑑詳細表示UIデータを生成します。
        /// </summary>
        /// <param name="costumeId">衣装ID</param>
        /// <param name="costumeNumber">NO</param>
        /// <param name="costumeName">名前</param>
        /// <param name="cost">コスト</param>
        /// <param name="element">属性</param>
        /// <param name="apeal">アピール</param>
        /// <param name="accentSkill">アクセントスキル</param>
        /// <param name="burstSkill">バーストスキル</param>
        /// <param name="comment">コメント</param>
        /// <param name="accentSkillId">アクセントスキルID</param>
        /// <param name="burstSkillId">バーストスキルID</param>
        /// <param name="rarerity">希少性</param>
        public CostumeBookDetailUIData(int costumeId, int costumeNumber, string costumeName, int cost, string element, int apeal, string accentSkill, string burstSkill, string comment, int accentSkillId, int burstSkillId, string rarerity)
        {
            // All twelve values are stored as given; the element and rarity are already display
            // text by the time they arrive.
            this.mCostumeId = costumeId;
            this.mCostumeNumber = costumeNumber;
            this.mCostumeName = costumeName;
            this.mCost = cost;
            this.mElement = element;
            this.mApeal = apeal;
            this.mAccentSkill = accentSkill;
            this.mBurstSkill = burstSkill;
            this.mComment = comment;
            this.mAccentSkillId = accentSkillId;
            this.mBurstSkillId = burstSkillId;
            this.mRarerity = rarerity;
        }
    }

    /// <summary>
    /// 衣装図鑑詳細表示UI。
    /// </summary>
    public sealed class CostumeBookDetailUI
    {
        /// <summary>ゲームオブジェクト</summary>
        private readonly GameObject mGameObject;

        /// <summary>ウィンドウ開閉</summary>
        private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

        /// <summary>NO表示UI</summary>
        private readonly LabelUI mCostumeNumberLabelUI;

        /// <summary>名前表示UI</summary>
        private readonly LabelUI mCostumeNameLabelUI;

        /// <summary>コスト表示UI</summary>
        private readonly LabelUI mCostLabelUI;

        /// <summary>属性表示UI</summary>
        private readonly LabelUI mElementLabelUI;

        /// <summary>アピール表示UI</summary>
        private readonly LabelUI mApealLabelUI;

        /// <summary>アクセントスキル名表示UI</summary>
        private readonly LabelUI mAccentSkillLabelUI;

        /// <summary>バーストスキル名表示UI</summary>
        private readonly LabelUI mBurstSkillLabelUI;

        /// <summary>コメント表示UI</summary>
        private readonly LabelUI mCommentLabelUI;
        
        /// <summary>レアリティUI</summary>
        private readonly LabelUI mRarerity;

        /// <summary>衣装カードUI</summary>
        private readonly CostumeCardUI mCostumeCard;

        /// <summary>OKボタンUI</summary>
        private readonly WidgetUI mOkButtonUI;

        /// <summary>閉じるボタンUI</summary>
        private readonly WidgetUI mCloseButtonUI;

        /// <summary>詳細ボタンUI</summary>
        private readonly LabelButtonUI mAccentSkillDetailButtonUI;

        /// <summary>詳細ボタンUI</summary>
        private readonly LabelButtonUI mBurstSkillDetailButtonUI;

        /// <summary>閉じられたら</summary>
        public System.Action mClosed { private get; set; }

        /// <summary>
        /// 衣装図鑑詳細表示UIを生成します。
        /// </summary>
        /// <param name="gameObject">親となるゲームオブジェクト</param>
        /// <param name="name">ゲームオブジェクト名</param>
        public CostumeBookDetailUI(GameObject gameObject, string name)
        {
            // Unlike the other UIs, this one has only the name-based constructor, and it resolves
            // the child itself.
            this.mGameObject = gameObject.FindGameObjectWithLog(name);
            var baseGameObject = this.mGameObject.FindGameObjectWithLog("Base");
            var attributeBaseGameObject = baseGameObject.FindGameObjectWithLog("AttributeBase");

            this.mWindowOpenCloseBehaviour = baseGameObject.GetComponentWithLog<WindowOpenCloseBehaviour>();
            this.mCostumeNumberLabelUI = new LabelUI(baseGameObject, "CostumeNumber");
            this.mCostumeNameLabelUI = new LabelUI(baseGameObject, "CostumeName/Text");
            this.mCostLabelUI = new LabelUI(attributeBaseGameObject, "Cost");
            this.mElementLabelUI = new LabelUI(attributeBaseGameObject, "Element");
            this.mApealLabelUI = new LabelUI(attributeBaseGameObject, "Apeal");
            this.mAccentSkillLabelUI = new LabelUI(baseGameObject, "AccentSkillFrame/Text");
            this.mBurstSkillLabelUI = new LabelUI(baseGameObject, "BurstSkillTitle/Text");
            this.mCommentLabelUI = new LabelUI(baseGameObject, "Comment/Text");
            this.mRarerity = new LabelUI(baseGameObject, "Rarerity/Text");
            this.mOkButtonUI = new WidgetUI(baseGameObject, "OkButton");
            this.mCloseButtonUI = new WidgetUI(baseGameObject, "CloseButton");
            this.mAccentSkillDetailButtonUI = new LabelButtonUI(baseGameObject, "AccentSkillDetailButton");
            this.mBurstSkillDetailButtonUI = new LabelButtonUI(baseGameObject, "BurstSkillDetailButton");
            this.mCostumeCard = new CostumeCardUI(baseGameObject, "CostumeCardUI");
            // The comment label is set to 528 wide, allows any number of lines (0) and uses 4 as
            // line spacing, so multi-line comments from GetAdjustComment wrap inside the frame.
            this.mCommentLabelUI.SetLocalPositionY(-2f);
            this.mCommentLabelUI.SetWidth(528);
            this.mCommentLabelUI.SetSpacingY(4);
            this.mCommentLabelUI.SetMaxLineCount(0);
            // Both handlers go on the same event: mClosed is raised first, and only then is the
            // object deactivated.
            this.mWindowOpenCloseBehaviour.mClosed += () => this.mClosed.Call();
            this.mWindowOpenCloseBehaviour.mClosed += () => this.mGameObject.SetActive(false);
            // Both OK and close are refused while the window is not idle, which keeps a close from
            // starting in the middle of the open animation.
            this.mOkButtonUI.mCanClick += () => this.mWindowOpenCloseBehaviour.IsIdle;
            this.mCloseButtonUI.mCanClick += () => this.mWindowOpenCloseBehaviour.IsIdle;
            this.mOkButtonUI.mClicked += () => this.Close();
            this.mCloseButtonUI.mClicked += () => this.Close();
            this.mCostumeCard.SetDrawType(CostumeCardDrawType.COST);
            // The dialog starts hidden; Open activates it before it plays the open animation.
            this.mGameObject.SetActive(false);
            // This call runs once for each dialog built, with the argument 0.
            PlayerDataManager.SetCostumeRecord(0);
        }

        /// <summary>
        /// 表示をセットします。
        /// </summary>
        /// <param name="data">表示データ</param>
        public void SetDisp(CostumeBookDetailUIData data)
        {
            this.mCostumeCard.SetDataFromId(data.mCostumeId);
            // String concatenation gives, for example, "No.12" for costume number 12.
            this.mCostumeNumberLabelUI.SetText("No." + data.mCostumeNumber);
            this.mCostumeNameLabelUI.SetText(data.mCostumeName);
            this.mCostLabelUI.SetText(data.mCost);
            this.mElementLabelUI.SetText(data.mElement);
            this.mApealLabelUI.SetText(data.mApeal);
            this.mAccentSkillLabelUI.SetText(data.mAccentSkill);
            this.mBurstSkillLabelUI.SetText(data.mBurstSkill);
            this.mCommentLabelUI.SetText(data.mComment);
            this.mRarerity.SetText(data.mRarerity);
            // An ID of 0 grays out the matching button. Its click handler is still replaced, so it
            // always points at the data shown last.
            this.mAccentSkillDetailButtonUI.SetGrayOut(data.mAccentSkillId == 0);
            // The handlers are assigned with = rather than +=, so repeated SetDisp calls do not
            // stack old skill IDs.
            this.mAccentSkillDetailButtonUI.mClicked = () =>
            {
                SkillDetailDialogManager.OpenAccentSkill(data.mAccentSkillId, 1);
            };
            this.mBurstSkillDetailButtonUI.SetGrayOut(data.mBurstSkillId == 0);
            this.mBurstSkillDetailButtonUI.mClicked = () =>
            {
                SkillDetailDialogManager.OpenBurstSkill(data.mBurstSkillId, 1);
            };
        }

        /// <summary>
        /// 衣装図鑑詳細表示UIを開きます。
        /// </summary>
        /// <param name="costumeId">衣装ID</param>
        public void Open(int costumeId)
        {
            // The costume must exist in the table, because its fields are read with no null check.
            // Both skill lookups use the costume's IDs, including an ID of 0.
            var costumeMst = CostumeTable.Find(costumeId);
            var accentSkillMst = AccentSkillTable.Find(costumeMst.AccentSkillId);
            var burstSkillMst = BurstSkillTable.Find(costumeMst.BurstSkillId);
            var data = new CostumeBookDetailUIData(
                costumeMst.CostumeId,
                costumeMst.Number,
                costumeMst.Name,
                costumeMst.Cost,
                costumeMst.AttributeType.ToComment(),
                costumeMst.Appeal,
                accentSkillMst.Name,
                burstSkillMst.Name,
                GetAdjustComment(costumeMst.Comment),
                costumeMst.AccentSkillId,
                costumeMst.BurstSkillId,
                costumeMst.RarityType.ToText());
            // Labels are filled before the object is activated, so the dialog never appears with
            // stale text.
            this.SetDisp(data);
            this.mGameObject.SetActive(true);
            this.mWindowOpenCloseBehaviour.Open();
        }

        /// <summary>
        /// 閉じます。
        /// </summary>
        private void Close()
        {
            this.mWindowOpenCloseBehaviour.Close();
        }

        /// <summary>
        /// コメントを調整して取得します。
        /// </summary>
        /// <param name="comment">コメント</param>
        /// <returns>コメント</returns>
        private string GetAdjustComment(string comment)
        {
            // Every "<br>" becomes a newline, for example "Red<br>dress" becomes "Red\ndress". The
            // comment must not be null, or Replace throws.
            var adjustComment = comment.Replace("<br>", "\n");
            return adjustComment;
        }
    }
}

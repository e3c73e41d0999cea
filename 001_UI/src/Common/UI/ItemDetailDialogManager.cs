/*
 * Shows one modal panel describing a single item: its icon, name and description text, and each
 * Open overload turns its own kind of item data into the arguments of Open. Init must run once
 * first, because it finds the child widgets and wires the buttons and the open/close behaviour
 * events that every Open relies on. Open activates the panel and starts opening, and both buttons
 * only request Close. When closing finishes, the panel is deactivated, and the callback stored by
 * the latest Open runs once and is then cleared.
 */
namespace Common.UI
{
  using System;
  using global::UI;
  using UnityEngine;
  using SydeRel;
  using LordaNia;


  /// <summary>
  ///<para>アイテム詳細ダイアログ </para>
  /// </summary>
  public static class ItemDetailDialogManager
  {
    private static GameObject mGameObject;
    /// <summary>
    /// Drives the open and close animation; its IsIdle state gates both buttons, and its events
    /// switch the panel's active state.
    /// </summary>
    private static WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
    private static ItemIconUI mItemIconUI;
    private static LabelUI mItemNameLabelUI;
    private static LabelUI mHaveCountLabelUI;
    private static LabelUI mCommentLabelUI;
    private static WidgetUI mOkButtonUI;
    private static WidgetUI mCloseButtonUI;

    // 閉じる時に実行される
    private static Action mClosed;

    public static void Init(GameObject gameObject, string name)
    {
      mGameObject = gameObject.FindGameObjectWithLog(name);

      var baseObject = mGameObject.FindGameObjectWithLog("Base");
      // 開閉処理
      mWindowOpenCloseBehaviour = baseObject.GetComponentWithLog<WindowOpenCloseBehaviour>();

      mItemIconUI = new ItemIconUI(baseObject, "ItemIcon");
      mItemNameLabelUI = new LabelUI(baseObject, "ItemNameText");
      mHaveCountLabelUI = new LabelUI(baseObject, "ItemCountText");
      mCommentLabelUI = new LabelUI(baseObject, "ItemEffectText");
      mOkButtonUI = new WidgetUI(baseObject, "OkButton");
      mCloseButtonUI = new WidgetUI(baseObject, "CloseButton");

      // A fixed x position and width for the description label, applied once here rather than on
      // every Open.
      mCommentLabelUI.SetLocalPositionX(-226);
      mCommentLabelUI.SetWidth(459);

      // 持ってる数は非表示
      mHaveCountLabelUI.SetActive(false);

      // A click counts only while the open/close behaviour reports IsIdle, so no Close is
      // requested mid-transition.
      mOkButtonUI.mCanClick += () => { return mWindowOpenCloseBehaviour.IsIdle; };
      mCloseButtonUI.mCanClick += () => { return mWindowOpenCloseBehaviour.IsIdle; };

      mCloseButtonUI.mClicked = delegate ()
      {
        mWindowOpenCloseBehaviour.Close();
      };

      mOkButtonUI.mClicked = delegate ()
      {
        mWindowOpenCloseBehaviour.Close();
      };

      // 閉じ終わったら非アクティブにしておく
      mWindowOpenCloseBehaviour.mClosed += () => mGameObject.SetActive(false);

      // 開く前にアクティブにしておく
      mWindowOpenCloseBehaviour.mOpenStart += () => mGameObject.SetActive(true);

      // 閉じ終わったらコールバックを実行してクリアする
      mWindowOpenCloseBehaviour.mClosed += () =>
      {
        // Clearing after the call limits a callback to one close; a later Open without a callback
        // leaves it null.
        mClosed.Call();
        mClosed = null;
        mGameObject.SetActive(false);
      };

      // Starts hidden until the first Open.
      mGameObject.SetActive(false);
    }

    public static void OpenFromDataWithMst(ItemDataWithMst itemDataWithMst, Action onClosed = null)
    {
      Open(itemDataWithMst.ItemType, itemDataWithMst.ItemId, itemDataWithMst.Name, itemDataWithMst.ItemCount, itemDataWithMst.Desc, onClosed);
    }

    /// <summary>
    /// itemIdから直接マスター検索して表示する場合は処理が複雑になるのでアイテムリストメソッドを利用する
    /// </summary>
    public static void OpenFromId(int itemId, Action onClosed = null)
    {
      var items = ItemListManager.GetItemDataWithMst(itemId);
      // Only the first entry is shown, so the list must hold at least one item for this id.
      OpenFromDataWithMst(items[0], onClosed);
    }

    public static void OpenFromGetItemData(GetItemData data, Action onClosed = null)
    {
      OpenFromMst(data.ItemType, ItemTable.Find(data.ItemId), onClosed);
    }

    public static void OpenFromMst(ITEM_TYPE itemType, ItemMst itemMst, Action onClosed = null)
    {
      // Master data carries no owned count, so 0 is passed; Init has hidden the count label
      // anyway.
      Open(itemType, itemMst.ItemId, itemMst.Name, 0, itemMst.Desc, onClosed);
    }

    public static void OpenFromItemData(ItemData itemData, Action onClosed = null)
    {
      var mst = ItemTable.Find(itemData.ItemId);
      Open(itemData.ItemType, itemData.ItemId, mst.Name, 0, mst.Desc, onClosed);
    }

    public static void OpenFromItemData(int itemId, ITEM_TYPE type, Action onClosed = null)
    {
      // Currency types and NON open nothing, and onClosed is then never called.
      if (type == ITEM_TYPE.NON || type == ITEM_TYPE.FREE_MONEY || type == ITEM_TYPE.PAY_MONEY || type == ITEM_TYPE.REAL_MONEY)
      {
        return;
      }
      // Wraps the id and type in a temporary ItemData so the master lookup in the other overload
      // can be reused.
      var item = new ItemData(0, (int)type, (uint)itemId, 0, 0, 0);
      OpenFromItemData(item, onClosed);
    }

    public static void Open(ITEM_TYPE itemType, int itemId, string name, int haveCount, string comment, Action onClosed = null)
    {
      // Activated here as well as in the open-start handler, so the panel is active before Open()
      // begins.
      mGameObject.SetActive(true);
      mWindowOpenCloseBehaviour.Open();
      mItemIconUI.SetupIcon(itemType, itemId);
      mItemNameLabelUI.SetText(name);
      mHaveCountLabelUI.SetText(haveCount);
      // <br> markup in the description becomes a newline before hyphenation is applied.
      mCommentLabelUI.SetTextJapaneseHyphenation(comment.Replace("<br>", "\n"));
      // Stored last; a second Open before the close finishes replaces the earlier callback, and
      // that one never runs.
      mClosed = onClosed;
    }
  }
}

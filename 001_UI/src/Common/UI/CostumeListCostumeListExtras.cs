/*
 * Builds and drives a dialog that filters a costume list by one costume type, one attribute or one
 * rarity. The constructor clones a template button once for each value, puts the clones in a grid
 * and wires each click. A click reports a new FilterDialogUIData through mClickedFilterButtonUI
 * and then closes the dialog. Open stores the current filter and highlights the matching buttons.
 * Clicking the value that is already selected reports an all-SIZEOF filter, which clears it. Every
 * reported filter has at most one of its three fields set.
 */
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using UI;
using UnityEngine;

namespace Common.UI
{
  /// <summary>
  /// An immutable filter choice. A field left at its SIZEOF default means that field does not
  /// filter anything, so the parameterless form means "no filter".
  /// </summary>
  public sealed class FilterDialogUIData
  {
    public readonly COSTUME_TYPE mCostumeType;
    public readonly ATTRIBUTE_TYPE mAttributeType;
    public readonly RARITY_TYPE mRarityType;

    public FilterDialogUIData(COSTUME_TYPE costumeType = COSTUME_TYPE.SIZEOF, ATTRIBUTE_TYPE attributeType = ATTRIBUTE_TYPE.SIZEOF, RARITY_TYPE rarityType = RARITY_TYPE.SIZEOF)
    {
      this.mCostumeType = costumeType;
      this.mAttributeType = attributeType;
      this.mRarityType = rarityType;
    }
  }

  public sealed class FilterDialogUI
  {
    private readonly GameObject mGameObject;
    private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
    private readonly UIGrid mUIGrid;
    private readonly WidgetUI mCloseButtonUI;

    /// <summary>
    /// Finds the child called name and builds the dialog on that object.
    /// </summary>
    public FilterDialogUI(GameObject gameObject, string name, bool isCreateCostume) : this(gameObject.FindGameObjectWithLog(name), isCreateCostume)
    {
    }

    /// <summary>
    /// Holds the filter passed to the last Open, and the click handlers read it to choose between
    /// selecting and clearing. Field initializers run before the constructor body, so this field is
    /// already set when the buttons compare against it there.
    /// </summary>
    private FilterDialogUIData mData = new FilterDialogUIData();
    /// <summary>
    /// The button maps are keyed by value so that Open can re-highlight the buttons. Dictionary.Add
    /// throws if a source list repeats a value.
    /// </summary>
    private readonly Dictionary<COSTUME_TYPE, NullableLabelButtonUI> mCostumeButtonUIList = new Dictionary<COSTUME_TYPE, NullableLabelButtonUI>();
    private readonly Dictionary<ATTRIBUTE_TYPE, LabelButtonUI> mAttributeButtonUIList = new Dictionary<ATTRIBUTE_TYPE, LabelButtonUI>();
    private readonly Dictionary<RARITY_TYPE, LabelButtonUI> mRarityButtonUIList = new Dictionary<RARITY_TYPE, LabelButtonUI>();

    public FilterDialogUI(GameObject gameObject, bool isCreateCostume)
    {
      this.mGameObject = gameObject;
      this.mWindowOpenCloseBehaviour = gameObject.GetComponentInChildrenWithLog<WindowOpenCloseBehaviour>();
      this.mUIGrid = gameObject.GetComponentInChildrenWithLog<UIGrid>();

      var baseObj = gameObject.FindGameObjectWithLog("Base");
      this.mCloseButtonUI = new WidgetUI(baseObj, "CloseButton");
      var buttonObj = baseObj.FindGameObjectWithLog("ButtonItem");

      // Hair gets no button. Each button is a clone of the ButtonItem template, parented to the
      // grid and given a reset local position so that Reposition can lay it out.
      LordaNia.CostumeTypeUtils.ListWithoutHair.ForEach(c =>
      {
        var obj = GameObjectUtils.InstantiateWithoutClone(buttonObj);
        obj.SafeSetParent(this.mUIGrid);
        obj.ResetLocalPosition();
        obj.name = c.ToName();
        var ui = new NullableLabelButtonUI(obj);
        ui.SetText(c.ToName());
        ui.mClicked = () =>
        {
          // Example: if mData.mCostumeType is TOP, clicking TOP reports an all-SIZEOF filter,
          // which clears it. Clicking BOTTOM instead reports costume BOTTOM with attribute and
          // rarity at SIZEOF, which drops any attribute or rarity filter that was set.
          var data = c == this.mData.mCostumeType ? new FilterDialogUIData() : new FilterDialogUIData(c);

          this.mClickedFilterButtonUI.Call(data);

          // mData is not updated here. The owner must pass the reported filter to the next Open so
          // that the highlight follows it.
          this.Close();
        };
        ui.SetSpriteNameByIsSelected(c == this.mData.mCostumeType);
        // Only the costume-type buttons depend on isCreateCostume. The attribute and rarity
        // buttons are never toggled here.
        ui.SetActive(isCreateCostume);
        this.mCostumeButtonUIList.Add(c, ui);
      });

      LordaNia.AttributeTypeUtils.ListWithoutNon.ForEach(c =>
      {
        var obj = GameObjectUtils.InstantiateWithoutClone(buttonObj);
        obj.SafeSetParent(this.mUIGrid);
        obj.ResetLocalPosition();
        obj.name = c.ToName();
        var ui = new LabelButtonUI(obj);
        ui.SetText(c.ToName());
        ui.mClicked = () =>
        {
          var data = c == this.mData.mAttributeType ? new FilterDialogUIData() : new FilterDialogUIData(attributeType: c);

          this.mClickedFilterButtonUI.Call(data);

          this.Close();
        };
        ui.SetSpriteNameByIsSelected(c == this.mData.mAttributeType);
        this.mAttributeButtonUIList.Add(c, ui);
      });

      LordaNia.RarirtyTypeUtils.mBaseList.ForEach(c =>
      {
        var obj = GameObjectUtils.InstantiateWithoutClone(buttonObj);
        obj.SafeSetParent(this.mUIGrid);
        obj.ResetLocalPosition();
        // Rarity buttons use the ToUpper text for both the object name and the label, where the
        // other groups use ToName.
        obj.name = c.ToUpper();
        var ui = new LabelButtonUI(obj);
        ui.SetText(c.ToUpper());
        ui.mClicked = () =>
        {
          var data = c == this.mData.mRarityType ? new FilterDialogUIData() : new FilterDialogUIData(rarityType: c);

          this.mClickedFilterButtonUI.Call(data);

          this.Close();
        };
        ui.SetSpriteNameByIsSelected(c == this.mData.mRarityType);
        this.mRarityButtonUIList.Add(c, ui);
      });

      // The template is hidden only after every clone has been made from it, and Reposition then
      // arranges the clones.
      buttonObj.SetActive(false);
      this.mUIGrid.Reposition();

      this.mCloseButtonUI.mClicked = this.Close;
      // These handlers keep the GameObject's active state in step with the window's opening and
      // closing events.
      this.mWindowOpenCloseBehaviour.mOpenStart += () => this.mGameObject.SetActive(true);
      this.mWindowOpenCloseBehaviour.mClosed += () => this.mGameObject.SetActive(false);
    }

    /// <summary>
    /// Only the owner can assign this. Every filter button click invokes it with the newly built
    /// filter.
    /// </summary>
    public Action<FilterDialogUIData> mClickedFilterButtonUI { private get; set; }

    /// <summary>
    /// Stores data for later click comparisons and highlights the one matching button in each
    /// group. It then activates the object and calls CompleteOpen.
    /// </summary>
    public void Open(FilterDialogUIData data)
    {
      this.mData = data;

      this.mCostumeButtonUIList.ForEach(c => c.Value.SetSpriteNameByIsSelected(data.mCostumeType == c.Key));
      this.mAttributeButtonUIList.ForEach(c => c.Value.SetSpriteNameByIsSelected(data.mAttributeType == c.Key));
      this.mRarityButtonUIList.ForEach(c => c.Value.SetSpriteNameByIsSelected(data.mRarityType == c.Key));

      this.mGameObject.SetActive(true);
      this.mWindowOpenCloseBehaviour.CompleteOpen();
    }

    /// <summary>
    /// Shared by the close button and every filter button. It deactivates the object and then calls
    /// CompleteClose.
    /// </summary>
    private void Close()
    {
      this.mGameObject.SetActive(false);
      this.mWindowOpenCloseBehaviour.CompleteClose();
    }
  }

  public static class FilterButtonUIExtensions
  {
    /// <summary>
    /// The selected and unselected states differ only by sprite name. This overload passes an extra
    /// null argument that the NullableLabelButtonUI overload does not take.
    /// </summary>
    public static void SetSpriteNameByIsSelected(this LabelButtonUI self, bool isSelected)
    {
      self.SetSpriteNameAndSnap(isSelected ? "button_0013" : "button_0008", null);
    }

    public static void SetSpriteNameByIsSelected(this NullableLabelButtonUI self, bool isSelected)
    {
      self.SetSpriteNameAndSnap(isSelected ? "button_0013" : "button_0008");
    }
  }
}

/*
 * Resolves which UI atlas and sprite name draw an item's icon, based on its ITEM_TYPE and, for
 * consumables, its master record from ItemTable. Consumable atlases are loaded per atlas id from a
 * path built from a zero-padded id. The currency, friend point and ticket types share one common
 * atlas, which is kept in a static field after its first load. Atlas lookup goes through
 * Loader.LoadUIAtlas with results delivered by callback, while sprite and frame names are returned
 * directly as strings, empty when nothing matches.
 */
namespace UI
{
  using System;
  using LordaNia;
  using UnityEngine;
  using SydeRel;

  public static class ItemAtlasManager
  {
    /// <summary>
    /// Both placeholders take the same folder name; for example, atlas id 12 gives Item_0012 and
    /// the path 2D/UI/Item/Item_0012/Item_0012.
    /// </summary>
    private const string ATLAS_PATH = "2D/UI/Item/{0}/{0}";
    private const string CARD_TYPE_COMMON = "Item_";
    private const string PAY_MONEY_SPRITE_NAME = "icon_star_big";
    private const string FREE_MONEY_SPRITE_NAME = "icon_coin_big";
    private const string FRIEND_POINT_SPRITE_NAME = "icon_friendpoint_big";
    private const string IC_TICKET_SPRITE_NAME = "icon_ic_ticket_big";

    private const string PAY_MONEY_SPRITE_NAME_SMALL = "icon_star";
    private const string FREE_MONEY_SPRITE_NAME_SMALL = "icon_coin";
    private const string FRIEND_POINT_SPRITE_NAME_SMALL = "icon_friendpoint";
    private const string IC_TICKET_SPRITE_NAME_SMALL = "icon_ic_ticket";

    /// <summary>
    /// Holds the common atlas once it is loaded, shared by the four non-consumable types handled
    /// below.
    /// </summary>
    private static UIAtlas mCommoUIAtlas = null;

    /// <summary>
    /// Forwards to the Action&lt;UIAtlas&gt; overload and echoes the type and id back with the
    /// atlas, letting a caller match a result to its request.
    /// </summary>
    public static void GetUIAtlas(ITEM_TYPE itemType, int itemId, Action<ITEM_TYPE, int, UIAtlas> onLoaded)
    {
      GetUIAtlas(itemType, itemId, (UIAtlas atlas) =>
      {
        onLoaded(itemType, itemId, atlas);
      });
    }

    public static void GetUIAtlas(ITEM_TYPE itemType, int itemId, Action<UIAtlas> onLoaded)
    {
      var path = string.Empty;
      switch (itemType)
      {
        case ITEM_TYPE.CONSUMABLE:
          ItemMst mst = ItemTable.Find(itemId);
          if (mst == null)
          {
            onLoaded.Call(null);
            return;
          }
          // D4 pads to at least four digits, so 7 becomes 0007, while ids above 9999 produce a
          // longer name.
          string cardType = ItemAtlasManager.CARD_TYPE_COMMON + string.Format("{0:D4}", mst.AtlasId);
          path = string.Format(ItemAtlasManager.ATLAS_PATH, cardType);
          break;
        case ITEM_TYPE.FREE_MONEY:
        case ITEM_TYPE.PAY_MONEY:
        case ITEM_TYPE.FRIEND_POINT:
        case ITEM_TYPE.TICKET:
          if (null != mCommoUIAtlas)
          {
            onLoaded.Call(mCommoUIAtlas);
            return;
          }
          // Appended after the caller's handler, so the cache fills right after the first caller
          // receives the atlas; requests made before that load finishes each start their own load.
          onLoaded += delegate (UIAtlas uiAtlas)
          {
            mCommoUIAtlas = uiAtlas;
          };
          path = "LocalData/2D/UI/CommonUI/Atlases/CommonUI";

          break;
        // NON neither loads nor calls onLoaded, so a caller waiting on it gets no result.
        case ITEM_TYPE.NON:
          return;
        case ITEM_TYPE.SET_ITEM:
        case ITEM_TYPE.PICTURE:
        case ITEM_TYPE.SIZEOF:
        default:
          // Unsupported types report null instead of loading anything.
          onLoaded.Call(null);
          return;
      }
      Loader.LoadUIAtlas(
        path,
        (UIAtlas uiAtlas) =>
        {
          onLoaded.Call(uiAtlas);
        }
      );
    }

    /// <summary>
    /// マスターからUIAtlasをロードする
    /// </summary>
    private static void GetUIAtlas(int atlasId, Action<UIAtlas> onLoaded)
    {
      string cardType = ItemAtlasManager.CARD_TYPE_COMMON + string.Format("{0:D4}", atlasId);
      string path = string.Format(ItemAtlasManager.ATLAS_PATH, cardType);

      Loader.LoadUIAtlas(
        path,
        (UIAtlas uiAtlas) =>
        {
          onLoaded.Call(uiAtlas);
        }
      );
    }

    /// <summary>
    /// The sprite name plays no part in loading; it is only passed back to the callback along with
    /// the atlas.
    /// </summary>
    public static void GetUIAtlas(string iconSpriteName, int atlasId, Action<string, int, UIAtlas> onLoaded)
    {
      GetUIAtlas(atlasId, (UIAtlas atlas) =>
      {
        onLoaded(iconSpriteName, atlasId, atlas);
      });
    }

    public static string GetSpriteName(ITEM_TYPE itemType, int itemId)
    {
      return GetBigIconSpriteName(itemType, itemId);
    }

    public static string GetBigIconSpriteName(ITEM_TYPE type, int id)
    {
      switch (type)
      {
        case ITEM_TYPE.PAY_MONEY:
          return ItemAtlasManager.PAY_MONEY_SPRITE_NAME;
        case ITEM_TYPE.FREE_MONEY:
          return ItemAtlasManager.FREE_MONEY_SPRITE_NAME;
        case ITEM_TYPE.FRIEND_POINT:
          return ItemAtlasManager.FRIEND_POINT_SPRITE_NAME;
        case ITEM_TYPE.TICKET:
          return ItemAtlasManager.IC_TICKET_SPRITE_NAME;
        case ITEM_TYPE.SET_ITEM:
        case ITEM_TYPE.PICTURE:
        case ITEM_TYPE.SIZEOF:
        default:
          return string.Empty;

        // NON also takes the master lookup here, whereas GetUIAtlas gives NON nothing.
        case ITEM_TYPE.CONSUMABLE:
        case ITEM_TYPE.NON:
          var item = ItemTable.Items.Find(c => c.ItemId == id);
          if (item == null) { return string.Empty; }
          return item.IconImg;
      }
    }

    /// <summary>
    /// id is ignored; only the fixed-name types have a small icon, and all others get an empty
    /// string.
    /// </summary>
    public static string GetSmallIconSpriteName(ITEM_TYPE type, int id = 0)
    {
      switch (type)
      {
        case ITEM_TYPE.PAY_MONEY:
          return ItemAtlasManager.PAY_MONEY_SPRITE_NAME_SMALL;
        case ITEM_TYPE.FREE_MONEY:
          return ItemAtlasManager.FREE_MONEY_SPRITE_NAME_SMALL;
        case ITEM_TYPE.FRIEND_POINT:
          return ItemAtlasManager.FRIEND_POINT_SPRITE_NAME_SMALL;
        case ITEM_TYPE.TICKET:
          return ItemAtlasManager.IC_TICKET_SPRITE_NAME_SMALL;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// itemType is not consulted; the frame comes from the master record for itemId alone, or is
    /// empty if no record exists.
    /// </summary>
    public static string GetFrameName(ITEM_TYPE itemType, int itemId)
    {
      var mst = ItemTable.Find(itemId);
      if (mst == null)
      {
        return string.Empty;
      }
      return mst.FrameImg;
    }
  }
}

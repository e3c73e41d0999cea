/*
 * Maps UI root component types to prefab paths under 2D/UI, both as public string constants and
 * through a lookup keyed by Type. Callers either use a constant directly or pass a component's
 * Type to GetPath, which reads the private dictionary built once when the class is first used.
 * Each dictionary entry pairs a type with one of the constants below, so a path is edited in one
 * place.
 */
using System;
using System.Collections.Generic;

public static class UIRootPrefabPath {
    /// <summary>
    /// Paths are relative, slash-separated and have no file extension. Because they are const, any
    /// code that uses them directly has the string compiled in: callers in other assemblies keep
    /// the old value until they are rebuilt, whereas GetPath returns this assembly's current value.
    /// </summary>
    public const string EnhancementUIRoot = "2D/UI/MainMenuUI/Prefabs/CombineUI/EnhancementUIRoot";

    public const string EvolutionUIRoot = "2D/UI/MainMenuUI/Prefabs/CombineUI/EvolutionUIRoot";

    public const string PictureEvolutionUIRoot = "2D/UI/MainMenuUI/Prefabs/CombineUI/PictureEvolutionUIRoot";

    public const string EventDetailUIRoot = "2D/UI/MainMenuUI/Prefabs/EventUI/EventDetailUIRoot";

    public const string EventRankingUIRoot = "2D/UI/MainMenuUI/Prefabs/EventUI/EventRankingUIRoot";

    public const string GachaEffectUIRoot = "2D/UI/MainMenuUI/Prefabs/GachaUI/GachaEffectUIRoot";

    /// <summary>
    /// Sub-menu prefabs sit directly under SubMenuUI/Prefabs, except item detail and the three shop
    /// sub-screens, which use the ItemDetail and ShopUI subfolders.
    /// </summary>
    public const string CharacterListUIRoot = "2D/UI/SubMenuUI/Prefabs/CharacterListUIRoot";

    public const string CostumeBookUIRoot = "2D/UI/SubMenuUI/Prefabs/CostumeBookUIRoot";

    public const string CostumeListUIRoot = "2D/UI/SubMenuUI/Prefabs/CostumeListUIRoot";

    public const string CreditUIRoot = "2D/UI/SubMenuUI/Prefabs/CreditUIRoot";

    public const string DataUIRoot = "2D/UI/SubMenuUI/Prefabs/DataUIRoot";

    public const string HelpUIRoot = "2D/UI/SubMenuUI/Prefabs/HelpUIRoot";

    public const string InviteUIRoot = "2D/UI/SubMenuUI/Prefabs/InviteUIRoot";

    public const string ItemDetailUIRoot = "2D/UI/SubMenuUI/Prefabs/ItemDetail/ItemDetailUIRoot";

    public const string ItemListUIRoot = "2D/UI/SubMenuUI/Prefabs/ItemListUIRoot";

    public const string LobiRecManageUIRoot = "2D/UI/SubMenuUI/Prefabs/LobiRecManageUIRoot";

    public const string OptionUIRoot = "2D/UI/SubMenuUI/Prefabs/OptionUIRoot";

    public const string PictureListUIRoot = "2D/UI/SubMenuUI/Prefabs/PictureListUIRoot";

    public const string PlayerInfoUIRoot = "2D/UI/SubMenuUI/Prefabs/PlayerInfoUIRoot";

    public const string PresentUIRoot = "2D/UI/SubMenuUI/Prefabs/PresentUIRoot";

    public const string SerialCodeUIRoot = "2D/UI/SubMenuUI/Prefabs/SerialCodeUIRoot";

    public const string ShopLineUpUIRoot = "2D/UI/SubMenuUI/Prefabs/ShopUI/ShopLineUpUIRoot";

    public const string ShopPayUIRoot = "2D/UI/SubMenuUI/Prefabs/ShopUI/ShopPayUIRoot";

    public const string ShopTicketLineUpUIRoot = "2D/UI/SubMenuUI/Prefabs/ShopUI/ShopTicketLineUpUIRoot";

    public const string ShopUIRoot = "2D/UI/SubMenuUI/Prefabs/ShopUIRoot";

    public const string StorySelectUIRoot = "2D/UI/SubMenuUI/Prefabs/StorySelectUIRoot";

    public const string UpdateInformationUIRoot = "2D/UI/SubMenuUI/Prefabs/UpdateInformationUIRoot";

    /// <summary>
    /// Keys are matched by exact runtime Type, so a subclass of a listed root is not found. The
    /// collection initializer calls Add for each pair, so a repeated type throws while the static
    /// field initializes and GetPath then fails with TypeInitializationException. The constants
    /// stay readable because const values do not need that initialization. The CostumeList and
    /// PictureList keys come from UI.MainMenu namespaces while their paths are under SubMenuUI, so
    /// the key's namespace does not determine the folder.
    /// </summary>
    private static readonly Dictionary<Type, string> mList = new Dictionary<Type, string> {
        { typeof(UI.MainMenu.Combine.Enhancement.EnhancementUIRoot), UIRootPrefabPath.EnhancementUIRoot },
        { typeof(UI.MainMenu.Combine.Evolution.EvolutionUIRoot), UIRootPrefabPath.EvolutionUIRoot },
        { typeof(UI.MainMenu.Combine.PictureEvolution.PictureEvolutionUIRoot), UIRootPrefabPath.PictureEvolutionUIRoot },
        { typeof(UI.MainMenu.Event.EventDetailUIRoot), UIRootPrefabPath.EventDetailUIRoot },
        { typeof(UI.MainMenu.Event.EventRankingUIRoot), UIRootPrefabPath.EventRankingUIRoot },
        { typeof(UI.MainMenu.Gacha.GachaEffectUIRoot), UIRootPrefabPath.GachaEffectUIRoot },
        { typeof(UI.SubMenu.CharacterListUIRoot), UIRootPrefabPath.CharacterListUIRoot },
        { typeof(UI.SubMenu.CostumeBookUIRoot), UIRootPrefabPath.CostumeBookUIRoot },
        { typeof(UI.MainMenu.CostumeList.CostumeListUIRoot), UIRootPrefabPath.CostumeListUIRoot },
        { typeof(UI.CreditUIRoot), UIRootPrefabPath.CreditUIRoot },
        { typeof(UI.SubMenu.DataUIRoot), UIRootPrefabPath.DataUIRoot },
        { typeof(UI.HelpUIRoot), UIRootPrefabPath.HelpUIRoot },
        { typeof(UI.InviteUIRoot), UIRootPrefabPath.InviteUIRoot },
        { typeof(UI.SubMenu.ItemDetail.ItemDetailUIRoot), UIRootPrefabPath.ItemDetailUIRoot },
        { typeof(UI.SubMenu.ItemListUIRoot), UIRootPrefabPath.ItemListUIRoot },
        { typeof(UI.SubMenu.LobiRecManageUIRoot), UIRootPrefabPath.LobiRecManageUIRoot },
        { typeof(UI.SubMenu.OptionUIRoot), UIRootPrefabPath.OptionUIRoot },
        { typeof(UI.MainMenu.PictureList.PictureListUIRoot), UIRootPrefabPath.PictureListUIRoot },
        { typeof(UI.SubMenu.PlayerInfo.PlayerInfoUIRoot), UIRootPrefabPath.PlayerInfoUIRoot },
        { typeof(UI.SubMenu.PresentUIRoot), UIRootPrefabPath.PresentUIRoot },
        { typeof(UI.SerialCodeUIRoot), UIRootPrefabPath.SerialCodeUIRoot },
        { typeof(UI.SubMenu.Shop.ShopLineUpUIRoot), UIRootPrefabPath.ShopLineUpUIRoot },
        { typeof(UI.SubMenu.Shop.ShopPayUIRoot), UIRootPrefabPath.ShopPayUIRoot },
        { typeof(UI.SubMenu.Shop.ShopTicketLineUpUIRoot), UIRootPrefabPath.ShopTicketLineUpUIRoot },
        { typeof(UI.SubMenu.ShopUIRoot), UIRootPrefabPath.ShopUIRoot },
        { typeof(UI.SubMenu.StorySelectUIRoot), UIRootPrefabPath.StorySelectUIRoot },
        { typeof(UI.SubMenu.UpdateInformationUIRoot), UIRootPrefabPath.UpdateInformationUIRoot }
    };

    /// <summary>
    /// Uses the dictionary indexer, so an unlisted type throws KeyNotFoundException instead of
    /// returning null, and a null type throws ArgumentNullException. For example,
    /// GetPath(typeof(UI.SubMenu.OptionUIRoot)) returns 2D/UI/SubMenuUI/Prefabs/OptionUIRoot.
    /// UIRootPrefabPathInAssetBundle maps many of the same types to other paths, so the class that
    /// is called decides which layout is returned.
    /// </summary>
    public static string GetPath(Type type) {
        return mList[type];
    }
}

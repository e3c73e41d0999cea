/*
 * Unity layer indices paired with layer bit masks, where each mask equals 1 shifted left by its
 * layer's index, for example UI 5 gives 1 << 5 = 32. Unity identifies layers by index, so these
 * numbers must stay in step with the project's layer settings.
 */
using UnityEngine;
public static class LayerName
{
    /// <summary>
    /// Unity allows layer indices 0 to 31; indices such as 3, 6, 7 and 10 have no constant here.
    /// </summary>
    public const int Default = 0;
    public const int TransparentFX = 1;
    public const int IgnoreRaycast = 2;
    public const int Water = 4;
    public const int UI = 5;
    public const int BG = 8;
    public const int ScreenChara = 9;
    public const int UIBackground = 11;
    public const int UIBack = 12;
    public const int UIFront = 13;
    public const int UIForeground = 14;
    public const int SystemUI = 15;
    public const int PlayerTopUI = 16;
    public const int CharacterImageUI = 17;
    public const int DebugMenuUI = 18;
    public const int LogCheckerUI = 19;
    public const int Effect = 20;
    public const int AdventureUI = 21;
    public const int RewardAcquireUI = 22;
    public const int PauseUI = 23;
    public const int GameOptionUI = 24;
    public const int LoadingUI = 25;
    /// <summary>
    /// Masks combine with bitwise OR; for example, UIMask | UIFrontMask = 32 + 8192 = 8224, which
    /// selects layers 5 and 13. Changing an index above means changing its mask as well.
    /// </summary>
    public const int DefaultMask = 1;
    public const int TransparentFXMask = 2;
    public const int IgnoreRaycastMask = 4;
    public const int WaterMask = 16;
    public const int UIMask = 32;
    public const int BGMask = 256;
    public const int ScreenCharaMask = 512;
    public const int UIBackgroundMask = 2048;
    public const int UIBackMask = 4096;
    public const int UIFrontMask = 8192;
    public const int UIForegroundMask = 16384;
    public const int SystemUIMask = 32768;
    public const int PlayerTopUIMask = 65536;
    public const int CharacterImageUIMask = 131072;
    public const int DebugMenuUIMask = 262144;
    public const int LogCheckerUIMask = 524288;
    public const int EffectMask = 1048576;
    public const int AdventureUIMask = 2097152;
    public const int RewardAcquireUIMask = 4194304;
    public const int PauseUIMask = 8388608;
    public const int GameOptionUIMask = 16777216;
    public const int LoadingUIMask = 33554432;
}

/// <summary>
/// The cue sheets that CueName.Table lists but whose cue names the source does not give. Each holds
/// the cues known from their callers: BGM_LOCL the title music SoundManager plays; the FREE and
/// SPEC voice sheets none, so a lookup in them finds no cue and the line plays silent.
/// </summary>
public static partial class CueName {
    /// <summary>
    /// The only sheet here with an entry: List has Length 1 and List[0] is "bgm_title", so a lookup
    /// by string equality finds only that exact text, case included.
    /// </summary>
    public static class BGM_LOCL_CueSheet {
        /// <summary>
        /// readonly stops List being reassigned but not an element being replaced; writing List[0]
        /// would change the name for every reader, since the array is static and shared.
        /// </summary>
        public static readonly string[] List = new string[] { "bgm_title" };
    }
    /// <summary>
    /// From here to the end every List is an empty array: Length is 0, a foreach over it runs no
    /// iterations and List[0] throws IndexOutOfRangeException, so a caller must check Length before
    /// indexing.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_1011_CueSheet {
        /// <summary>
        /// Each new string[0] creates its own instance, so no two sheets share a List reference
        /// even though all are empty; compare them by Length, not by reference.
        /// </summary>
        public static readonly string[] List = new string[0];
    }
    /// <summary>
    /// To give a sheet cues, list them in its initializer as BGM_LOCL_CueSheet does; callers reach
    /// each array through its class name, so renaming a class breaks them.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_1012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_1021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_1022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_1031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_1032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_2011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_2012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_2021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_2022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_2031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_2032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_3011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_3012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_3021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_3022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_3031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_3032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_4011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_4012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_4021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_4022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_4031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_01_4032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    /// <summary>
    /// The FREE_01 group ends with this sheet, and FREE_02 below starts again at 1011, so the same
    /// number appears under several prefixes and only the whole class name tells them apart.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_5011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    /// <summary>
    /// Each nested class has its own static initializer, which runs no later than the first read of
    /// its List.
    /// </summary>
    public static class VOICE_SCENE_FREE_02_1011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_1012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_1021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_1022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_1031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_1032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_2011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_2012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_2021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_2022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_2031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_2032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_3011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_3012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_3021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_3022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_3031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_3032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_4011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_4012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_4021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_4022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_4031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_4032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    /// <summary>
    /// FREE_02 goes on past 5011 up to 7032, a wider range than FREE_01's; the classes keep the
    /// same shape, so a reader of List treats them all alike.
    /// </summary>
    public static class VOICE_SCENE_FREE_02_5011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_5012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_5021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_5022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_5031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_5032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_6011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_6012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_6021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_6022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_6031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_6032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_7011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_7012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_7021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_7022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_7031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_02_7032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    /// <summary>
    /// FREE_03 repeats FREE_02's numbers, 1011 through 7032, under its own prefix; each is still a
    /// separate class with its own empty array.
    /// </summary>
    public static class VOICE_SCENE_FREE_03_1011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_1012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_1021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_1022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_1031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_1032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_2011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_2012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_2021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_2022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_2031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_2032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_3011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_3012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_3021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_3022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_3031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_3032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_4011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_4012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_4021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_4022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_4031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_4032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_5011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_5012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_5021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_5022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_5031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_5032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_6011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_6012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_6021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_6022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_6031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_6032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_7011_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_7012_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_7021_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_7022_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_7031_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_FREE_03_7032_CueSheet {
        public static readonly string[] List = new string[0];
    }
    /// <summary>
    /// The SPEC_02 sheets are numbered 0003 to 0008 and are empty in the same way; these six
    /// classes close the partial class.
    /// </summary>
    public static class VOICE_SCENE_SPEC_02_0003_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_SPEC_02_0004_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_SPEC_02_0005_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_SPEC_02_0006_CueSheet {
        public static readonly string[] List = new string[0];
    }
    public static class VOICE_SCENE_SPEC_02_0007_CueSheet {
        public static readonly string[] List = new string[0];
    }
    /// <summary>
    /// Last sheet: like the rest, its Length is 0, so any loop or search over it ends at once with
    /// no match.
    /// </summary>
    public static class VOICE_SCENE_SPEC_02_0008_CueSheet {
        public static readonly string[] List = new string[0];
    }
}

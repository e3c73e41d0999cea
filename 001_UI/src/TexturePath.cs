/*
 * Holds relative texture asset paths as string constants, plus static helpers that rebuild such
 * paths by gluing caller-supplied parts to fixed folder prefixes, underscores and suffixes. Every
 * member only returns a string: nothing loads, caches or checks a file, and the class keeps no
 * state, so calls can come in any order. Constant values use forward slashes, carry no file
 * extension, and start from a top folder such as 2D, 3D or LocalData. Each helper is one
 * concatenation of its object arguments, so the caller chooses an overload by argument count and
 * must pass parts that spell an existing path.
 */
using UnityEngine;

//	テクスチャのパスクラス
public static class TexturePath
{
	// 定数定義
	public const string _2D_Banner_Event_L_L_banner = "2D/Banner/Event/L/L_banner";
	/// <summary>
	/// Each constant name is its value with every '/' turned into '_' and a leading '_' added,
	/// because a C# identifier cannot begin with a digit; 2D/Banner/Event/M/M_banner becomes
	/// _2D_Banner_Event_M_M_banner. Slashes and underscores both end up as '_', so a name cannot be
	/// turned back into its path. Edit the name and the value together.
	/// </summary>
	public const string _2D_Banner_Event_M_M_banner = "2D/Banner/Event/M/M_banner";
	/// <summary>
	/// These are const fields, so the compiler copies each value into every assembly that uses it.
	/// After a value changes, those callers must be rebuilt or they keep the old path.
	/// </summary>
	public const string _2D_Banner_Gacha_banner = "2D/Banner/Gacha/banner";
	/// <summary>
	/// Entries under 2D/LWF are grouped by sub-folder, and each file name repeats its folder name
	/// followed by an underscore, such as Combine_ inside Combine. The get_2D_LWF_... helpers
	/// further down hard-code exactly that folder-plus-prefix part.
	/// </summary>
	public const string _2D_LWF_Adventure_Adventure_Emotion = "2D/LWF/Adventure/Adventure_Emotion";
	public const string _2D_LWF_Combine_Combine_Back = "2D/LWF/Combine/Combine_Back";
	/// <summary>
	/// The Effect and Evolution pairs differ only in a trailing _Back or _Front.
	/// get_2D_LWF_Combine_Combine_Back and get_2D_LWF_Combine_Combine_Front rebuild either one from
	/// the middle word alone.
	/// </summary>
	public const string _2D_LWF_Combine_Combine_Effect_Back = "2D/LWF/Combine/Combine_Effect_Back";
	public const string _2D_LWF_Combine_Combine_Effect_Front = "2D/LWF/Combine/Combine_Effect_Front";
	public const string _2D_LWF_Combine_Combine_Evolution_Back = "2D/LWF/Combine/Combine_Evolution_Back";
	public const string _2D_LWF_Combine_Combine_Evolution_Front = "2D/LWF/Combine/Combine_Evolution_Front";
	public const string _2D_LWF_Combine_Combine_Evolution_Plus_Icon = "2D/LWF/Combine/Combine_Evolution_Plus_Icon";
	public const string _2D_LWF_Combine_Combine_Front = "2D/LWF/Combine/Combine_Front";
	public const string _2D_LWF_Combine_Combine_Level_Up = "2D/LWF/Combine/Combine_Level_Up";
	/// <summary>
	/// Gacha entries share the prefix 2D/LWF/Gacha/Gacha_. get_2D_LWF_Gacha_Gacha and
	/// get_2D_LWF_Gacha_Gacha_Shine append one or two parts to it.
	/// </summary>
	public const string _2D_LWF_Gacha_Gacha_BG = "2D/LWF/Gacha/Gacha_BG";
	public const string _2D_LWF_Gacha_Gacha_Cutin_Comment = "2D/LWF/Gacha/Gacha_Cutin_Comment";
	public const string _2D_LWF_Gacha_Gacha_Icon_Effect = "2D/LWF/Gacha/Gacha_Icon_Effect";
	/// <summary>
	/// Two entries end in _Shine: Gacha_Item_Shine here and Gacha_Manekin_Shine below.
	/// get_2D_LWF_Gacha_Gacha_Shine yields either one from the word in between.
	/// </summary>
	public const string _2D_LWF_Gacha_Gacha_Item_Shine = "2D/LWF/Gacha/Gacha_Item_Shine";
	public const string _2D_LWF_Gacha_Gacha_KAORU = "2D/LWF/Gacha/Gacha_KAORU";
	public const string _2D_LWF_Gacha_Gacha_MAKOTO = "2D/LWF/Gacha/Gacha_MAKOTO";
	public const string _2D_LWF_Gacha_Gacha_Manekin_Shine = "2D/LWF/Gacha/Gacha_Manekin_Shine";
	public const string _2D_LWF_Gacha_Gacha_Masamune = "2D/LWF/Gacha/Gacha_Masamune";
	/// <summary>
	/// Live_AppealTime has no underscore between Appeal and Time, so no Live_Appeal_ helper can
	/// produce it. Use the constant, or get_2D_LWF_Live_Live("AppealTime").
	/// </summary>
	public const string _2D_LWF_Live_Live_AppealTime = "2D/LWF/Live/Live_AppealTime";
	public const string _2D_LWF_Live_Live_Appeal_Cool_Final_add = "2D/LWF/Live/Live_Appeal_Cool_Final_add";
	/// <summary>
	/// The case is exactly as written. The Cool loop file spells Loop with a capital, while the
	/// Happy and Natural ones below spell loop, so composed names must follow each variant's own
	/// spelling.
	/// </summary>
	public const string _2D_LWF_Live_Live_Appeal_Cool_Loop_add = "2D/LWF/Live/Live_Appeal_Cool_Loop_add";
	public const string _2D_LWF_Live_Live_Appeal_Happy_Final_add = "2D/LWF/Live/Live_Appeal_Happy_Final_add";
	/// <summary>
	/// A string built as Live_Appeal_Happy_ + "loop" + _add matches this value only because the
	/// case of "loop" matches. Passing "Loop" gives a different string.
	/// </summary>
	public const string _2D_LWF_Live_Live_Appeal_Happy_loop_add = "2D/LWF/Live/Live_Appeal_Happy_loop_add";
	public const string _2D_LWF_Live_Live_Appeal_Natural_Final_add = "2D/LWF/Live/Live_Appeal_Natural_Final_add";
	public const string _2D_LWF_Live_Live_Appeal_Natural_loop_add = "2D/LWF/Live/Live_Appeal_Natural_loop_add";
	/// <summary>
	/// Live_GameOver has no other part to vary. get_2D_LWF_Live_Live("GameOver") returns the same
	/// text.
	/// </summary>
	public const string _2D_LWF_Live_Live_GameOver = "2D/LWF/Live/Live_GameOver";
	/// <summary>
	/// Live_Rating_All and Live_Tap_All below both have the shape Live_&lt;word&gt;_All, which
	/// get_2D_LWF_Live_Live_All rebuilds from the single word.
	/// </summary>
	public const string _2D_LWF_Live_Live_Rating_All = "2D/LWF/Live/Live_Rating_All";
	/// <summary>
	/// The Live_Result_ entries share that prefix, which the get_2D_LWF_Live_Live_Result overloads
	/// hard-code. Big and Small star icons differ only in their first word.
	/// </summary>
	public const string _2D_LWF_Live_Live_Result_Big_Star_Icon = "2D/LWF/Live/Live_Result_Big_Star_Icon";
	public const string _2D_LWF_Live_Live_Result_Clear_Bonus = "2D/LWF/Live/Live_Result_Clear_Bonus";
	public const string _2D_LWF_Live_Live_Result_Dance_Rank_Up = "2D/LWF/Live/Live_Result_Dance_Rank_Up";
	public const string _2D_LWF_Live_Live_Result_Full_Combo = "2D/LWF/Live/Live_Result_Full_Combo";
	public const string _2D_LWF_Live_Live_Result_Judge = "2D/LWF/Live/Live_Result_Judge";
	public const string _2D_LWF_Live_Live_Result_Level_Up = "2D/LWF/Live/Live_Result_Level_Up";
	public const string _2D_LWF_Live_Live_Result_Rank_Icon = "2D/LWF/Live/Live_Result_Rank_Icon";
	public const string _2D_LWF_Live_Live_Result_Rank_Up = "2D/LWF/Live/Live_Result_Rank_Up";
	public const string _2D_LWF_Live_Live_Result_Score_Bonus = "2D/LWF/Live/Live_Result_Score_Bonus";
	public const string _2D_LWF_Live_Live_Result_Small_Star_Icon = "2D/LWF/Live/Live_Result_Small_Star_Icon";
	/// <summary>
	/// The _add twin that follows is a separate file with its own constant. The two values differ
	/// only by the trailing _add.
	/// </summary>
	public const string _2D_LWF_Live_Live_Tap_All = "2D/LWF/Live/Live_Tap_All";
	public const string _2D_LWF_Live_Live_Tap_All_add = "2D/LWF/Live/Live_Tap_All_add";
	/// <summary>
	/// MainMenu entries take the form MainMenu_&lt;group&gt;_&lt;detail&gt;. The two LoginBonus
	/// ones share a longer prefix, which get_2D_LWF_MainMenu_MainMenu_LoginBonus hard-codes.
	/// </summary>
	public const string _2D_LWF_MainMenu_MainMenu_Costume_Glitter = "2D/LWF/MainMenu/MainMenu_Costume_Glitter";
	public const string _2D_LWF_MainMenu_MainMenu_LoginBonus_Open = "2D/LWF/MainMenu/MainMenu_LoginBonus_Open";
	public const string _2D_LWF_MainMenu_MainMenu_LoginBonus_Stamp = "2D/LWF/MainMenu/MainMenu_LoginBonus_Stamp";
	public const string _2D_LWF_MainMenu_MainMenu_Mission_Clear = "2D/LWF/MainMenu/MainMenu_Mission_Clear";
	/// <summary>
	/// Most Work entries come in pairs that differ only in a trailing _Character or _Mob.
	/// get_2D_LWF_Work_Work_Character and get_2D_LWF_Work_Work_Mob rebuild either half from the
	/// shared middle part.
	/// </summary>
	public const string _2D_LWF_Work_Work_Action_Character = "2D/LWF/Work/Work_Action_Character";
	public const string _2D_LWF_Work_Work_Action_Mob = "2D/LWF/Work/Work_Action_Mob";
	public const string _2D_LWF_Work_Work_Business_Mob = "2D/LWF/Work/Work_Business_Mob";
	public const string _2D_LWF_Work_Work_Character_All = "2D/LWF/Work/Work_Character_All";
	/// <summary>
	/// Count_Down, Speed_Up, Start and Time_Up have no _Character/_Mob twin.
	/// get_2D_LWF_Work_Work_Up covers the two ending in _Up.
	/// </summary>
	public const string _2D_LWF_Work_Work_Count_Down = "2D/LWF/Work/Work_Count_Down";
	public const string _2D_LWF_Work_Work_Event_Greeting_Character = "2D/LWF/Work/Work_Event_Greeting_Character";
	public const string _2D_LWF_Work_Work_Event_Greeting_Mob = "2D/LWF/Work/Work_Event_Greeting_Mob";
	public const string _2D_LWF_Work_Work_Exchange_Meeting_Character = "2D/LWF/Work/Work_Exchange_Meeting_Character";
	public const string _2D_LWF_Work_Work_Exchange_Meeting_Mob = "2D/LWF/Work/Work_Exchange_Meeting_Mob";
	public const string _2D_LWF_Work_Work_Greeting_Character = "2D/LWF/Work/Work_Greeting_Character";
	public const string _2D_LWF_Work_Work_Greeting_Mob = "2D/LWF/Work/Work_Greeting_Mob";
	public const string _2D_LWF_Work_Work_Lesson_Character = "2D/LWF/Work/Work_Lesson_Character";
	public const string _2D_LWF_Work_Work_Lesson_Mob = "2D/LWF/Work/Work_Lesson_Mob";
	public const string _2D_LWF_Work_Work_Meeting_Character = "2D/LWF/Work/Work_Meeting_Character";
	public const string _2D_LWF_Work_Work_Meeting_Mob = "2D/LWF/Work/Work_Meeting_Mob";
	public const string _2D_LWF_Work_Work_Music_Collecting_Character = "2D/LWF/Work/Work_Music_Collecting_Character";
	public const string _2D_LWF_Work_Work_Music_Collecting_Mob = "2D/LWF/Work/Work_Music_Collecting_Mob";
	public const string _2D_LWF_Work_Work_Photography_Character = "2D/LWF/Work/Work_Photography_Character";
	public const string _2D_LWF_Work_Work_Photography_Mob = "2D/LWF/Work/Work_Photography_Mob";
	public const string _2D_LWF_Work_Work_Radio_Collecting_Character = "2D/LWF/Work/Work_Radio_Collecting_Character";
	public const string _2D_LWF_Work_Work_Radio_Collecting_Mob = "2D/LWF/Work/Work_Radio_Collecting_Mob";
	public const string _2D_LWF_Work_Work_Speed_Up = "2D/LWF/Work/Work_Speed_Up";
	public const string _2D_LWF_Work_Work_Start = "2D/LWF/Work/Work_Start";
	public const string _2D_LWF_Work_Work_Time_Up = "2D/LWF/Work/Work_Time_Up";
	public const string _2D_LWF_Work_Work_TV_Collecting_Character = "2D/LWF/Work/Work_TV_Collecting_Character";
	public const string _2D_LWF_Work_Work_TV_Collecting_Mob = "2D/LWF/Work/Work_TV_Collecting_Mob";
	/// <summary>
	/// The AdventureUI atlas follows the UI rule 2D/UI/&lt;Name&gt;/Atlases/&lt;Name&gt;, with the
	/// folder name repeated as the file name.
	/// </summary>
	public const string _2D_UI_AdventureUI_Atlases_AdventureUI = "2D/UI/AdventureUI/Atlases/AdventureUI";
	/// <summary>
	/// The first two backgrounds sit directly in Backgrounds. The numbered ones below live in the
	/// AdventureUI sub-folder and are named as a four-digit number, an underscore and a two-digit
	/// variant.
	/// </summary>
	public const string _2D_UI_Backgrounds_0001 = "2D/UI/Backgrounds/0001";
	public const string _2D_UI_Backgrounds_live_tutorial_bg = "2D/UI/Backgrounds/live_tutorial_bg";
	/// <summary>
	/// Numbers 0001 to 0031 each have variant _01, and some also have _02. The per-number
	/// get_2D_UI_Backgrounds_AdventureUI_ helpers exist exactly for the numbers that have an _02
	/// variant.
	/// </summary>
	public const string _2D_UI_Backgrounds_AdventureUI_0001_01 = "2D/UI/Backgrounds/AdventureUI/0001_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0001_02 = "2D/UI/Backgrounds/AdventureUI/0001_02";
	public const string _2D_UI_Backgrounds_AdventureUI_0002_01 = "2D/UI/Backgrounds/AdventureUI/0002_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0002_02 = "2D/UI/Backgrounds/AdventureUI/0002_02";
	/// <summary>
	/// Numbers with only an _01 variant, like this one, have no per-number helper.
	/// get_01("2D/UI/Backgrounds/AdventureUI/0003") yields this value.
	/// </summary>
	public const string _2D_UI_Backgrounds_AdventureUI_0003_01 = "2D/UI/Backgrounds/AdventureUI/0003_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0004_01 = "2D/UI/Backgrounds/AdventureUI/0004_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0005_01 = "2D/UI/Backgrounds/AdventureUI/0005_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0005_02 = "2D/UI/Backgrounds/AdventureUI/0005_02";
	public const string _2D_UI_Backgrounds_AdventureUI_0006_01 = "2D/UI/Backgrounds/AdventureUI/0006_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0007_01 = "2D/UI/Backgrounds/AdventureUI/0007_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0008_01 = "2D/UI/Backgrounds/AdventureUI/0008_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0009_01 = "2D/UI/Backgrounds/AdventureUI/0009_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0010_01 = "2D/UI/Backgrounds/AdventureUI/0010_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0011_01 = "2D/UI/Backgrounds/AdventureUI/0011_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0012_01 = "2D/UI/Backgrounds/AdventureUI/0012_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0013_01 = "2D/UI/Backgrounds/AdventureUI/0013_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0014_01 = "2D/UI/Backgrounds/AdventureUI/0014_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0014_02 = "2D/UI/Backgrounds/AdventureUI/0014_02";
	public const string _2D_UI_Backgrounds_AdventureUI_0015_01 = "2D/UI/Backgrounds/AdventureUI/0015_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0016_01 = "2D/UI/Backgrounds/AdventureUI/0016_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0016_02 = "2D/UI/Backgrounds/AdventureUI/0016_02";
	public const string _2D_UI_Backgrounds_AdventureUI_0017_01 = "2D/UI/Backgrounds/AdventureUI/0017_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0018_01 = "2D/UI/Backgrounds/AdventureUI/0018_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0018_02 = "2D/UI/Backgrounds/AdventureUI/0018_02";
	public const string _2D_UI_Backgrounds_AdventureUI_0019_01 = "2D/UI/Backgrounds/AdventureUI/0019_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0019_02 = "2D/UI/Backgrounds/AdventureUI/0019_02";
	public const string _2D_UI_Backgrounds_AdventureUI_0020_01 = "2D/UI/Backgrounds/AdventureUI/0020_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0020_02 = "2D/UI/Backgrounds/AdventureUI/0020_02";
	public const string _2D_UI_Backgrounds_AdventureUI_0021_01 = "2D/UI/Backgrounds/AdventureUI/0021_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0021_02 = "2D/UI/Backgrounds/AdventureUI/0021_02";
	public const string _2D_UI_Backgrounds_AdventureUI_0022_01 = "2D/UI/Backgrounds/AdventureUI/0022_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0023_01 = "2D/UI/Backgrounds/AdventureUI/0023_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0024_01 = "2D/UI/Backgrounds/AdventureUI/0024_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0024_02 = "2D/UI/Backgrounds/AdventureUI/0024_02";
	public const string _2D_UI_Backgrounds_AdventureUI_0025_01 = "2D/UI/Backgrounds/AdventureUI/0025_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0025_02 = "2D/UI/Backgrounds/AdventureUI/0025_02";
	public const string _2D_UI_Backgrounds_AdventureUI_0026_01 = "2D/UI/Backgrounds/AdventureUI/0026_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0027_01 = "2D/UI/Backgrounds/AdventureUI/0027_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0027_02 = "2D/UI/Backgrounds/AdventureUI/0027_02";
	public const string _2D_UI_Backgrounds_AdventureUI_0028_01 = "2D/UI/Backgrounds/AdventureUI/0028_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0029_01 = "2D/UI/Backgrounds/AdventureUI/0029_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0030_01 = "2D/UI/Backgrounds/AdventureUI/0030_01";
	public const string _2D_UI_Backgrounds_AdventureUI_0031_01 = "2D/UI/Backgrounds/AdventureUI/0031_01";
	/// <summary>
	/// Three character-select backgrounds share the prefix CharacterSelect_, so
	/// get_2D_UI_Backgrounds_CenterCharacterSelectUI_CharacterSelect builds any of them from the
	/// trailing name alone.
	/// </summary>
	public const string _2D_UI_Backgrounds_CenterCharacterSelectUI_CharacterSelect_hina = "2D/UI/Backgrounds/CenterCharacterSelectUI/CharacterSelect_hina";
	public const string _2D_UI_Backgrounds_CenterCharacterSelectUI_CharacterSelect_ruri = "2D/UI/Backgrounds/CenterCharacterSelectUI/CharacterSelect_ruri";
	public const string _2D_UI_Backgrounds_CenterCharacterSelectUI_CharacterSelect_yuria = "2D/UI/Backgrounds/CenterCharacterSelectUI/CharacterSelect_yuria";
	/// <summary>
	/// Three character folders hold a plain character image, a login_bonus image and two seasonal
	/// login_bonus variants next to their numbered atlases. The other character folders hold only a
	/// single _0001 atlas.
	/// </summary>
	public const string _2D_UI_Characters_hina_hina_character = "2D/UI/Characters/hina/hina_character";
	public const string _2D_UI_Characters_hina_hina_login_bonus = "2D/UI/Characters/hina/hina_login_bonus";
	public const string _2D_UI_Characters_hina_hina_login_bonus_happy_new_year = "2D/UI/Characters/hina/hina_login_bonus_happy_new_year";
	public const string _2D_UI_Characters_hina_hina_login_bonus_year_end = "2D/UI/Characters/hina/hina_login_bonus_year_end";
	/// <summary>
	/// Atlas paths repeat the character name three times and the number twice, as in
	/// &lt;name&gt;/&lt;name&gt;_NNNN/Atlases/&lt;name&gt;_NNNN. The per-character helpers below
	/// add only one underscore-joined level, so for these use the constant or get_0001-style
	/// helpers with slash-bearing parts.
	/// </summary>
	public const string _2D_UI_Characters_hina_hina_0001_Atlases_hina_0001 = "2D/UI/Characters/hina/hina_0001/Atlases/hina_0001";
	public const string _2D_UI_Characters_hina_hina_0002_Atlases_hina_0002 = "2D/UI/Characters/hina/hina_0002/Atlases/hina_0002";
	public const string _2D_UI_Characters_hina_hina_0003_Atlases_hina_0003 = "2D/UI/Characters/hina/hina_0003/Atlases/hina_0003";
	/// <summary>
	/// Single-atlas folders follow the same three-name pattern with number 0001. No helper in this
	/// class is specific to them.
	/// </summary>
	public const string _2D_UI_Characters_izumi_izumi_0001_Atlases_izumi_0001 = "2D/UI/Characters/izumi/izumi_0001/Atlases/izumi_0001";
	public const string _2D_UI_Characters_kaoru_kaoru_0001_Atlases_kaoru_0001 = "2D/UI/Characters/kaoru/kaoru_0001/Atlases/kaoru_0001";
	public const string _2D_UI_Characters_kotone_kotone_0001_Atlases_kotone_0001 = "2D/UI/Characters/kotone/kotone_0001/Atlases/kotone_0001";
	public const string _2D_UI_Characters_kurosu_kurosu_0001_Atlases_kurosu_0001 = "2D/UI/Characters/kurosu/kurosu_0001/Atlases/kurosu_0001";
	public const string _2D_UI_Characters_makoto_makoto_0001_Atlases_makoto_0001 = "2D/UI/Characters/makoto/makoto_0001/Atlases/makoto_0001";
	public const string _2D_UI_Characters_misora_misora_0001_Atlases_misora_0001 = "2D/UI/Characters/misora/misora_0001/Atlases/misora_0001";
	public const string _2D_UI_Characters_ruri_ruri_character = "2D/UI/Characters/ruri/ruri_character";
	public const string _2D_UI_Characters_ruri_ruri_login_bonus = "2D/UI/Characters/ruri/ruri_login_bonus";
	public const string _2D_UI_Characters_ruri_ruri_login_bonus_happy_new_year = "2D/UI/Characters/ruri/ruri_login_bonus_happy_new_year";
	public const string _2D_UI_Characters_ruri_ruri_login_bonus_year_end = "2D/UI/Characters/ruri/ruri_login_bonus_year_end";
	public const string _2D_UI_Characters_ruri_ruri_0001_Atlases_ruri_0001 = "2D/UI/Characters/ruri/ruri_0001/Atlases/ruri_0001";
	public const string _2D_UI_Characters_ruri_ruri_0002_Atlases_ruri_0002 = "2D/UI/Characters/ruri/ruri_0002/Atlases/ruri_0002";
	public const string _2D_UI_Characters_ruri_ruri_0003_Atlases_ruri_0003 = "2D/UI/Characters/ruri/ruri_0003/Atlases/ruri_0003";
	public const string _2D_UI_Characters_saki_saki_0001_Atlases_saki_0001 = "2D/UI/Characters/saki/saki_0001/Atlases/saki_0001";
	/// <summary>
	/// This folder has four numbered atlases, one more than the two other folders that carry
	/// character and login_bonus images.
	/// </summary>
	public const string _2D_UI_Characters_yuria_yuria_character = "2D/UI/Characters/yuria/yuria_character";
	public const string _2D_UI_Characters_yuria_yuria_login_bonus = "2D/UI/Characters/yuria/yuria_login_bonus";
	public const string _2D_UI_Characters_yuria_yuria_login_bonus_happy_new_year = "2D/UI/Characters/yuria/yuria_login_bonus_happy_new_year";
	public const string _2D_UI_Characters_yuria_yuria_login_bonus_year_end = "2D/UI/Characters/yuria/yuria_login_bonus_year_end";
	public const string _2D_UI_Characters_yuria_yuria_0001_Atlases_yuria_0001 = "2D/UI/Characters/yuria/yuria_0001/Atlases/yuria_0001";
	public const string _2D_UI_Characters_yuria_yuria_0002_Atlases_yuria_0002 = "2D/UI/Characters/yuria/yuria_0002/Atlases/yuria_0002";
	public const string _2D_UI_Characters_yuria_yuria_0003_Atlases_yuria_0003 = "2D/UI/Characters/yuria/yuria_0003/Atlases/yuria_0003";
	public const string _2D_UI_Characters_yuria_yuria_0004_Atlases_yuria_0004 = "2D/UI/Characters/yuria/yuria_0004/Atlases/yuria_0004";
	/// <summary>
	/// Costume entries are named sam_&lt;part&gt;_&lt;eight-digit id&gt; inside a per-part folder.
	/// The get_NNNNNNNN(arg0, arg1) helpers further down append these same eight digits after two
	/// underscore-joined parts.
	/// </summary>
	public const string _2D_UI_Costume_Backacc_sam_backacc_10000100 = "2D/UI/Costume/Backacc/sam_backacc_10000100";
	public const string _2D_UI_Costume_Backacc_sam_backacc_10000101 = "2D/UI/Costume/Backacc/sam_backacc_10000101";
	public const string _2D_UI_Costume_Backacc_sam_backacc_10000102 = "2D/UI/Costume/Backacc/sam_backacc_10000102";
	public const string _2D_UI_Costume_Backacc_sam_backacc_20000100 = "2D/UI/Costume/Backacc/sam_backacc_20000100";
	public const string _2D_UI_Costume_Backacc_sam_backacc_20000101 = "2D/UI/Costume/Backacc/sam_backacc_20000101";
	public const string _2D_UI_Costume_Backacc_sam_backacc_20000102 = "2D/UI/Costume/Backacc/sam_backacc_20000102";
	public const string _2D_UI_Costume_Backacc_sam_backacc_30000100 = "2D/UI/Costume/Backacc/sam_backacc_30000100";
	public const string _2D_UI_Costume_Backacc_sam_backacc_30000101 = "2D/UI/Costume/Backacc/sam_backacc_30000101";
	public const string _2D_UI_Costume_Backacc_sam_backacc_30000102 = "2D/UI/Costume/Backacc/sam_backacc_30000102";
	public const string _2D_UI_Costume_Backacc_sam_backacc_40000100 = "2D/UI/Costume/Backacc/sam_backacc_40000100";
	public const string _2D_UI_Costume_Backacc_sam_backacc_40000101 = "2D/UI/Costume/Backacc/sam_backacc_40000101";
	public const string _2D_UI_Costume_Backacc_sam_backacc_40000102 = "2D/UI/Costume/Backacc/sam_backacc_40000102";
	public const string _2D_UI_Costume_Backacc_sam_backacc_40000200 = "2D/UI/Costume/Backacc/sam_backacc_40000200";
	public const string _2D_UI_Costume_Backacc_sam_backacc_50000100 = "2D/UI/Costume/Backacc/sam_backacc_50000100";
	public const string _2D_UI_Costume_Backacc_sam_backacc_50000101 = "2D/UI/Costume/Backacc/sam_backacc_50000101";
	public const string _2D_UI_Costume_Backacc_sam_backacc_50000102 = "2D/UI/Costume/Backacc/sam_backacc_50000102";
	public const string _2D_UI_Costume_Backacc_sam_backacc_50000200 = "2D/UI/Costume/Backacc/sam_backacc_50000200";
	public const string _2D_UI_Costume_Backacc_sam_backacc_50000201 = "2D/UI/Costume/Backacc/sam_backacc_50000201";
	public const string _2D_UI_Costume_Backacc_sam_backacc_50000202 = "2D/UI/Costume/Backacc/sam_backacc_50000202";
	/// <summary>
	/// Bottom ids sort by their leading digits, and the same id often appears in several part
	/// folders. Because the folder and the sam_&lt;part&gt; prefix are the only difference, the
	/// same id suffix helper serves all of them.
	/// </summary>
	public const string _2D_UI_Costume_Bottom_sam_bottom_10000100 = "2D/UI/Costume/Bottom/sam_bottom_10000100";
	public const string _2D_UI_Costume_Bottom_sam_bottom_10000101 = "2D/UI/Costume/Bottom/sam_bottom_10000101";
	public const string _2D_UI_Costume_Bottom_sam_bottom_10000102 = "2D/UI/Costume/Bottom/sam_bottom_10000102";
	public const string _2D_UI_Costume_Bottom_sam_bottom_10000200 = "2D/UI/Costume/Bottom/sam_bottom_10000200";
	public const string _2D_UI_Costume_Bottom_sam_bottom_10000201 = "2D/UI/Costume/Bottom/sam_bottom_10000201";
	public const string _2D_UI_Costume_Bottom_sam_bottom_10000202 = "2D/UI/Costume/Bottom/sam_bottom_10000202";
	public const string _2D_UI_Costume_Bottom_sam_bottom_10000300 = "2D/UI/Costume/Bottom/sam_bottom_10000300";
	public const string _2D_UI_Costume_Bottom_sam_bottom_10000301 = "2D/UI/Costume/Bottom/sam_bottom_10000301";
	public const string _2D_UI_Costume_Bottom_sam_bottom_10000302 = "2D/UI/Costume/Bottom/sam_bottom_10000302";
	public const string _2D_UI_Costume_Bottom_sam_bottom_20000200 = "2D/UI/Costume/Bottom/sam_bottom_20000200";
	public const string _2D_UI_Costume_Bottom_sam_bottom_20000201 = "2D/UI/Costume/Bottom/sam_bottom_20000201";
	public const string _2D_UI_Costume_Bottom_sam_bottom_20000202 = "2D/UI/Costume/Bottom/sam_bottom_20000202";
	public const string _2D_UI_Costume_Bottom_sam_bottom_30000100 = "2D/UI/Costume/Bottom/sam_bottom_30000100";
	public const string _2D_UI_Costume_Bottom_sam_bottom_30000101 = "2D/UI/Costume/Bottom/sam_bottom_30000101";
	public const string _2D_UI_Costume_Bottom_sam_bottom_30000102 = "2D/UI/Costume/Bottom/sam_bottom_30000102";
	public const string _2D_UI_Costume_Bottom_sam_bottom_30000300 = "2D/UI/Costume/Bottom/sam_bottom_30000300";
	public const string _2D_UI_Costume_Bottom_sam_bottom_30000301 = "2D/UI/Costume/Bottom/sam_bottom_30000301";
	public const string _2D_UI_Costume_Bottom_sam_bottom_30000302 = "2D/UI/Costume/Bottom/sam_bottom_30000302";
	public const string _2D_UI_Costume_Bottom_sam_bottom_40000100 = "2D/UI/Costume/Bottom/sam_bottom_40000100";
	public const string _2D_UI_Costume_Bottom_sam_bottom_40000101 = "2D/UI/Costume/Bottom/sam_bottom_40000101";
	public const string _2D_UI_Costume_Bottom_sam_bottom_40000102 = "2D/UI/Costume/Bottom/sam_bottom_40000102";
	public const string _2D_UI_Costume_Bottom_sam_bottom_40000200 = "2D/UI/Costume/Bottom/sam_bottom_40000200";
	public const string _2D_UI_Costume_Bottom_sam_bottom_40000201 = "2D/UI/Costume/Bottom/sam_bottom_40000201";
	public const string _2D_UI_Costume_Bottom_sam_bottom_40000202 = "2D/UI/Costume/Bottom/sam_bottom_40000202";
	public const string _2D_UI_Costume_Bottom_sam_bottom_40100100 = "2D/UI/Costume/Bottom/sam_bottom_40100100";
	public const string _2D_UI_Costume_Bottom_sam_bottom_40100101 = "2D/UI/Costume/Bottom/sam_bottom_40100101";
	public const string _2D_UI_Costume_Bottom_sam_bottom_40100102 = "2D/UI/Costume/Bottom/sam_bottom_40100102";
	public const string _2D_UI_Costume_Bottom_sam_bottom_40100103 = "2D/UI/Costume/Bottom/sam_bottom_40100103";
	public const string _2D_UI_Costume_Bottom_sam_bottom_40100104 = "2D/UI/Costume/Bottom/sam_bottom_40100104";
	public const string _2D_UI_Costume_Bottom_sam_bottom_40100105 = "2D/UI/Costume/Bottom/sam_bottom_40100105";
	public const string _2D_UI_Costume_Bottom_sam_bottom_50000100 = "2D/UI/Costume/Bottom/sam_bottom_50000100";
	public const string _2D_UI_Costume_Bottom_sam_bottom_50000200 = "2D/UI/Costume/Bottom/sam_bottom_50000200";
	public const string _2D_UI_Costume_Bottom_sam_bottom_50000300 = "2D/UI/Costume/Bottom/sam_bottom_50000300";
	/// <summary>
	/// Faceacc ids include a block starting with 9 that no other part folder uses here. Any of them
	/// can still be built with get_2D_UI_Costume_Faceacc_sam_faceacc and the eight digits.
	/// </summary>
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_10000100 = "2D/UI/Costume/Faceacc/sam_faceacc_10000100";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_10000101 = "2D/UI/Costume/Faceacc/sam_faceacc_10000101";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_10000102 = "2D/UI/Costume/Faceacc/sam_faceacc_10000102";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_10000200 = "2D/UI/Costume/Faceacc/sam_faceacc_10000200";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_10000201 = "2D/UI/Costume/Faceacc/sam_faceacc_10000201";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_10000202 = "2D/UI/Costume/Faceacc/sam_faceacc_10000202";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_10000203 = "2D/UI/Costume/Faceacc/sam_faceacc_10000203";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_20000100 = "2D/UI/Costume/Faceacc/sam_faceacc_20000100";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_20000101 = "2D/UI/Costume/Faceacc/sam_faceacc_20000101";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_20000102 = "2D/UI/Costume/Faceacc/sam_faceacc_20000102";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_30000100 = "2D/UI/Costume/Faceacc/sam_faceacc_30000100";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_30000101 = "2D/UI/Costume/Faceacc/sam_faceacc_30000101";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_30000102 = "2D/UI/Costume/Faceacc/sam_faceacc_30000102";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_30000103 = "2D/UI/Costume/Faceacc/sam_faceacc_30000103";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_40000100 = "2D/UI/Costume/Faceacc/sam_faceacc_40000100";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_40000101 = "2D/UI/Costume/Faceacc/sam_faceacc_40000101";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_40000102 = "2D/UI/Costume/Faceacc/sam_faceacc_40000102";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_50000100 = "2D/UI/Costume/Faceacc/sam_faceacc_50000100";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_50000101 = "2D/UI/Costume/Faceacc/sam_faceacc_50000101";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_50000102 = "2D/UI/Costume/Faceacc/sam_faceacc_50000102";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_90000100 = "2D/UI/Costume/Faceacc/sam_faceacc_90000100";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_90000101 = "2D/UI/Costume/Faceacc/sam_faceacc_90000101";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_90000102 = "2D/UI/Costume/Faceacc/sam_faceacc_90000102";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_90000200 = "2D/UI/Costume/Faceacc/sam_faceacc_90000200";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_90000201 = "2D/UI/Costume/Faceacc/sam_faceacc_90000201";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_90000202 = "2D/UI/Costume/Faceacc/sam_faceacc_90000202";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_90000300 = "2D/UI/Costume/Faceacc/sam_faceacc_90000300";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_90000301 = "2D/UI/Costume/Faceacc/sam_faceacc_90000301";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_90000302 = "2D/UI/Costume/Faceacc/sam_faceacc_90000302";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_90000400 = "2D/UI/Costume/Faceacc/sam_faceacc_90000400";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_90000401 = "2D/UI/Costume/Faceacc/sam_faceacc_90000401";
	public const string _2D_UI_Costume_Faceacc_sam_faceacc_90000402 = "2D/UI/Costume/Faceacc/sam_faceacc_90000402";
	/// <summary>
	/// Hair is the only costume part with an extra per-character segment between hair and the id.
	/// Each of the three characters has ten ids, from 10000000 to 10000900 in steps of 100.
	/// </summary>
	public const string _2D_UI_Costume_Hair_sam_hair_hina_10000000 = "2D/UI/Costume/Hair/sam_hair_hina_10000000";
	public const string _2D_UI_Costume_Hair_sam_hair_hina_10000100 = "2D/UI/Costume/Hair/sam_hair_hina_10000100";
	public const string _2D_UI_Costume_Hair_sam_hair_hina_10000200 = "2D/UI/Costume/Hair/sam_hair_hina_10000200";
	public const string _2D_UI_Costume_Hair_sam_hair_hina_10000300 = "2D/UI/Costume/Hair/sam_hair_hina_10000300";
	public const string _2D_UI_Costume_Hair_sam_hair_hina_10000400 = "2D/UI/Costume/Hair/sam_hair_hina_10000400";
	public const string _2D_UI_Costume_Hair_sam_hair_hina_10000500 = "2D/UI/Costume/Hair/sam_hair_hina_10000500";
	public const string _2D_UI_Costume_Hair_sam_hair_hina_10000600 = "2D/UI/Costume/Hair/sam_hair_hina_10000600";
	public const string _2D_UI_Costume_Hair_sam_hair_hina_10000700 = "2D/UI/Costume/Hair/sam_hair_hina_10000700";
	public const string _2D_UI_Costume_Hair_sam_hair_hina_10000800 = "2D/UI/Costume/Hair/sam_hair_hina_10000800";
	public const string _2D_UI_Costume_Hair_sam_hair_hina_10000900 = "2D/UI/Costume/Hair/sam_hair_hina_10000900";
	public const string _2D_UI_Costume_Hair_sam_hair_ruri_10000000 = "2D/UI/Costume/Hair/sam_hair_ruri_10000000";
	public const string _2D_UI_Costume_Hair_sam_hair_ruri_10000100 = "2D/UI/Costume/Hair/sam_hair_ruri_10000100";
	public const string _2D_UI_Costume_Hair_sam_hair_ruri_10000200 = "2D/UI/Costume/Hair/sam_hair_ruri_10000200";
	public const string _2D_UI_Costume_Hair_sam_hair_ruri_10000300 = "2D/UI/Costume/Hair/sam_hair_ruri_10000300";
	public const string _2D_UI_Costume_Hair_sam_hair_ruri_10000400 = "2D/UI/Costume/Hair/sam_hair_ruri_10000400";
	public const string _2D_UI_Costume_Hair_sam_hair_ruri_10000500 = "2D/UI/Costume/Hair/sam_hair_ruri_10000500";
	public const string _2D_UI_Costume_Hair_sam_hair_ruri_10000600 = "2D/UI/Costume/Hair/sam_hair_ruri_10000600";
	public const string _2D_UI_Costume_Hair_sam_hair_ruri_10000700 = "2D/UI/Costume/Hair/sam_hair_ruri_10000700";
	public const string _2D_UI_Costume_Hair_sam_hair_ruri_10000800 = "2D/UI/Costume/Hair/sam_hair_ruri_10000800";
	public const string _2D_UI_Costume_Hair_sam_hair_ruri_10000900 = "2D/UI/Costume/Hair/sam_hair_ruri_10000900";
	public const string _2D_UI_Costume_Hair_sam_hair_yuria_10000000 = "2D/UI/Costume/Hair/sam_hair_yuria_10000000";
	public const string _2D_UI_Costume_Hair_sam_hair_yuria_10000100 = "2D/UI/Costume/Hair/sam_hair_yuria_10000100";
	public const string _2D_UI_Costume_Hair_sam_hair_yuria_10000200 = "2D/UI/Costume/Hair/sam_hair_yuria_10000200";
	public const string _2D_UI_Costume_Hair_sam_hair_yuria_10000300 = "2D/UI/Costume/Hair/sam_hair_yuria_10000300";
	public const string _2D_UI_Costume_Hair_sam_hair_yuria_10000400 = "2D/UI/Costume/Hair/sam_hair_yuria_10000400";
	public const string _2D_UI_Costume_Hair_sam_hair_yuria_10000500 = "2D/UI/Costume/Hair/sam_hair_yuria_10000500";
	public const string _2D_UI_Costume_Hair_sam_hair_yuria_10000600 = "2D/UI/Costume/Hair/sam_hair_yuria_10000600";
	public const string _2D_UI_Costume_Hair_sam_hair_yuria_10000700 = "2D/UI/Costume/Hair/sam_hair_yuria_10000700";
	public const string _2D_UI_Costume_Hair_sam_hair_yuria_10000800 = "2D/UI/Costume/Hair/sam_hair_yuria_10000800";
	public const string _2D_UI_Costume_Hair_sam_hair_yuria_10000900 = "2D/UI/Costume/Hair/sam_hair_yuria_10000900";
	/// <summary>
	/// The 30100100 to 30100105 block in Headacc has no get_ id helper of its own.
	/// get_2D_UI_Costume_Headacc_sam_headacc("30100103") yields such a value.
	/// </summary>
	public const string _2D_UI_Costume_Headacc_sam_headacc_10000100 = "2D/UI/Costume/Headacc/sam_headacc_10000100";
	public const string _2D_UI_Costume_Headacc_sam_headacc_10000101 = "2D/UI/Costume/Headacc/sam_headacc_10000101";
	public const string _2D_UI_Costume_Headacc_sam_headacc_10000102 = "2D/UI/Costume/Headacc/sam_headacc_10000102";
	public const string _2D_UI_Costume_Headacc_sam_headacc_20000100 = "2D/UI/Costume/Headacc/sam_headacc_20000100";
	public const string _2D_UI_Costume_Headacc_sam_headacc_20000101 = "2D/UI/Costume/Headacc/sam_headacc_20000101";
	public const string _2D_UI_Costume_Headacc_sam_headacc_20000102 = "2D/UI/Costume/Headacc/sam_headacc_20000102";
	public const string _2D_UI_Costume_Headacc_sam_headacc_30000100 = "2D/UI/Costume/Headacc/sam_headacc_30000100";
	public const string _2D_UI_Costume_Headacc_sam_headacc_30000101 = "2D/UI/Costume/Headacc/sam_headacc_30000101";
	public const string _2D_UI_Costume_Headacc_sam_headacc_30000102 = "2D/UI/Costume/Headacc/sam_headacc_30000102";
	public const string _2D_UI_Costume_Headacc_sam_headacc_30100100 = "2D/UI/Costume/Headacc/sam_headacc_30100100";
	public const string _2D_UI_Costume_Headacc_sam_headacc_30100101 = "2D/UI/Costume/Headacc/sam_headacc_30100101";
	public const string _2D_UI_Costume_Headacc_sam_headacc_30100102 = "2D/UI/Costume/Headacc/sam_headacc_30100102";
	public const string _2D_UI_Costume_Headacc_sam_headacc_30100103 = "2D/UI/Costume/Headacc/sam_headacc_30100103";
	public const string _2D_UI_Costume_Headacc_sam_headacc_30100104 = "2D/UI/Costume/Headacc/sam_headacc_30100104";
	public const string _2D_UI_Costume_Headacc_sam_headacc_30100105 = "2D/UI/Costume/Headacc/sam_headacc_30100105";
	public const string _2D_UI_Costume_Headacc_sam_headacc_40000100 = "2D/UI/Costume/Headacc/sam_headacc_40000100";
	public const string _2D_UI_Costume_Headacc_sam_headacc_40000101 = "2D/UI/Costume/Headacc/sam_headacc_40000101";
	public const string _2D_UI_Costume_Headacc_sam_headacc_40000102 = "2D/UI/Costume/Headacc/sam_headacc_40000102";
	public const string _2D_UI_Costume_Headacc_sam_headacc_50000100 = "2D/UI/Costume/Headacc/sam_headacc_50000100";
	public const string _2D_UI_Costume_Headacc_sam_headacc_50000101 = "2D/UI/Costume/Headacc/sam_headacc_50000101";
	public const string _2D_UI_Costume_Headacc_sam_headacc_50000102 = "2D/UI/Costume/Headacc/sam_headacc_50000102";
	/// <summary>
	/// Shoe and Top are the only costume parts with ids starting with 6 in this list. The
	/// get_60000N00 helpers therefore match only these two folders.
	/// </summary>
	public const string _2D_UI_Costume_Shoe_sam_shoe_10000100 = "2D/UI/Costume/Shoe/sam_shoe_10000100";
	public const string _2D_UI_Costume_Shoe_sam_shoe_10000101 = "2D/UI/Costume/Shoe/sam_shoe_10000101";
	public const string _2D_UI_Costume_Shoe_sam_shoe_10000102 = "2D/UI/Costume/Shoe/sam_shoe_10000102";
	public const string _2D_UI_Costume_Shoe_sam_shoe_10000200 = "2D/UI/Costume/Shoe/sam_shoe_10000200";
	public const string _2D_UI_Costume_Shoe_sam_shoe_10000201 = "2D/UI/Costume/Shoe/sam_shoe_10000201";
	public const string _2D_UI_Costume_Shoe_sam_shoe_10000202 = "2D/UI/Costume/Shoe/sam_shoe_10000202";
	public const string _2D_UI_Costume_Shoe_sam_shoe_10000300 = "2D/UI/Costume/Shoe/sam_shoe_10000300";
	public const string _2D_UI_Costume_Shoe_sam_shoe_10000301 = "2D/UI/Costume/Shoe/sam_shoe_10000301";
	public const string _2D_UI_Costume_Shoe_sam_shoe_10000302 = "2D/UI/Costume/Shoe/sam_shoe_10000302";
	public const string _2D_UI_Costume_Shoe_sam_shoe_10000400 = "2D/UI/Costume/Shoe/sam_shoe_10000400";
	public const string _2D_UI_Costume_Shoe_sam_shoe_10000401 = "2D/UI/Costume/Shoe/sam_shoe_10000401";
	public const string _2D_UI_Costume_Shoe_sam_shoe_10000402 = "2D/UI/Costume/Shoe/sam_shoe_10000402";
	public const string _2D_UI_Costume_Shoe_sam_shoe_20000100 = "2D/UI/Costume/Shoe/sam_shoe_20000100";
	public const string _2D_UI_Costume_Shoe_sam_shoe_20000101 = "2D/UI/Costume/Shoe/sam_shoe_20000101";
	public const string _2D_UI_Costume_Shoe_sam_shoe_20000102 = "2D/UI/Costume/Shoe/sam_shoe_20000102";
	public const string _2D_UI_Costume_Shoe_sam_shoe_20000200 = "2D/UI/Costume/Shoe/sam_shoe_20000200";
	public const string _2D_UI_Costume_Shoe_sam_shoe_20000201 = "2D/UI/Costume/Shoe/sam_shoe_20000201";
	public const string _2D_UI_Costume_Shoe_sam_shoe_20000202 = "2D/UI/Costume/Shoe/sam_shoe_20000202";
	public const string _2D_UI_Costume_Shoe_sam_shoe_30000100 = "2D/UI/Costume/Shoe/sam_shoe_30000100";
	public const string _2D_UI_Costume_Shoe_sam_shoe_30000101 = "2D/UI/Costume/Shoe/sam_shoe_30000101";
	public const string _2D_UI_Costume_Shoe_sam_shoe_30000102 = "2D/UI/Costume/Shoe/sam_shoe_30000102";
	public const string _2D_UI_Costume_Shoe_sam_shoe_30000200 = "2D/UI/Costume/Shoe/sam_shoe_30000200";
	public const string _2D_UI_Costume_Shoe_sam_shoe_30000201 = "2D/UI/Costume/Shoe/sam_shoe_30000201";
	public const string _2D_UI_Costume_Shoe_sam_shoe_30000202 = "2D/UI/Costume/Shoe/sam_shoe_30000202";
	public const string _2D_UI_Costume_Shoe_sam_shoe_30000300 = "2D/UI/Costume/Shoe/sam_shoe_30000300";
	public const string _2D_UI_Costume_Shoe_sam_shoe_30000301 = "2D/UI/Costume/Shoe/sam_shoe_30000301";
	public const string _2D_UI_Costume_Shoe_sam_shoe_30000302 = "2D/UI/Costume/Shoe/sam_shoe_30000302";
	public const string _2D_UI_Costume_Shoe_sam_shoe_30000400 = "2D/UI/Costume/Shoe/sam_shoe_30000400";
	public const string _2D_UI_Costume_Shoe_sam_shoe_30000401 = "2D/UI/Costume/Shoe/sam_shoe_30000401";
	public const string _2D_UI_Costume_Shoe_sam_shoe_30000402 = "2D/UI/Costume/Shoe/sam_shoe_30000402";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40000100 = "2D/UI/Costume/Shoe/sam_shoe_40000100";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40000101 = "2D/UI/Costume/Shoe/sam_shoe_40000101";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40000102 = "2D/UI/Costume/Shoe/sam_shoe_40000102";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40000200 = "2D/UI/Costume/Shoe/sam_shoe_40000200";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40000201 = "2D/UI/Costume/Shoe/sam_shoe_40000201";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40000202 = "2D/UI/Costume/Shoe/sam_shoe_40000202";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40000300 = "2D/UI/Costume/Shoe/sam_shoe_40000300";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40000301 = "2D/UI/Costume/Shoe/sam_shoe_40000301";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40000302 = "2D/UI/Costume/Shoe/sam_shoe_40000302";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40100100 = "2D/UI/Costume/Shoe/sam_shoe_40100100";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40100101 = "2D/UI/Costume/Shoe/sam_shoe_40100101";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40100102 = "2D/UI/Costume/Shoe/sam_shoe_40100102";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40100103 = "2D/UI/Costume/Shoe/sam_shoe_40100103";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40100104 = "2D/UI/Costume/Shoe/sam_shoe_40100104";
	public const string _2D_UI_Costume_Shoe_sam_shoe_40100105 = "2D/UI/Costume/Shoe/sam_shoe_40100105";
	public const string _2D_UI_Costume_Shoe_sam_shoe_50000100 = "2D/UI/Costume/Shoe/sam_shoe_50000100";
	public const string _2D_UI_Costume_Shoe_sam_shoe_50000200 = "2D/UI/Costume/Shoe/sam_shoe_50000200";
	public const string _2D_UI_Costume_Shoe_sam_shoe_50000300 = "2D/UI/Costume/Shoe/sam_shoe_50000300";
	public const string _2D_UI_Costume_Shoe_sam_shoe_50000400 = "2D/UI/Costume/Shoe/sam_shoe_50000400";
	public const string _2D_UI_Costume_Shoe_sam_shoe_50000500 = "2D/UI/Costume/Shoe/sam_shoe_50000500";
	public const string _2D_UI_Costume_Shoe_sam_shoe_50000600 = "2D/UI/Costume/Shoe/sam_shoe_50000600";
	public const string _2D_UI_Costume_Shoe_sam_shoe_60000100 = "2D/UI/Costume/Shoe/sam_shoe_60000100";
	public const string _2D_UI_Costume_Shoe_sam_shoe_60000200 = "2D/UI/Costume/Shoe/sam_shoe_60000200";
	public const string _2D_UI_Costume_Shoe_sam_shoe_60000300 = "2D/UI/Costume/Shoe/sam_shoe_60000300";
	public const string _2D_UI_Costume_Shoe_sam_shoe_60000400 = "2D/UI/Costume/Shoe/sam_shoe_60000400";
	public const string _2D_UI_Costume_Shoe_sam_shoe_60000500 = "2D/UI/Costume/Shoe/sam_shoe_60000500";
	public const string _2D_UI_Costume_Shoe_sam_shoe_60000600 = "2D/UI/Costume/Shoe/sam_shoe_60000600";
	/// <summary>
	/// Top ids mirror the Shoe list closely, so most get_ id helpers shared with Shoe rebuild a Top
	/// path too when given the Top prefix parts.
	/// </summary>
	public const string _2D_UI_Costume_Top_sam_top_10000100 = "2D/UI/Costume/Top/sam_top_10000100";
	public const string _2D_UI_Costume_Top_sam_top_10000101 = "2D/UI/Costume/Top/sam_top_10000101";
	public const string _2D_UI_Costume_Top_sam_top_10000102 = "2D/UI/Costume/Top/sam_top_10000102";
	public const string _2D_UI_Costume_Top_sam_top_10000200 = "2D/UI/Costume/Top/sam_top_10000200";
	public const string _2D_UI_Costume_Top_sam_top_10000201 = "2D/UI/Costume/Top/sam_top_10000201";
	public const string _2D_UI_Costume_Top_sam_top_10000202 = "2D/UI/Costume/Top/sam_top_10000202";
	public const string _2D_UI_Costume_Top_sam_top_10000300 = "2D/UI/Costume/Top/sam_top_10000300";
	public const string _2D_UI_Costume_Top_sam_top_10000301 = "2D/UI/Costume/Top/sam_top_10000301";
	public const string _2D_UI_Costume_Top_sam_top_10000302 = "2D/UI/Costume/Top/sam_top_10000302";
	public const string _2D_UI_Costume_Top_sam_top_10000400 = "2D/UI/Costume/Top/sam_top_10000400";
	public const string _2D_UI_Costume_Top_sam_top_10000401 = "2D/UI/Costume/Top/sam_top_10000401";
	public const string _2D_UI_Costume_Top_sam_top_10000402 = "2D/UI/Costume/Top/sam_top_10000402";
	public const string _2D_UI_Costume_Top_sam_top_10000403 = "2D/UI/Costume/Top/sam_top_10000403";
	public const string _2D_UI_Costume_Top_sam_top_20000100 = "2D/UI/Costume/Top/sam_top_20000100";
	public const string _2D_UI_Costume_Top_sam_top_20000101 = "2D/UI/Costume/Top/sam_top_20000101";
	public const string _2D_UI_Costume_Top_sam_top_20000102 = "2D/UI/Costume/Top/sam_top_20000102";
	public const string _2D_UI_Costume_Top_sam_top_20000200 = "2D/UI/Costume/Top/sam_top_20000200";
	public const string _2D_UI_Costume_Top_sam_top_20000201 = "2D/UI/Costume/Top/sam_top_20000201";
	public const string _2D_UI_Costume_Top_sam_top_20000202 = "2D/UI/Costume/Top/sam_top_20000202";
	public const string _2D_UI_Costume_Top_sam_top_30000100 = "2D/UI/Costume/Top/sam_top_30000100";
	public const string _2D_UI_Costume_Top_sam_top_30000101 = "2D/UI/Costume/Top/sam_top_30000101";
	public const string _2D_UI_Costume_Top_sam_top_30000102 = "2D/UI/Costume/Top/sam_top_30000102";
	public const string _2D_UI_Costume_Top_sam_top_30000200 = "2D/UI/Costume/Top/sam_top_30000200";
	public const string _2D_UI_Costume_Top_sam_top_30000201 = "2D/UI/Costume/Top/sam_top_30000201";
	public const string _2D_UI_Costume_Top_sam_top_30000202 = "2D/UI/Costume/Top/sam_top_30000202";
	public const string _2D_UI_Costume_Top_sam_top_30000300 = "2D/UI/Costume/Top/sam_top_30000300";
	public const string _2D_UI_Costume_Top_sam_top_30000301 = "2D/UI/Costume/Top/sam_top_30000301";
	public const string _2D_UI_Costume_Top_sam_top_30000302 = "2D/UI/Costume/Top/sam_top_30000302";
	public const string _2D_UI_Costume_Top_sam_top_30000400 = "2D/UI/Costume/Top/sam_top_30000400";
	public const string _2D_UI_Costume_Top_sam_top_30000401 = "2D/UI/Costume/Top/sam_top_30000401";
	public const string _2D_UI_Costume_Top_sam_top_30000402 = "2D/UI/Costume/Top/sam_top_30000402";
	public const string _2D_UI_Costume_Top_sam_top_40000100 = "2D/UI/Costume/Top/sam_top_40000100";
	public const string _2D_UI_Costume_Top_sam_top_40000101 = "2D/UI/Costume/Top/sam_top_40000101";
	public const string _2D_UI_Costume_Top_sam_top_40000102 = "2D/UI/Costume/Top/sam_top_40000102";
	public const string _2D_UI_Costume_Top_sam_top_40000200 = "2D/UI/Costume/Top/sam_top_40000200";
	public const string _2D_UI_Costume_Top_sam_top_40000201 = "2D/UI/Costume/Top/sam_top_40000201";
	public const string _2D_UI_Costume_Top_sam_top_40000202 = "2D/UI/Costume/Top/sam_top_40000202";
	public const string _2D_UI_Costume_Top_sam_top_40000300 = "2D/UI/Costume/Top/sam_top_40000300";
	public const string _2D_UI_Costume_Top_sam_top_40000301 = "2D/UI/Costume/Top/sam_top_40000301";
	public const string _2D_UI_Costume_Top_sam_top_40000302 = "2D/UI/Costume/Top/sam_top_40000302";
	public const string _2D_UI_Costume_Top_sam_top_40100100 = "2D/UI/Costume/Top/sam_top_40100100";
	public const string _2D_UI_Costume_Top_sam_top_40100101 = "2D/UI/Costume/Top/sam_top_40100101";
	public const string _2D_UI_Costume_Top_sam_top_40100102 = "2D/UI/Costume/Top/sam_top_40100102";
	public const string _2D_UI_Costume_Top_sam_top_40100103 = "2D/UI/Costume/Top/sam_top_40100103";
	public const string _2D_UI_Costume_Top_sam_top_40100104 = "2D/UI/Costume/Top/sam_top_40100104";
	public const string _2D_UI_Costume_Top_sam_top_40100105 = "2D/UI/Costume/Top/sam_top_40100105";
	public const string _2D_UI_Costume_Top_sam_top_50000100 = "2D/UI/Costume/Top/sam_top_50000100";
	public const string _2D_UI_Costume_Top_sam_top_50000200 = "2D/UI/Costume/Top/sam_top_50000200";
	public const string _2D_UI_Costume_Top_sam_top_50000300 = "2D/UI/Costume/Top/sam_top_50000300";
	public const string _2D_UI_Costume_Top_sam_top_50000400 = "2D/UI/Costume/Top/sam_top_50000400";
	public const string _2D_UI_Costume_Top_sam_top_50000500 = "2D/UI/Costume/Top/sam_top_50000500";
	public const string _2D_UI_Costume_Top_sam_top_50000600 = "2D/UI/Costume/Top/sam_top_50000600";
	public const string _2D_UI_Costume_Top_sam_top_60000100 = "2D/UI/Costume/Top/sam_top_60000100";
	public const string _2D_UI_Costume_Top_sam_top_60000200 = "2D/UI/Costume/Top/sam_top_60000200";
	public const string _2D_UI_Costume_Top_sam_top_60000300 = "2D/UI/Costume/Top/sam_top_60000300";
	public const string _2D_UI_Costume_Top_sam_top_60000400 = "2D/UI/Costume/Top/sam_top_60000400";
	public const string _2D_UI_Costume_Top_sam_top_60000500 = "2D/UI/Costume/Top/sam_top_60000500";
	public const string _2D_UI_Costume_Top_sam_top_60000600 = "2D/UI/Costume/Top/sam_top_60000600";
	/// <summary>
	/// These screen atlases all sit at 2D/UI/&lt;Name&gt;/Atlases/&lt;Name&gt;, so no helper is
	/// needed: the constant spells the whole path.
	/// </summary>
	public const string _2D_UI_CostumeCardUI_Atlases_CostumeCardUI = "2D/UI/CostumeCardUI/Atlases/CostumeCardUI";
	public const string _2D_UI_CostumeUI_Atlases_CostumeUI = "2D/UI/CostumeUI/Atlases/CostumeUI";
	public const string _2D_UI_GachaUI_Atlases_GachaUI = "2D/UI/GachaUI/Atlases/GachaUI";
	public const string _2D_UI_HomeUI_Atlases_HomeUI = "2D/UI/HomeUI/Atlases/HomeUI";
	/// <summary>
	/// The item texture does not follow the Atlases rule. It sits in 2D/UI/Item/Item_0001 with the
	/// folder name repeated as the file name.
	/// </summary>
	public const string _2D_UI_Item_Item_0001_Item_0001 = "2D/UI/Item/Item_0001/Item_0001";
	public const string _2D_UI_ItemCardUI_Atlases_ItemCardUI = "2D/UI/ItemCardUI/Atlases/ItemCardUI";
	public const string _2D_UI_LiveMenuUI_Atlases_LiveMenuUI = "2D/UI/LiveMenuUI/Atlases/LiveMenuUI";
	public const string _2D_UI_LiveUI_Atlases_LiveUI = "2D/UI/LiveUI/Atlases/LiveUI";
	public const string _2D_UI_LoginBonusUI_Atlases_LoginBonusUI = "2D/UI/LoginBonusUI/Atlases/LoginBonusUI";
	/// <summary>
	/// The two seasonal login-bonus atlases append _happy_new_year or _year_end to both the folder
	/// and the file name. get_2D_UI_LoginBonusUI can rebuild them when its parts include the
	/// slash-bearing middle.
	/// </summary>
	public const string _2D_UI_LoginBonusUI_happy_new_year_Atlases_LoginBonusUI_happy_new_year = "2D/UI/LoginBonusUI_happy_new_year/Atlases/LoginBonusUI_happy_new_year";
	public const string _2D_UI_LoginBonusUI_year_end_Atlases_LoginBonusUI_year_end = "2D/UI/LoginBonusUI_year_end/Atlases/LoginBonusUI_year_end";
	public const string _2D_UI_MusicBannerUI_Atlases_MusicBannerUI = "2D/UI/MusicBannerUI/Atlases/MusicBannerUI";
	public const string _2D_UI_PlayerTopUI_Atlases_PlayerTopUI = "2D/UI/PlayerTopUI/Atlases/PlayerTopUI";
	public const string _2D_UI_ScheduleUI_Atlases_ScheduleUI = "2D/UI/ScheduleUI/Atlases/ScheduleUI";
	public const string _2D_UI_SubMenuUI_Atlases_SubMenuUI = "2D/UI/SubMenuUI/Atlases/SubMenuUI";
	/// <summary>
	/// Tutorial images share the prefix tutorial_, which get_2D_UI_Tutorial_tutorial hard-codes.
	/// </summary>
	public const string _2D_UI_Tutorial_tutorial_enhancement = "2D/UI/Tutorial/tutorial_enhancement";
	public const string _2D_UI_Tutorial_tutorial_evolution = "2D/UI/Tutorial/tutorial_evolution";
	public const string _2D_UI_Tutorial_tutorial_gacha = "2D/UI/Tutorial/tutorial_gacha";
	public const string _3D_Effects_ItemEffect_ef_bubble_Textures_bubble_ball_01 = "3D/Effects/ItemEffect/ef_bubble/Textures/bubble_ball_01";
	public const string _3D_Effects_ItemEffect_ef_confetti_blue_Textures_confetti_01 = "3D/Effects/ItemEffect/ef_confetti_blue/Textures/confetti_01";
	public const string _3D_Effects_ItemEffect_ef_confetti_red_Textures_confetti_01 = "3D/Effects/ItemEffect/ef_confetti_red/Textures/confetti_01";
	public const string _3D_Effects_ItemEffect_ef_confetti_yellow_Textures_confetti_01 = "3D/Effects/ItemEffect/ef_confetti_yellow/Textures/confetti_01";
	public const string _3D_Effects_ItemEffect_ef_feather_black_Textures_feather_black_01 = "3D/Effects/ItemEffect/ef_feather_black/Textures/feather_black_01";
	public const string _3D_Effects_ItemEffect_ef_feather_white_Textures_feather_white_01 = "3D/Effects/ItemEffect/ef_feather_white/Textures/feather_white_01";
	public const string _3D_Effects_ItemEffect_ef_flame_Textures_FireGrad = "3D/Effects/ItemEffect/ef_flame/Textures/FireGrad";
	public const string _3D_Effects_ItemEffect_ef_flame_Textures_FirePattern = "3D/Effects/ItemEffect/ef_flame/Textures/FirePattern";
	public const string _3D_Effects_ItemEffect_ef_flame_Textures_Grad = "3D/Effects/ItemEffect/ef_flame/Textures/Grad";
	/// <summary>
	/// The three jet skyrocket folders each hold one texture named skyrocket_01. The colour word in
	/// the folder name is the only difference.
	/// </summary>
	public const string _3D_Effects_ItemEffect_ef_jet_skyrocket_blue_Textures_skyrocket_01 = "3D/Effects/ItemEffect/ef_jet_skyrocket_blue/Textures/skyrocket_01";
	public const string _3D_Effects_ItemEffect_ef_jet_skyrocket_red_Textures_skyrocket_01 = "3D/Effects/ItemEffect/ef_jet_skyrocket_red/Textures/skyrocket_01";
	public const string _3D_Effects_ItemEffect_ef_jet_skyrocket_yellow_Textures_skyrocket_01 = "3D/Effects/ItemEffect/ef_jet_skyrocket_yellow/Textures/skyrocket_01";
	public const string _3D_Effects_ItemEffect_ef_powder_snow_Textures_crystal_snow_01 = "3D/Effects/ItemEffect/ef_powder_snow/Textures/crystal_snow_01";
	public const string _3D_Effects_ItemEffect_ef_powder_snow_Textures_fog_01 = "3D/Effects/ItemEffect/ef_powder_snow/Textures/fog_01";
	public const string _3D_Effects_ItemEffect_ef_powder_snow_Textures_snow_01 = "3D/Effects/ItemEffect/ef_powder_snow/Textures/snow_01";
	/// <summary>
	/// Each burst colour folder holds the two files flash_01 and skyrocket_01, so a colour and a
	/// file name fully pick one entry.
	/// </summary>
	public const string _3D_Effects_ItemEffect_ef_skyrocket_burst_blue_Textures_flash_01 = "3D/Effects/ItemEffect/ef_skyrocket_burst_blue/Textures/flash_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_burst_blue_Textures_skyrocket_01 = "3D/Effects/ItemEffect/ef_skyrocket_burst_blue/Textures/skyrocket_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_burst_green_Textures_flash_01 = "3D/Effects/ItemEffect/ef_skyrocket_burst_green/Textures/flash_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_burst_green_Textures_skyrocket_01 = "3D/Effects/ItemEffect/ef_skyrocket_burst_green/Textures/skyrocket_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_burst_red_Textures_flash_01 = "3D/Effects/ItemEffect/ef_skyrocket_burst_red/Textures/flash_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_burst_red_Textures_skyrocket_01 = "3D/Effects/ItemEffect/ef_skyrocket_burst_red/Textures/skyrocket_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_burst_yellow_Textures_flash_01 = "3D/Effects/ItemEffect/ef_skyrocket_burst_yellow/Textures/flash_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_burst_yellow_Textures_skyrocket_01 = "3D/Effects/ItemEffect/ef_skyrocket_burst_yellow/Textures/skyrocket_01";
	/// <summary>
	/// Each heart colour folder holds the same five file names: fog_02, heart_01, heart_02,
	/// heart_frame_01 and star_01. The smile and star folders below repeat this shape with their
	/// own file names.
	/// </summary>
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_blue_Textures_fog_02 = "3D/Effects/ItemEffect/ef_skyrocket_heart_blue/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_blue_Textures_heart_01 = "3D/Effects/ItemEffect/ef_skyrocket_heart_blue/Textures/heart_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_blue_Textures_heart_02 = "3D/Effects/ItemEffect/ef_skyrocket_heart_blue/Textures/heart_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_blue_Textures_heart_frame_01 = "3D/Effects/ItemEffect/ef_skyrocket_heart_blue/Textures/heart_frame_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_blue_Textures_star_01 = "3D/Effects/ItemEffect/ef_skyrocket_heart_blue/Textures/star_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_red_Textures_fog_02 = "3D/Effects/ItemEffect/ef_skyrocket_heart_red/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_red_Textures_heart_01 = "3D/Effects/ItemEffect/ef_skyrocket_heart_red/Textures/heart_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_red_Textures_heart_02 = "3D/Effects/ItemEffect/ef_skyrocket_heart_red/Textures/heart_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_red_Textures_heart_frame_01 = "3D/Effects/ItemEffect/ef_skyrocket_heart_red/Textures/heart_frame_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_red_Textures_star_01 = "3D/Effects/ItemEffect/ef_skyrocket_heart_red/Textures/star_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_yellow_Textures_fog_02 = "3D/Effects/ItemEffect/ef_skyrocket_heart_yellow/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_yellow_Textures_heart_01 = "3D/Effects/ItemEffect/ef_skyrocket_heart_yellow/Textures/heart_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_yellow_Textures_heart_02 = "3D/Effects/ItemEffect/ef_skyrocket_heart_yellow/Textures/heart_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_yellow_Textures_heart_frame_01 = "3D/Effects/ItemEffect/ef_skyrocket_heart_yellow/Textures/heart_frame_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_heart_yellow_Textures_star_01 = "3D/Effects/ItemEffect/ef_skyrocket_heart_yellow/Textures/star_01";
	/// <summary>
	/// The smile folders mirror the heart ones with smile in place of heart, so the heart helpers'
	/// examples carry over after swapping that word.
	/// </summary>
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_blue_Textures_fog_02 = "3D/Effects/ItemEffect/ef_skyrocket_smile_blue/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_blue_Textures_smile_01 = "3D/Effects/ItemEffect/ef_skyrocket_smile_blue/Textures/smile_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_blue_Textures_smile_02 = "3D/Effects/ItemEffect/ef_skyrocket_smile_blue/Textures/smile_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_blue_Textures_smile_frame_01 = "3D/Effects/ItemEffect/ef_skyrocket_smile_blue/Textures/smile_frame_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_blue_Textures_star_01 = "3D/Effects/ItemEffect/ef_skyrocket_smile_blue/Textures/star_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_red_Textures_fog_02 = "3D/Effects/ItemEffect/ef_skyrocket_smile_red/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_red_Textures_smile_01 = "3D/Effects/ItemEffect/ef_skyrocket_smile_red/Textures/smile_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_red_Textures_smile_02 = "3D/Effects/ItemEffect/ef_skyrocket_smile_red/Textures/smile_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_red_Textures_smile_frame_01 = "3D/Effects/ItemEffect/ef_skyrocket_smile_red/Textures/smile_frame_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_red_Textures_star_01 = "3D/Effects/ItemEffect/ef_skyrocket_smile_red/Textures/star_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_yellow_Textures_fog_02 = "3D/Effects/ItemEffect/ef_skyrocket_smile_yellow/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_yellow_Textures_smile_01 = "3D/Effects/ItemEffect/ef_skyrocket_smile_yellow/Textures/smile_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_yellow_Textures_smile_02 = "3D/Effects/ItemEffect/ef_skyrocket_smile_yellow/Textures/smile_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_yellow_Textures_smile_frame_01 = "3D/Effects/ItemEffect/ef_skyrocket_smile_yellow/Textures/smile_frame_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_smile_yellow_Textures_star_01 = "3D/Effects/ItemEffect/ef_skyrocket_smile_yellow/Textures/star_01";
	/// <summary>
	/// The star folders use rocket_star_01 and rocket_star_02 where heart and smile use heart_ or
	/// smile_, plus star_frame_01 instead of a frame file named after the shape.
	/// </summary>
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_fog_02 = "3D/Effects/ItemEffect/ef_skyrocket_star_blue/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_rocket_star_01 = "3D/Effects/ItemEffect/ef_skyrocket_star_blue/Textures/rocket_star_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_rocket_star_02 = "3D/Effects/ItemEffect/ef_skyrocket_star_blue/Textures/rocket_star_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_star_01 = "3D/Effects/ItemEffect/ef_skyrocket_star_blue/Textures/star_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_star_frame_01 = "3D/Effects/ItemEffect/ef_skyrocket_star_blue/Textures/star_frame_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_fog_02 = "3D/Effects/ItemEffect/ef_skyrocket_star_red/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_rocket_star_01 = "3D/Effects/ItemEffect/ef_skyrocket_star_red/Textures/rocket_star_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_rocket_star_02 = "3D/Effects/ItemEffect/ef_skyrocket_star_red/Textures/rocket_star_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_star_01 = "3D/Effects/ItemEffect/ef_skyrocket_star_red/Textures/star_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_star_frame_01 = "3D/Effects/ItemEffect/ef_skyrocket_star_red/Textures/star_frame_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_yellow_Textures_fog_02 = "3D/Effects/ItemEffect/ef_skyrocket_star_yellow/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_yellow_Textures_rocket_star_01 = "3D/Effects/ItemEffect/ef_skyrocket_star_yellow/Textures/rocket_star_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_yellow_Textures_rocket_star_02 = "3D/Effects/ItemEffect/ef_skyrocket_star_yellow/Textures/rocket_star_02";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_yellow_Textures_star_01 = "3D/Effects/ItemEffect/ef_skyrocket_star_yellow/Textures/star_01";
	public const string _3D_Effects_ItemEffect_ef_skyrocket_star_yellow_Textures_star_frame_01 = "3D/Effects/ItemEffect/ef_skyrocket_star_yellow/Textures/star_frame_01";
	/// <summary>
	/// Most smoke colours hold only fog_02 and smoke_post_effect_02. The white folder below holds
	/// more files, including smoke_post_effect_01.
	/// </summary>
	public const string _3D_Effects_ItemEffect_ef_smoke_blue_Textures_fog_02 = "3D/Effects/ItemEffect/ef_smoke_blue/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_smoke_blue_Textures_smoke_post_effect_02 = "3D/Effects/ItemEffect/ef_smoke_blue/Textures/smoke_post_effect_02";
	public const string _3D_Effects_ItemEffect_ef_smoke_pink_Textures_fog_02 = "3D/Effects/ItemEffect/ef_smoke_pink/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_smoke_pink_Textures_smoke_post_effect_02 = "3D/Effects/ItemEffect/ef_smoke_pink/Textures/smoke_post_effect_02";
	public const string _3D_Effects_ItemEffect_ef_smoke_red_Textures_fog_02 = "3D/Effects/ItemEffect/ef_smoke_red/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_smoke_red_Textures_smoke_post_effect_02 = "3D/Effects/ItemEffect/ef_smoke_red/Textures/smoke_post_effect_02";
	public const string _3D_Effects_ItemEffect_ef_smoke_white_Textures_fog_02 = "3D/Effects/ItemEffect/ef_smoke_white/Textures/fog_02";
	/// <summary>
	/// Two effect folders each contain a file named Grad, so only the folder segment tells these
	/// constants apart.
	/// </summary>
	public const string _3D_Effects_ItemEffect_ef_smoke_white_Textures_Grad = "3D/Effects/ItemEffect/ef_smoke_white/Textures/Grad";
	public const string _3D_Effects_ItemEffect_ef_smoke_white_Textures_SmokeGrad = "3D/Effects/ItemEffect/ef_smoke_white/Textures/SmokeGrad";
	public const string _3D_Effects_ItemEffect_ef_smoke_white_Textures_SmokePattern = "3D/Effects/ItemEffect/ef_smoke_white/Textures/SmokePattern";
	public const string _3D_Effects_ItemEffect_ef_smoke_white_Textures_SmokePattern_temp = "3D/Effects/ItemEffect/ef_smoke_white/Textures/SmokePattern_temp";
	public const string _3D_Effects_ItemEffect_ef_smoke_white_Textures_smoke_post_effect_01 = "3D/Effects/ItemEffect/ef_smoke_white/Textures/smoke_post_effect_01";
	public const string _3D_Effects_ItemEffect_ef_smoke_white_Textures_smoke_post_effect_02 = "3D/Effects/ItemEffect/ef_smoke_white/Textures/smoke_post_effect_02";
	public const string _3D_Effects_ItemEffect_ef_smoke_yellow_Textures_fog_02 = "3D/Effects/ItemEffect/ef_smoke_yellow/Textures/fog_02";
	public const string _3D_Effects_ItemEffect_ef_smoke_yellow_Textures_smoke_post_effect_02 = "3D/Effects/ItemEffect/ef_smoke_yellow/Textures/smoke_post_effect_02";
	/// <summary>
	/// Model textures sit under 3D/Models. This shared toon texture lives in CommonTextures rather
	/// than in a per-model folder.
	/// </summary>
	public const string _3D_Models_Charas_CommonTextures_toon_black3 = "3D/Models/Charas/CommonTextures/toon_black3";
	/// <summary>
	/// Both hair folders hold a file named ribon.
	/// get_3D_Models_Charas_hair_hair_yuria("10000100/Textures/ribon") yields the second of these
	/// values.
	/// </summary>
	public const string _3D_Models_Charas_hair_hair_yuria_10000000_Textures_ribon = "3D/Models/Charas/hair/hair_yuria_10000000/Textures/ribon";
	public const string _3D_Models_Charas_hair_hair_yuria_10000100_Textures_ribon = "3D/Models/Charas/hair/hair_yuria_10000100/Textures/ribon";
	/// <summary>
	/// The three shoe folders differ only in the size segment l01, m01 or s01.
	/// get_3D_Models_Charas_shoes_shoes_20000200_Textures_leg takes that segment as its single
	/// argument.
	/// </summary>
	public const string _3D_Models_Charas_shoes_shoes_l01_20000200_Textures_leg = "3D/Models/Charas/shoes/shoes_l01_20000200/Textures/leg";
	public const string _3D_Models_Charas_shoes_shoes_m01_20000200_Textures_leg = "3D/Models/Charas/shoes/shoes_m01_20000200/Textures/leg";
	public const string _3D_Models_Charas_shoes_shoes_s01_20000200_Textures_leg = "3D/Models/Charas/shoes/shoes_s01_20000200/Textures/leg";
	public const string _3D_Models_Shadow_001_Textures_Shadow = "3D/Models/Shadow/001/Textures/Shadow";
	/// <summary>
	/// LocalData names start with a letter, so they have no leading underscore. Their values sit
	/// under the separate LocalData top folder, not under 2D or 3D directly.
	/// </summary>
	public const string LocalData_SplashImage = "LocalData/SplashImage";
	/// <summary>
	/// The LocalData LWF entries share LocalData/2D/LWF/Common/Common_, which both
	/// get_LocalData_2D_LWF_Common_Common overloads hard-code.
	/// </summary>
	public const string LocalData_2D_LWF_Common_Common_Cursor = "LocalData/2D/LWF/Common/Common_Cursor";
	public const string LocalData_2D_LWF_Common_Common_First_loading = "LocalData/2D/LWF/Common/Common_First_loading";
	public const string LocalData_2D_LWF_Common_Common_Loading = "LocalData/2D/LWF/Common/Common_Loading";
	public const string LocalData_2D_LWF_Common_Common_TAITOLOGO = "LocalData/2D/LWF/Common/Common_TAITOLOGO";
	public const string LocalData_2D_LWF_Common_Common_Tap = "LocalData/2D/LWF/Common/Common_Tap";
	public const string LocalData_2D_LWF_Common_Common_Tap_add = "LocalData/2D/LWF/Common/Common_Tap_add";
	public const string LocalData_2D_UI_CommonUI_Atlases_CommonUI = "LocalData/2D/UI/CommonUI/Atlases/CommonUI";
	/// <summary>
	/// This is the only constant whose value has no folder segment. Its value is exactly its own
	/// identifier.
	/// </summary>
	public const string FelloPush = "FelloPush";

	// メソッド
	public static string get_banner(object arg0)
	{
		// Appends _banner to arg0's text. Concatenating an object with a string turns null into
		// empty, so null gives "_banner", and a value type is printed by its ToString.
		// "2D/Banner/Event/L/L" yields the value of _2D_Banner_Event_L_L_banner.
		return arg0 + "_banner";
	}
	
	/// <summary>
	/// Joins two parts with one underscore: ("2D/LWF/Work/Work", "Start") gives the value of
	/// _2D_LWF_Work_Work_Start. The get_ overloads differ only in how many parts they join, from
	/// two to six, and the argument count picks the overload at compile time.
	/// </summary>
	public static string get_(object arg0, object arg1)
	{
		// Numbers print without padding, so get_("2D/UI/Backgrounds/AdventureUI/0001", 1) gives
		// ..._0001_1, not _01. Pass numbered parts as ready-made strings, and note that float
		// parts print in the current culture's format.
		return arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// Appends arg0 to the Combine prefix. "Level_Up" gives the value of
	/// _2D_LWF_Combine_Combine_Level_Up, and "Back" gives _2D_LWF_Combine_Combine_Back.
	/// </summary>
	public static string get_2D_LWF_Combine_Combine(object arg0)
	{
		return "2D/LWF/Combine/Combine_" + arg0;
	}
	
	/// <summary>
	/// The prefix already ends in Effect_, so arg0 is only the last word. "Back" or "Front" yields
	/// the two Combine effect constants.
	/// </summary>
	public static string get_2D_LWF_Combine_Combine_Effect(object arg0)
	{
		return "2D/LWF/Combine/Combine_Effect_" + arg0;
	}
	
	/// <summary>
	/// Puts arg0 between Combine_ and _Back. "Effect" and "Evolution" give the two matching
	/// constants, while an empty string gives Combine__Back with a double underscore, which matches
	/// no constant here.
	/// </summary>
	public static string get_2D_LWF_Combine_Combine_Back(object arg0)
	{
		return "2D/LWF/Combine/Combine_" + arg0 + "_Back";
	}
	
	/// <summary>
	/// Differs from the one-argument overload only by an extra underscore-joined part.
	/// ("Evolution", "Plus_Icon") gives the value of _2D_LWF_Combine_Combine_Evolution_Plus_Icon.
	/// </summary>
	public static string get_2D_LWF_Combine_Combine(object arg0, object arg1)
	{
		return "2D/LWF/Combine/Combine_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// Three parts joined by two underscores, with no prefix. ("2D/LWF/Combine/Combine", "Effect",
	/// "Front") gives the value of _2D_LWF_Combine_Combine_Effect_Front.
	/// </summary>
	public static string get_(object arg0, object arg1, object arg2)
	{
		return arg0 + "_" + arg1 + "_" + arg2;
	}
	
	/// <summary>
	/// Front counterpart of the _Back helper above. "Evolution" gives the value of
	/// _2D_LWF_Combine_Combine_Evolution_Front.
	/// </summary>
	public static string get_2D_LWF_Combine_Combine_Front(object arg0)
	{
		return "2D/LWF/Combine/Combine_" + arg0 + "_Front";
	}
	
	/// <summary>
	/// "Plus_Icon", "Back" or "Front" complete the three Evolution constants. Since the prefix ends
	/// in an underscore, arg0 must not start with one.
	/// </summary>
	public static string get_2D_LWF_Combine_Combine_Evolution(object arg0)
	{
		return "2D/LWF/Combine/Combine_Evolution_" + arg0;
	}
	
	/// <summary>
	/// Four parts joined by three underscores. ("2D/LWF/Live/Live", "Result", "Full", "Combo")
	/// gives the value of _2D_LWF_Live_Live_Result_Full_Combo.
	/// </summary>
	public static string get_(object arg0, object arg1, object arg2, object arg3)
	{
		return arg0 + "_" + arg1 + "_" + arg2 + "_" + arg3;
	}
	
	/// <summary>
	/// Appends _Icon after three joined parts. ("2D/LWF/Combine/Combine", "Evolution", "Plus")
	/// gives the value of _2D_LWF_Combine_Combine_Evolution_Plus_Icon.
	/// </summary>
	public static string get_Icon(object arg0, object arg1, object arg2)
	{
		return arg0 + "_" + arg1 + "_" + arg2 + "_Icon";
	}
	
	/// <summary>
	/// Appends _Up after two joined parts. ("2D/LWF/Combine/Combine", "Level") gives the value of
	/// _2D_LWF_Combine_Combine_Level_Up, and ("2D/LWF/Work/Work", "Speed") gives
	/// _2D_LWF_Work_Work_Speed_Up.
	/// </summary>
	public static string get_Up(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_Up";
	}
	
	/// <summary>
	/// "BG" gives the value of _2D_LWF_Gacha_Gacha_BG. Multi-word names such as "Cutin_Comment" can
	/// be passed whole, since nothing is split or checked.
	/// </summary>
	public static string get_2D_LWF_Gacha_Gacha(object arg0)
	{
		return "2D/LWF/Gacha/Gacha_" + arg0;
	}
	
	/// <summary>
	/// ("Cutin", "Comment") or ("Icon", "Effect") yield those two Gacha constants. The two-argument
	/// form only saves the caller writing the middle underscore.
	/// </summary>
	public static string get_2D_LWF_Gacha_Gacha(object arg0, object arg1)
	{
		return "2D/LWF/Gacha/Gacha_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// Puts arg0 between Gacha_ and _Shine. "Item" and "Manekin" give the two shine constants.
	/// </summary>
	public static string get_2D_LWF_Gacha_Gacha_Shine(object arg0)
	{
		return "2D/LWF/Gacha/Gacha_" + arg0 + "_Shine";
	}
	
	/// <summary>
	/// One-part Live helper. "GameOver" or "AppealTime" give those constants, and any longer name
	/// works if passed with its inner underscores.
	/// </summary>
	public static string get_2D_LWF_Live_Live(object arg0)
	{
		return "2D/LWF/Live/Live_" + arg0;
	}
	
	/// <summary>
	/// Fixes Cool and _add around arg0. "Final" gives the value of
	/// _2D_LWF_Live_Live_Appeal_Cool_Final_add, and "Loop" with a capital gives the Cool loop
	/// constant.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Appeal_Cool_add(object arg0)
	{
		return "2D/LWF/Live/Live_Appeal_Cool_" + arg0 + "_add";
	}
	
	/// <summary>
	/// Picks the variant word before _Final_add. "Cool", "Happy" or "Natural" give the three Final
	/// constants, with case kept exactly as passed.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Appeal_Final_add(object arg0)
	{
		return "2D/LWF/Live/Live_Appeal_" + arg0 + "_Final_add";
	}
	
	/// <summary>
	/// The double underscore in the name marks where the two arguments go. ("Happy", "loop") gives
	/// the value of _2D_LWF_Live_Live_Appeal_Happy_loop_add.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Appeal__add(object arg0, object arg1)
	{
		return "2D/LWF/Live/Live_Appeal_" + arg0 + "_" + arg1 + "_add";
	}
	
	/// <summary>
	/// ("Rating", "All") or ("Tap", "All") give those two Live constants. ("Result", "Judge") gives
	/// _2D_LWF_Live_Live_Result_Judge.
	/// </summary>
	public static string get_2D_LWF_Live_Live(object arg0, object arg1)
	{
		return "2D/LWF/Live/Live_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// Four-part Live helper. ("Result", "Big", "Star", "Icon") gives the value of
	/// _2D_LWF_Live_Live_Result_Big_Star_Icon.
	/// </summary>
	public static string get_2D_LWF_Live_Live(object arg0, object arg1, object arg2, object arg3)
	{
		return "2D/LWF/Live/Live_" + arg0 + "_" + arg1 + "_" + arg2 + "_" + arg3;
	}
	
	/// <summary>
	/// ("Tap", "All", "add") gives the value of _2D_LWF_Live_Live_Tap_All_add, and ("Result",
	/// "Score", "Bonus") gives _2D_LWF_Live_Live_Result_Score_Bonus.
	/// </summary>
	public static string get_2D_LWF_Live_Live(object arg0, object arg1, object arg2)
	{
		return "2D/LWF/Live/Live_" + arg0 + "_" + arg1 + "_" + arg2;
	}
	
	/// <summary>
	/// Five parts joined by four underscores, with no prefix. ("2D/LWF/Live/Live", "Result",
	/// "Dance", "Rank", "Up") gives the value of _2D_LWF_Live_Live_Result_Dance_Rank_Up.
	/// </summary>
	public static string get_(object arg0, object arg1, object arg2, object arg3, object arg4)
	{
		return arg0 + "_" + arg1 + "_" + arg2 + "_" + arg3 + "_" + arg4;
	}
	
	/// <summary>
	/// "Final" or "loop" complete the two Happy constants. "Loop" with a capital gives a string no
	/// Happy constant holds.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Appeal_Happy_add(object arg0)
	{
		return "2D/LWF/Live/Live_Appeal_Happy_" + arg0 + "_add";
	}
	
	/// <summary>
	/// Fixes the lowercase loop. "Happy" or "Natural" match those constants, while "Cool" gives
	/// Live_Appeal_Cool_loop_add, which differs in case from the Cool loop constant's value.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Appeal_loop_add(object arg0)
	{
		return "2D/LWF/Live/Live_Appeal_" + arg0 + "_loop_add";
	}
	
	/// <summary>
	/// Natural counterpart of the Happy helper: "Final" or "loop" give the two Natural constants.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Appeal_Natural_add(object arg0)
	{
		return "2D/LWF/Live/Live_Appeal_Natural_" + arg0 + "_add";
	}
	
	/// <summary>
	/// Puts arg0 between Live_ and _All. "Rating" and "Tap" give the two constants of that shape.
	/// </summary>
	public static string get_2D_LWF_Live_Live_All(object arg0)
	{
		return "2D/LWF/Live/Live_" + arg0 + "_All";
	}
	
	/// <summary>
	/// Appends _All after two joined parts. ("2D/LWF/Live/Live", "Tap") gives the value of
	/// _2D_LWF_Live_Live_Tap_All.
	/// </summary>
	public static string get_All(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_All";
	}
	
	/// <summary>
	/// The prefix already includes Result_. ("Clear", "Bonus") gives
	/// _2D_LWF_Live_Live_Result_Clear_Bonus, and ("Level", "Up") gives
	/// _2D_LWF_Live_Live_Result_Level_Up.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Result(object arg0, object arg1)
	{
		return "2D/LWF/Live/Live_Result_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// ("Dance", "Rank", "Up") gives the value of _2D_LWF_Live_Live_Result_Dance_Rank_Up. ("Small",
	/// "Star", "Icon") gives the small star icon.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Result(object arg0, object arg1, object arg2)
	{
		return "2D/LWF/Live/Live_Result_" + arg0 + "_" + arg1 + "_" + arg2;
	}
	
	/// <summary>
	/// "Judge" gives _2D_LWF_Live_Live_Result_Judge. Longer names such as "Full_Combo" work when
	/// passed whole.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Result(object arg0)
	{
		return "2D/LWF/Live/Live_Result_" + arg0;
	}
	
	/// <summary>
	/// "Big" or "Small" fill the single varying word in the two star icon constants.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Result_Star_Icon(object arg0)
	{
		return "2D/LWF/Live/Live_Result_" + arg0 + "_Star_Icon";
	}
	
	/// <summary>
	/// "Clear" or "Score" give the two _Bonus result constants.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Result_Bonus(object arg0)
	{
		return "2D/LWF/Live/Live_Result_" + arg0 + "_Bonus";
	}
	
	/// <summary>
	/// Appends _Clear after two joined parts. ("2D/LWF/MainMenu/MainMenu", "Mission") gives the
	/// value of _2D_LWF_MainMenu_MainMenu_Mission_Clear.
	/// </summary>
	public static string get_Clear(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_Clear";
	}
	
	/// <summary>
	/// "Level" and "Rank" give those two result constants. "Dance_Rank" gives
	/// _2D_LWF_Live_Live_Result_Dance_Rank_Up, since arg0 may hold inner underscores.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Result_Up(object arg0)
	{
		return "2D/LWF/Live/Live_Result_" + arg0 + "_Up";
	}
	
	/// <summary>
	/// The prefix ends in Rank_. "Icon" or "Up" give the two constants that start with
	/// Live_Result_Rank_.
	/// </summary>
	public static string get_2D_LWF_Live_Live_Result_Rank(object arg0)
	{
		return "2D/LWF/Live/Live_Result_Rank_" + arg0;
	}
	
	/// <summary>
	/// Appends _Tap with no other part. "LocalData/2D/LWF/Common/Common" gives the value of
	/// LocalData_2D_LWF_Common_Common_Tap.
	/// </summary>
	public static string get_Tap(object arg0)
	{
		return arg0 + "_Tap";
	}
	
	/// <summary>
	/// Puts _Tap_ between the two parts. ("LocalData/2D/LWF/Common/Common", "add") gives the value
	/// of LocalData_2D_LWF_Common_Common_Tap_add.
	/// </summary>
	public static string get_Tap(object arg0, object arg1)
	{
		return arg0 + "_Tap_" + arg1;
	}
	
	/// <summary>
	/// ("Costume", "Glitter") or ("Mission", "Clear") give those MainMenu constants. ("LoginBonus",
	/// "Open") works as well.
	/// </summary>
	public static string get_2D_LWF_MainMenu_MainMenu(object arg0, object arg1)
	{
		return "2D/LWF/MainMenu/MainMenu_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// "Open" or "Stamp" complete the two LoginBonus constants.
	/// </summary>
	public static string get_2D_LWF_MainMenu_MainMenu_LoginBonus(object arg0)
	{
		return "2D/LWF/MainMenu/MainMenu_LoginBonus_" + arg0;
	}
	
	/// <summary>
	/// "Character" or "Mob" complete the two Work_Action constants.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Action(object arg0)
	{
		return "2D/LWF/Work/Work_Action_" + arg0;
	}
	
	/// <summary>
	/// ("Count", "Down"), ("Time", "Up") or ("Lesson", "Mob") each give the matching Work constant.
	/// </summary>
	public static string get_2D_LWF_Work_Work(object arg0, object arg1)
	{
		return "2D/LWF/Work/Work_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// Puts arg0 between Work_ and _Character. "Lesson" gives _2D_LWF_Work_Work_Lesson_Character,
	/// and "Event_Greeting" gives the event greeting one.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Character(object arg0)
	{
		return "2D/LWF/Work/Work_" + arg0 + "_Character";
	}
	
	/// <summary>
	/// One-part Work helper. "Start" gives _2D_LWF_Work_Work_Start, and any full tail such as
	/// "Count_Down" works too.
	/// </summary>
	public static string get_2D_LWF_Work_Work(object arg0)
	{
		return "2D/LWF/Work/Work_" + arg0;
	}
	
	/// <summary>
	/// Mob counterpart of the _Character helper. "Meeting" gives _2D_LWF_Work_Work_Meeting_Mob.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Mob(object arg0)
	{
		return "2D/LWF/Work/Work_" + arg0 + "_Mob";
	}
	
	/// <summary>
	/// "Character" or "Mob" complete the two event greeting constants.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Event_Greeting(object arg0)
	{
		return "2D/LWF/Work/Work_Event_Greeting_" + arg0;
	}
	
	/// <summary>
	/// Takes two middle words before _Character. ("Exchange", "Meeting") gives
	/// _2D_LWF_Work_Work_Exchange_Meeting_Character, and ("Music", "Collecting") gives the music
	/// one.
	/// </summary>
	public static string get_2D_LWF_Work_Work__Character(object arg0, object arg1)
	{
		return "2D/LWF/Work/Work_" + arg0 + "_" + arg1 + "_Character";
	}
	
	/// <summary>
	/// ("Business", "Mob", ...) does not fit this three-part shape. ("Action", "Character", ...)
	/// does not either. ("Event", "Greeting", "Mob") gives _2D_LWF_Work_Work_Event_Greeting_Mob.
	/// </summary>
	public static string get_2D_LWF_Work_Work(object arg0, object arg1, object arg2)
	{
		return "2D/LWF/Work/Work_" + arg0 + "_" + arg1 + "_" + arg2;
	}
	
	/// <summary>
	/// Mob counterpart of the two-word _Character helper. ("TV", "Collecting") gives
	/// _2D_LWF_Work_Work_TV_Collecting_Mob.
	/// </summary>
	public static string get_2D_LWF_Work_Work__Mob(object arg0, object arg1)
	{
		return "2D/LWF/Work/Work_" + arg0 + "_" + arg1 + "_Mob";
	}
	
	/// <summary>
	/// "Character" or "Mob" complete the two exchange meeting constants.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Exchange_Meeting(object arg0)
	{
		return "2D/LWF/Work/Work_Exchange_Meeting_" + arg0;
	}
	
	/// <summary>
	/// Completes Work_Greeting_&lt;x&gt;. "Character" or "Mob" give the two plain greeting
	/// constants, which are separate from the event greeting ones.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Greeting(object arg0)
	{
		return "2D/LWF/Work/Work_Greeting_" + arg0;
	}
	
	/// <summary>
	/// "Character" or "Mob" complete the two lesson constants.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Lesson(object arg0)
	{
		return "2D/LWF/Work/Work_Lesson_" + arg0;
	}
	
	/// <summary>
	/// "Character" or "Mob" complete the two meeting constants.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Meeting(object arg0)
	{
		return "2D/LWF/Work/Work_Meeting_" + arg0;
	}
	
	/// <summary>
	/// "Character" or "Mob" complete the two music collecting constants.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Music_Collecting(object arg0)
	{
		return "2D/LWF/Work/Work_Music_Collecting_" + arg0;
	}
	
	/// <summary>
	/// "Music", "Radio" or "TV" give the matching _Collecting_Character constant, since only the
	/// leading word differs.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Collecting_Character(object arg0)
	{
		return "2D/LWF/Work/Work_" + arg0 + "_Collecting_Character";
	}
	
	/// <summary>
	/// ("Radio", "Mob") gives _2D_LWF_Work_Work_Radio_Collecting_Mob. The second part picks the
	/// _Character or _Mob ending.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Collecting(object arg0, object arg1)
	{
		return "2D/LWF/Work/Work_" + arg0 + "_Collecting_" + arg1;
	}
	
	/// <summary>
	/// Mob counterpart of the collecting-character helper: "Music", "Radio" or "TV" give the three
	/// _Collecting_Mob constants.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Collecting_Mob(object arg0)
	{
		return "2D/LWF/Work/Work_" + arg0 + "_Collecting_Mob";
	}
	
	/// <summary>
	/// "Character" or "Mob" complete the two photography constants.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Photography(object arg0)
	{
		return "2D/LWF/Work/Work_Photography_" + arg0;
	}
	
	/// <summary>
	/// "Character" or "Mob" complete the two radio collecting constants.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Radio_Collecting(object arg0)
	{
		return "2D/LWF/Work/Work_Radio_Collecting_" + arg0;
	}
	
	/// <summary>
	/// "Speed" gives _2D_LWF_Work_Work_Speed_Up, and "Time" gives _2D_LWF_Work_Work_Time_Up.
	/// </summary>
	public static string get_2D_LWF_Work_Work_Up(object arg0)
	{
		return "2D/LWF/Work/Work_" + arg0 + "_Up";
	}
	
	/// <summary>
	/// "Character" or "Mob" complete the two TV collecting constants.
	/// </summary>
	public static string get_2D_LWF_Work_Work_TV_Collecting(object arg0)
	{
		return "2D/LWF/Work/Work_TV_Collecting_" + arg0;
	}
	
	/// <summary>
	/// "01" or "02" give the two 0001 backgrounds. An int 1 would give 0001_1, because nothing pads
	/// the variant to two digits.
	/// </summary>
	public static string get_2D_UI_Backgrounds_AdventureUI_0001(object arg0)
	{
		return "2D/UI/Backgrounds/AdventureUI/0001_" + arg0;
	}
	
	/// <summary>
	/// Appends _01 to any prefix. It covers background numbers without a per-number helper:
	/// "2D/UI/Backgrounds/AdventureUI/0017" gives _2D_UI_Backgrounds_AdventureUI_0017_01.
	/// </summary>
	public static string get_01(object arg0)
	{
		return arg0 + "_01";
	}
	
	/// <summary>
	/// Appends _02. "2D/UI/Backgrounds/AdventureUI/0014" gives the second 0014 variant, and it can
	/// also end an effect path such as ".../ef_smoke_red/Textures/fog".
	/// </summary>
	public static string get_02(object arg0)
	{
		return arg0 + "_02";
	}
	
	/// <summary>
	/// Same shape as the 0001 helper for number 0002: "01" or "02" give its two variants.
	/// </summary>
	public static string get_2D_UI_Backgrounds_AdventureUI_0002(object arg0)
	{
		return "2D/UI/Backgrounds/AdventureUI/0002_" + arg0;
	}
	
	/// <summary>
	/// "02" gives _2D_UI_Backgrounds_AdventureUI_0005_02. The prefix stops at the underscore, so
	/// the variant is the only part to pass.
	/// </summary>
	public static string get_2D_UI_Backgrounds_AdventureUI_0005(object arg0)
	{
		return "2D/UI/Backgrounds/AdventureUI/0005_" + arg0;
	}
	
	/// <summary>
	/// For number 0014, "01" and "02" give its two variants.
	/// </summary>
	public static string get_2D_UI_Backgrounds_AdventureUI_0014(object arg0)
	{
		return "2D/UI/Backgrounds/AdventureUI/0014_" + arg0;
	}
	
	/// <summary>
	/// For number 0016, "02" gives _2D_UI_Backgrounds_AdventureUI_0016_02.
	/// </summary>
	public static string get_2D_UI_Backgrounds_AdventureUI_0016(object arg0)
	{
		return "2D/UI/Backgrounds/AdventureUI/0016_" + arg0;
	}
	
	/// <summary>
	/// For number 0018, "01" or "02" give its two variants.
	/// </summary>
	public static string get_2D_UI_Backgrounds_AdventureUI_0018(object arg0)
	{
		return "2D/UI/Backgrounds/AdventureUI/0018_" + arg0;
	}
	
	/// <summary>
	/// For number 0019, "02" gives _2D_UI_Backgrounds_AdventureUI_0019_02.
	/// </summary>
	public static string get_2D_UI_Backgrounds_AdventureUI_0019(object arg0)
	{
		return "2D/UI/Backgrounds/AdventureUI/0019_" + arg0;
	}
	
	/// <summary>
	/// For number 0020, "01" or "02" give its two variants.
	/// </summary>
	public static string get_2D_UI_Backgrounds_AdventureUI_0020(object arg0)
	{
		return "2D/UI/Backgrounds/AdventureUI/0020_" + arg0;
	}
	
	/// <summary>
	/// For number 0021, "02" gives _2D_UI_Backgrounds_AdventureUI_0021_02.
	/// </summary>
	public static string get_2D_UI_Backgrounds_AdventureUI_0021(object arg0)
	{
		return "2D/UI/Backgrounds/AdventureUI/0021_" + arg0;
	}
	
	/// <summary>
	/// For number 0024, "01" or "02" give its two variants.
	/// </summary>
	public static string get_2D_UI_Backgrounds_AdventureUI_0024(object arg0)
	{
		return "2D/UI/Backgrounds/AdventureUI/0024_" + arg0;
	}
	
	/// <summary>
	/// For number 0025, "02" gives _2D_UI_Backgrounds_AdventureUI_0025_02.
	/// </summary>
	public static string get_2D_UI_Backgrounds_AdventureUI_0025(object arg0)
	{
		return "2D/UI/Backgrounds/AdventureUI/0025_" + arg0;
	}
	
	/// <summary>
	/// Last per-number helper, for 0027. Higher numbers have only _01 here, so get_01 covers them.
	/// </summary>
	public static string get_2D_UI_Backgrounds_AdventureUI_0027(object arg0)
	{
		return "2D/UI/Backgrounds/AdventureUI/0027_" + arg0;
	}
	
	/// <summary>
	/// The trailing name picks one of the three character-select backgrounds. The text is used
	/// exactly as given, including its case.
	/// </summary>
	public static string get_2D_UI_Backgrounds_CenterCharacterSelectUI_CharacterSelect(object arg0)
	{
		return "2D/UI/Backgrounds/CenterCharacterSelectUI/CharacterSelect_" + arg0;
	}
	
	/// <summary>
	/// Appends _yuria to any prefix. "2D/UI/Backgrounds/CenterCharacterSelectUI/CharacterSelect"
	/// gives that select background, and "2D/UI/Costume/Hair/sam_hair" gives the start of that hair
	/// name before its id.
	/// </summary>
	public static string get_yuria(object arg0)
	{
		return arg0 + "_yuria";
	}
	
	/// <summary>
	/// "character" or "login_bonus" give those two images. "login_bonus_year_end" gives the
	/// year-end one, since arg0 may contain underscores.
	/// </summary>
	public static string get_2D_UI_Characters_hina_hina(object arg0)
	{
		return "2D/UI/Characters/hina/hina_" + arg0;
	}
	
	/// <summary>
	/// Appends _character to a prefix. "2D/UI/Characters/ruri/ruri" gives
	/// _2D_UI_Characters_ruri_ruri_character.
	/// </summary>
	public static string get_character(object arg0)
	{
		return arg0 + "_character";
	}
	
	/// <summary>
	/// ("login", "bonus") gives _2D_UI_Characters_hina_hina_login_bonus. The atlas entries need
	/// slashes in the parts, such as ("0001/Atlases/hina", "0001").
	/// </summary>
	public static string get_2D_UI_Characters_hina_hina(object arg0, object arg1)
	{
		return "2D/UI/Characters/hina/hina_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// Appends _login_bonus. "2D/UI/Characters/yuria/yuria" gives
	/// _2D_UI_Characters_yuria_yuria_login_bonus.
	/// </summary>
	public static string get_login_bonus(object arg0)
	{
		return arg0 + "_login_bonus";
	}
	
	/// <summary>
	/// ("year", "end") gives the year-end image in this folder, and ("happy_new", "year") gives the
	/// new-year one.
	/// </summary>
	public static string get_2D_UI_Characters_hina_hina_login_bonus(object arg0, object arg1)
	{
		return "2D/UI/Characters/hina/hina_login_bonus_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// Appends the new-year suffix to a prefix. "2D/UI/Characters/hina/hina" gives
	/// _2D_UI_Characters_hina_hina_login_bonus_happy_new_year.
	/// </summary>
	public static string get_login_bonus_happy_new_year(object arg0)
	{
		return arg0 + "_login_bonus_happy_new_year";
	}
	
	/// <summary>
	/// The middle _login_bonus_ is fixed. ("2D/UI/Characters/ruri/ruri", "year", "end") gives
	/// _2D_UI_Characters_ruri_ruri_login_bonus_year_end.
	/// </summary>
	public static string get_login_bonus(object arg0, object arg1, object arg2)
	{
		return arg0 + "_login_bonus_" + arg1 + "_" + arg2;
	}
	
	/// <summary>
	/// Six parts joined by five underscores, the longest get_ overload.
	/// ("2D/UI/Characters/hina/hina", "login", "bonus", "happy", "new", "year") gives that new-year
	/// image.
	/// </summary>
	public static string get_(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5)
	{
		return arg0 + "_" + arg1 + "_" + arg2 + "_" + arg3 + "_" + arg4 + "_" + arg5;
	}
	
	/// <summary>
	/// Appends the year-end suffix. "2D/UI/Characters/yuria/yuria" gives
	/// _2D_UI_Characters_yuria_yuria_login_bonus_year_end.
	/// </summary>
	public static string get_login_bonus_year_end(object arg0)
	{
		return arg0 + "_login_bonus_year_end";
	}
	
	/// <summary>
	/// Appends _year_end after three joined parts. ("2D/UI/Characters/hina/hina", "login", "bonus")
	/// gives that year-end image.
	/// </summary>
	public static string get_year_end(object arg0, object arg1, object arg2)
	{
		return arg0 + "_" + arg1 + "_" + arg2 + "_year_end";
	}
	
	/// <summary>
	/// Appends _0001 after two joined parts. ("2D/UI/Characters/hina/hina", "0001/Atlases/hina")
	/// gives _2D_UI_Characters_hina_hina_0001_Atlases_hina_0001, because the slashes in the second
	/// part pass through unchanged.
	/// </summary>
	public static string get_0001(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_0001";
	}
	
	/// <summary>
	/// Same as the _0001 helper with 0002. ("2D/UI/Characters/ruri/ruri", "0002/Atlases/ruri")
	/// gives that atlas.
	/// </summary>
	public static string get_0002(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_0002";
	}
	
	/// <summary>
	/// Same pattern with 0003. A yuria prefix with "0003/Atlases/yuria" gives that atlas. Nothing
	/// here covers 0004, which get_ with three parts can still build.
	/// </summary>
	public static string get_0003(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_0003";
	}
	
	/// <summary>
	/// "character" or "login_bonus" give those two images in this folder, as with the hina helper.
	/// </summary>
	public static string get_2D_UI_Characters_ruri_ruri(object arg0)
	{
		return "2D/UI/Characters/ruri/ruri_" + arg0;
	}
	
	/// <summary>
	/// ("login", "bonus") gives _2D_UI_Characters_ruri_ruri_login_bonus. ("0001/Atlases/ruri",
	/// "0001") gives its first atlas.
	/// </summary>
	public static string get_2D_UI_Characters_ruri_ruri(object arg0, object arg1)
	{
		return "2D/UI/Characters/ruri/ruri_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// ("happy_new", "year") or ("year", "end") give the two seasonal images in this folder.
	/// </summary>
	public static string get_2D_UI_Characters_ruri_ruri_login_bonus(object arg0, object arg1)
	{
		return "2D/UI/Characters/ruri/ruri_login_bonus_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// "character" gives _2D_UI_Characters_yuria_yuria_character. "0004/Atlases/yuria_0004" gives
	/// its fourth atlas.
	/// </summary>
	public static string get_2D_UI_Characters_yuria_yuria(object arg0)
	{
		return "2D/UI/Characters/yuria/yuria_" + arg0;
	}
	
	/// <summary>
	/// ("login", "bonus") gives this folder's login bonus image, and ("0002/Atlases/yuria", "0002")
	/// gives its second atlas.
	/// </summary>
	public static string get_2D_UI_Characters_yuria_yuria(object arg0, object arg1)
	{
		return "2D/UI/Characters/yuria/yuria_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// ("year", "end") or ("happy_new", "year") give the two seasonal images in this folder.
	/// </summary>
	public static string get_2D_UI_Characters_yuria_yuria_login_bonus(object arg0, object arg1)
	{
		return "2D/UI/Characters/yuria/yuria_login_bonus_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// Takes the full eight-digit id: "50000202" gives _2D_UI_Costume_Backacc_sam_backacc_50000202.
	/// An int works for ids without leading zeros, since it prints as the same digits.
	/// </summary>
	public static string get_2D_UI_Costume_Backacc_sam_backacc(object arg0)
	{
		return "2D/UI/Costume/Backacc/sam_backacc_" + arg0;
	}
	
	/// <summary>
	/// Appends a fixed id after two joined parts. ("2D/UI/Costume/Backacc/sam", "backacc") gives
	/// _2D_UI_Costume_Backacc_sam_backacc_10000100, and the Top folder with "top" gives the Top
	/// one.
	/// </summary>
	public static string get_10000100(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_10000100";
	}
	
	/// <summary>
	/// Same shape with id 10000101. ("2D/UI/Costume/Shoe/sam", "shoe") gives
	/// _2D_UI_Costume_Shoe_sam_shoe_10000101.
	/// </summary>
	public static string get_10000101(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_10000101";
	}
	
	/// <summary>
	/// Id 10000102. ("2D/UI/Costume/Headacc/sam", "headacc") gives
	/// _2D_UI_Costume_Headacc_sam_headacc_10000102.
	/// </summary>
	public static string get_10000102(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_10000102";
	}
	
	/// <summary>
	/// Id 20000100. ("2D/UI/Costume/Faceacc/sam", "faceacc") gives
	/// _2D_UI_Costume_Faceacc_sam_faceacc_20000100.
	/// </summary>
	public static string get_20000100(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_20000100";
	}
	
	/// <summary>
	/// Id 20000101. With the Shoe folder and "shoe" it gives _2D_UI_Costume_Shoe_sam_shoe_20000101.
	/// </summary>
	public static string get_20000101(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_20000101";
	}
	
	/// <summary>
	/// Id 20000102. ("2D/UI/Costume/Top/sam", "top") gives _2D_UI_Costume_Top_sam_top_20000102.
	/// </summary>
	public static string get_20000102(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_20000102";
	}
	
	/// <summary>
	/// Id 30000100. ("2D/UI/Costume/Headacc/sam", "headacc") gives
	/// _2D_UI_Costume_Headacc_sam_headacc_30000100.
	/// </summary>
	public static string get_30000100(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_30000100";
	}
	
	/// <summary>
	/// Id 30000101. ("2D/UI/Costume/Bottom/sam", "bottom") gives
	/// _2D_UI_Costume_Bottom_sam_bottom_30000101.
	/// </summary>
	public static string get_30000101(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_30000101";
	}
	
	/// <summary>
	/// Id 30000102. With the Faceacc folder and "faceacc" it gives
	/// _2D_UI_Costume_Faceacc_sam_faceacc_30000102.
	/// </summary>
	public static string get_30000102(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_30000102";
	}
	
	/// <summary>
	/// Id 40000100. ("2D/UI/Costume/Top/sam", "top") gives _2D_UI_Costume_Top_sam_top_40000100.
	/// </summary>
	public static string get_40000100(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40000100";
	}
	
	/// <summary>
	/// Id 40000101. ("2D/UI/Costume/Shoe/sam", "shoe") gives _2D_UI_Costume_Shoe_sam_shoe_40000101.
	/// </summary>
	public static string get_40000101(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40000101";
	}
	
	/// <summary>
	/// Id 40000102. With the Backacc folder and "backacc" it gives
	/// _2D_UI_Costume_Backacc_sam_backacc_40000102.
	/// </summary>
	public static string get_40000102(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40000102";
	}
	
	/// <summary>
	/// Id 40000200, which Backacc, Bottom, Shoe and Top all have. Only the two prefix parts pick
	/// the folder.
	/// </summary>
	public static string get_40000200(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40000200";
	}
	
	/// <summary>
	/// Id 50000100. ("2D/UI/Costume/Headacc/sam", "headacc") gives
	/// _2D_UI_Costume_Headacc_sam_headacc_50000100.
	/// </summary>
	public static string get_50000100(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_50000100";
	}
	
	/// <summary>
	/// Id 50000101. ("2D/UI/Costume/Faceacc/sam", "faceacc") gives
	/// _2D_UI_Costume_Faceacc_sam_faceacc_50000101.
	/// </summary>
	public static string get_50000101(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_50000101";
	}
	
	/// <summary>
	/// Id 50000102. With the Backacc folder and "backacc" it gives
	/// _2D_UI_Costume_Backacc_sam_backacc_50000102.
	/// </summary>
	public static string get_50000102(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_50000102";
	}
	
	/// <summary>
	/// Id 50000200, found in Backacc and Bottom. The Bottom folder with "bottom" gives
	/// _2D_UI_Costume_Bottom_sam_bottom_50000200.
	/// </summary>
	public static string get_50000200(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_50000200";
	}
	
	/// <summary>
	/// Takes the full eight-digit id. "40100105" gives _2D_UI_Costume_Bottom_sam_bottom_40100105.
	/// </summary>
	public static string get_2D_UI_Costume_Bottom_sam_bottom(object arg0)
	{
		return "2D/UI/Costume/Bottom/sam_bottom_" + arg0;
	}
	
	/// <summary>
	/// Id 10000200. ("2D/UI/Costume/Faceacc/sam", "faceacc") gives
	/// _2D_UI_Costume_Faceacc_sam_faceacc_10000200.
	/// </summary>
	public static string get_10000200(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_10000200";
	}
	
	/// <summary>
	/// Id 10000201. ("2D/UI/Costume/Shoe/sam", "shoe") gives _2D_UI_Costume_Shoe_sam_shoe_10000201.
	/// </summary>
	public static string get_10000201(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_10000201";
	}
	
	/// <summary>
	/// Id 10000202. ("2D/UI/Costume/Top/sam", "top") gives _2D_UI_Costume_Top_sam_top_10000202.
	/// </summary>
	public static string get_10000202(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_10000202";
	}
	
	/// <summary>
	/// Id 10000300. With the Bottom folder and "bottom" it gives
	/// _2D_UI_Costume_Bottom_sam_bottom_10000300.
	/// </summary>
	public static string get_10000300(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_10000300";
	}
	
	/// <summary>
	/// Id 10000301. ("2D/UI/Costume/Top/sam", "top") gives _2D_UI_Costume_Top_sam_top_10000301.
	/// </summary>
	public static string get_10000301(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_10000301";
	}
	
	/// <summary>
	/// Id 10000302. ("2D/UI/Costume/Shoe/sam", "shoe") gives _2D_UI_Costume_Shoe_sam_shoe_10000302.
	/// </summary>
	public static string get_10000302(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_10000302";
	}
	
	/// <summary>
	/// Id 20000200. ("2D/UI/Costume/Bottom/sam", "bottom") gives
	/// _2D_UI_Costume_Bottom_sam_bottom_20000200.
	/// </summary>
	public static string get_20000200(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_20000200";
	}
	
	/// <summary>
	/// Id 20000201. With the Shoe folder and "shoe" it gives _2D_UI_Costume_Shoe_sam_shoe_20000201.
	/// </summary>
	public static string get_20000201(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_20000201";
	}
	
	/// <summary>
	/// Id 20000202. ("2D/UI/Costume/Top/sam", "top") gives _2D_UI_Costume_Top_sam_top_20000202.
	/// </summary>
	public static string get_20000202(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_20000202";
	}
	
	/// <summary>
	/// Id 30000300. ("2D/UI/Costume/Bottom/sam", "bottom") gives
	/// _2D_UI_Costume_Bottom_sam_bottom_30000300.
	/// </summary>
	public static string get_30000300(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_30000300";
	}
	
	/// <summary>
	/// Id 30000301. ("2D/UI/Costume/Shoe/sam", "shoe") gives _2D_UI_Costume_Shoe_sam_shoe_30000301.
	/// </summary>
	public static string get_30000301(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_30000301";
	}
	
	/// <summary>
	/// Id 30000302. With the Top folder and "top" it gives _2D_UI_Costume_Top_sam_top_30000302.
	/// </summary>
	public static string get_30000302(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_30000302";
	}
	
	/// <summary>
	/// Id 40000201. ("2D/UI/Costume/Bottom/sam", "bottom") gives
	/// _2D_UI_Costume_Bottom_sam_bottom_40000201.
	/// </summary>
	public static string get_40000201(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40000201";
	}
	
	/// <summary>
	/// Id 40000202. ("2D/UI/Costume/Shoe/sam", "shoe") gives _2D_UI_Costume_Shoe_sam_shoe_40000202.
	/// </summary>
	public static string get_40000202(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40000202";
	}
	
	/// <summary>
	/// Id 40100100, held by Bottom, Shoe and Top. ("2D/UI/Costume/Top/sam", "top") gives
	/// _2D_UI_Costume_Top_sam_top_40100100.
	/// </summary>
	public static string get_40100100(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40100100";
	}
	
	/// <summary>
	/// Id 40100101. With the Bottom folder and "bottom" it gives
	/// _2D_UI_Costume_Bottom_sam_bottom_40100101.
	/// </summary>
	public static string get_40100101(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40100101";
	}
	
	/// <summary>
	/// Id 40100102. ("2D/UI/Costume/Shoe/sam", "shoe") gives _2D_UI_Costume_Shoe_sam_shoe_40100102.
	/// </summary>
	public static string get_40100102(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40100102";
	}
	
	/// <summary>
	/// Id 40100103. ("2D/UI/Costume/Top/sam", "top") gives _2D_UI_Costume_Top_sam_top_40100103.
	/// </summary>
	public static string get_40100103(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40100103";
	}
	
	/// <summary>
	/// Id 40100104. With the Bottom folder and "bottom" it gives
	/// _2D_UI_Costume_Bottom_sam_bottom_40100104.
	/// </summary>
	public static string get_40100104(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40100104";
	}
	
	/// <summary>
	/// Id 40100105, the last of that block in Bottom, Shoe and Top. The Shoe prefix parts give
	/// _2D_UI_Costume_Shoe_sam_shoe_40100105.
	/// </summary>
	public static string get_40100105(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40100105";
	}
	
	/// <summary>
	/// Id 50000300, held by Bottom, Shoe and Top. ("2D/UI/Costume/Bottom/sam", "bottom") gives
	/// _2D_UI_Costume_Bottom_sam_bottom_50000300.
	/// </summary>
	public static string get_50000300(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_50000300";
	}
	
	/// <summary>
	/// Takes the full eight-digit id. "90000402" gives _2D_UI_Costume_Faceacc_sam_faceacc_90000402.
	/// </summary>
	public static string get_2D_UI_Costume_Faceacc_sam_faceacc(object arg0)
	{
		return "2D/UI/Costume/Faceacc/sam_faceacc_" + arg0;
	}
	
	/// <summary>
	/// The character segment is fixed, so only the id is passed. "10000500" gives
	/// _2D_UI_Costume_Hair_sam_hair_hina_10000500.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_hina(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_hina_" + arg0;
	}
	
	/// <summary>
	/// Here the character is the argument and the id is fixed. "ruri" gives
	/// _2D_UI_Costume_Hair_sam_hair_ruri_10000000.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_10000000(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_" + arg0 + "_10000000";
	}
	
	/// <summary>
	/// Both the character and the id are arguments. ("yuria", "10000900") gives
	/// _2D_UI_Costume_Hair_sam_hair_yuria_10000900.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair(object arg0, object arg1)
	{
		return "2D/UI/Costume/Hair/sam_hair_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// Fixed id 10000100 with the character as the argument. "hina" gives
	/// _2D_UI_Costume_Hair_sam_hair_hina_10000100.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_10000100(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_" + arg0 + "_10000100";
	}
	
	/// <summary>
	/// Fixed id 10000200. "yuria" gives _2D_UI_Costume_Hair_sam_hair_yuria_10000200.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_10000200(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_" + arg0 + "_10000200";
	}
	
	/// <summary>
	/// Fixed id 10000300. "ruri" gives _2D_UI_Costume_Hair_sam_hair_ruri_10000300.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_10000300(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_" + arg0 + "_10000300";
	}
	
	/// <summary>
	/// Fixed id 10000400. Any of the three character names gives a listed constant, since every
	/// character has this id.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_10000400(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_" + arg0 + "_10000400";
	}
	
	/// <summary>
	/// Fixed id 10000500. "hina" gives _2D_UI_Costume_Hair_sam_hair_hina_10000500.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_10000500(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_" + arg0 + "_10000500";
	}
	
	/// <summary>
	/// Fixed id 10000600. "yuria" gives _2D_UI_Costume_Hair_sam_hair_yuria_10000600.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_10000600(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_" + arg0 + "_10000600";
	}
	
	/// <summary>
	/// Fixed id 10000700. "ruri" gives _2D_UI_Costume_Hair_sam_hair_ruri_10000700.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_10000700(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_" + arg0 + "_10000700";
	}
	
	/// <summary>
	/// Fixed id 10000800. Each of the three character names gives a listed constant.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_10000800(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_" + arg0 + "_10000800";
	}
	
	/// <summary>
	/// Fixed id 10000900, the highest hair id listed. "hina" gives
	/// _2D_UI_Costume_Hair_sam_hair_hina_10000900.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_10000900(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_" + arg0 + "_10000900";
	}
	
	/// <summary>
	/// Fixed character, id as the argument. "10000000" gives
	/// _2D_UI_Costume_Hair_sam_hair_ruri_10000000.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_ruri(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_ruri_" + arg0;
	}
	
	/// <summary>
	/// Fixed character, id as the argument. "10000600" gives
	/// _2D_UI_Costume_Hair_sam_hair_yuria_10000600.
	/// </summary>
	public static string get_2D_UI_Costume_Hair_sam_hair_yuria(object arg0)
	{
		return "2D/UI/Costume/Hair/sam_hair_yuria_" + arg0;
	}
	
	/// <summary>
	/// Takes the full eight-digit id. "30100104" gives _2D_UI_Costume_Headacc_sam_headacc_30100104.
	/// </summary>
	public static string get_2D_UI_Costume_Headacc_sam_headacc(object arg0)
	{
		return "2D/UI/Costume/Headacc/sam_headacc_" + arg0;
	}
	
	/// <summary>
	/// Takes the full eight-digit id. "60000600" gives _2D_UI_Costume_Shoe_sam_shoe_60000600.
	/// </summary>
	public static string get_2D_UI_Costume_Shoe_sam_shoe(object arg0)
	{
		return "2D/UI/Costume/Shoe/sam_shoe_" + arg0;
	}
	
	/// <summary>
	/// Id 10000400, held by Shoe and Top. ("2D/UI/Costume/Shoe/sam", "shoe") gives
	/// _2D_UI_Costume_Shoe_sam_shoe_10000400.
	/// </summary>
	public static string get_10000400(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_10000400";
	}
	
	/// <summary>
	/// Id 10000401. ("2D/UI/Costume/Top/sam", "top") gives _2D_UI_Costume_Top_sam_top_10000401.
	/// </summary>
	public static string get_10000401(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_10000401";
	}
	
	/// <summary>
	/// Id 10000402, in Shoe and Top. Top also has 10000403, which only the Top id helper or get_
	/// with three parts builds.
	/// </summary>
	public static string get_10000402(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_10000402";
	}
	
	/// <summary>
	/// Id 30000200. ("2D/UI/Costume/Shoe/sam", "shoe") gives _2D_UI_Costume_Shoe_sam_shoe_30000200.
	/// </summary>
	public static string get_30000200(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_30000200";
	}
	
	/// <summary>
	/// Id 30000201. With the Top folder and "top" it gives _2D_UI_Costume_Top_sam_top_30000201.
	/// </summary>
	public static string get_30000201(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_30000201";
	}
	
	/// <summary>
	/// Id 30000202. ("2D/UI/Costume/Shoe/sam", "shoe") gives _2D_UI_Costume_Shoe_sam_shoe_30000202.
	/// </summary>
	public static string get_30000202(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_30000202";
	}
	
	/// <summary>
	/// Id 30000400. ("2D/UI/Costume/Top/sam", "top") gives _2D_UI_Costume_Top_sam_top_30000400.
	/// </summary>
	public static string get_30000400(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_30000400";
	}
	
	/// <summary>
	/// Id 30000401. With the Shoe folder and "shoe" it gives _2D_UI_Costume_Shoe_sam_shoe_30000401.
	/// </summary>
	public static string get_30000401(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_30000401";
	}
	
	/// <summary>
	/// Id 30000402. ("2D/UI/Costume/Top/sam", "top") gives _2D_UI_Costume_Top_sam_top_30000402.
	/// </summary>
	public static string get_30000402(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_30000402";
	}
	
	/// <summary>
	/// Id 40000300. ("2D/UI/Costume/Shoe/sam", "shoe") gives _2D_UI_Costume_Shoe_sam_shoe_40000300.
	/// </summary>
	public static string get_40000300(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40000300";
	}
	
	/// <summary>
	/// Id 40000301. With the Top folder and "top" it gives _2D_UI_Costume_Top_sam_top_40000301.
	/// </summary>
	public static string get_40000301(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40000301";
	}
	
	/// <summary>
	/// Id 40000302. ("2D/UI/Costume/Shoe/sam", "shoe") gives _2D_UI_Costume_Shoe_sam_shoe_40000302.
	/// </summary>
	public static string get_40000302(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_40000302";
	}
	
	/// <summary>
	/// Id 50000400, in Shoe and Top. ("2D/UI/Costume/Top/sam", "top") gives
	/// _2D_UI_Costume_Top_sam_top_50000400.
	/// </summary>
	public static string get_50000400(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_50000400";
	}
	
	/// <summary>
	/// Id 50000500. ("2D/UI/Costume/Shoe/sam", "shoe") gives _2D_UI_Costume_Shoe_sam_shoe_50000500.
	/// </summary>
	public static string get_50000500(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_50000500";
	}
	
	/// <summary>
	/// Id 50000600. With the Top folder and "top" it gives _2D_UI_Costume_Top_sam_top_50000600.
	/// </summary>
	public static string get_50000600(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_50000600";
	}
	
	/// <summary>
	/// Id 60000100, found only in Shoe and Top. ("2D/UI/Costume/Shoe/sam", "shoe") gives
	/// _2D_UI_Costume_Shoe_sam_shoe_60000100.
	/// </summary>
	public static string get_60000100(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_60000100";
	}
	
	/// <summary>
	/// Id 60000200. ("2D/UI/Costume/Top/sam", "top") gives _2D_UI_Costume_Top_sam_top_60000200.
	/// </summary>
	public static string get_60000200(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_60000200";
	}
	
	/// <summary>
	/// Id 60000300. With the Shoe folder and "shoe" it gives _2D_UI_Costume_Shoe_sam_shoe_60000300.
	/// </summary>
	public static string get_60000300(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_60000300";
	}
	
	/// <summary>
	/// Id 60000400. ("2D/UI/Costume/Top/sam", "top") gives _2D_UI_Costume_Top_sam_top_60000400.
	/// </summary>
	public static string get_60000400(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_60000400";
	}
	
	/// <summary>
	/// Id 60000500. ("2D/UI/Costume/Shoe/sam", "shoe") gives _2D_UI_Costume_Shoe_sam_shoe_60000500.
	/// </summary>
	public static string get_60000500(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_60000500";
	}
	
	/// <summary>
	/// Id 60000600, the highest Shoe and Top id listed. The Top prefix parts give
	/// _2D_UI_Costume_Top_sam_top_60000600.
	/// </summary>
	public static string get_60000600(object arg0, object arg1)
	{
		return arg0 + "_" + arg1 + "_60000600";
	}
	
	/// <summary>
	/// Takes the full eight-digit id. "10000403" gives _2D_UI_Costume_Top_sam_top_10000403.
	/// </summary>
	public static string get_2D_UI_Costume_Top_sam_top(object arg0)
	{
		return "2D/UI/Costume/Top/sam_top_" + arg0;
	}
	
	/// <summary>
	/// Nothing is escaped, so slashes in the parts pass through. ("happy", "new",
	/// "year/Atlases/LoginBonusUI", "happy_new_year") gives
	/// _2D_UI_LoginBonusUI_happy_new_year_Atlases_LoginBonusUI_happy_new_year.
	/// </summary>
	public static string get_2D_UI_LoginBonusUI(object arg0, object arg1, object arg2, object arg3)
	{
		return "2D/UI/LoginBonusUI_" + arg0 + "_" + arg1 + "_" + arg2 + "_" + arg3;
	}
	
	/// <summary>
	/// "gacha", "evolution" or "enhancement" give the three tutorial images.
	/// </summary>
	public static string get_2D_UI_Tutorial_tutorial(object arg0)
	{
		return "2D/UI/Tutorial/tutorial_" + arg0;
	}
	
	/// <summary>
	/// Wraps two parts in ef_ and _01. ("bubble/Textures/bubble", "ball") gives
	/// _3D_Effects_ItemEffect_ef_bubble_Textures_bubble_ball_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef__01(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_" + arg0 + "_" + arg1 + "_01";
	}
	
	/// <summary>
	/// Three parts after ef_. ("flame", "Textures/Fire", "Pattern") does not fit, but ("smoke",
	/// "white/Textures/smoke", "post_effect_01") gives that white smoke texture.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef(object arg0, object arg1, object arg2)
	{
		return "3D/Effects/ItemEffect/ef_" + arg0 + "_" + arg1 + "_" + arg2;
	}
	
	/// <summary>
	/// One part after ef_, which must carry the whole tail. "flame/Textures/Grad" gives
	/// _3D_Effects_ItemEffect_ef_flame_Textures_Grad.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_" + arg0;
	}
	
	/// <summary>
	/// ("flame/Textures/Fire", "Grad") gives _3D_Effects_ItemEffect_ef_flame_Textures_FireGrad only
	/// if Fire and Grad are passed as one part. The joining underscore would otherwise give
	/// Fire_Grad.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// Only the folder tail varies: "blue/Textures/confetti", "red/Textures/confetti" or
	/// "yellow/Textures/confetti" give the three confetti constants.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_confetti_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_confetti_" + arg0 + "_01";
	}
	
	/// <summary>
	/// ("black/Textures/feather", "black") gives
	/// _3D_Effects_ItemEffect_ef_feather_black_Textures_feather_black_01, so the colour is passed
	/// twice.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_feather__01(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_feather_" + arg0 + "_" + arg1 + "_01";
	}
	
	/// <summary>
	/// ("powder", "snow/Textures/crystal", "snow") gives
	/// _3D_Effects_ItemEffect_ef_powder_snow_Textures_crystal_snow_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef__01(object arg0, object arg1, object arg2)
	{
		return "3D/Effects/ItemEffect/ef_" + arg0 + "_" + arg1 + "_" + arg2 + "_01";
	}
	
	/// <summary>
	/// Four parts after ef_. ("skyrocket", "heart", "red/Textures/heart", "frame_01") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_heart_red_Textures_heart_frame_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef(object arg0, object arg1, object arg2, object arg3)
	{
		return "3D/Effects/ItemEffect/ef_" + arg0 + "_" + arg1 + "_" + arg2 + "_" + arg3;
	}
	
	/// <summary>
	/// Only the colour folder varies: "red/Textures/skyrocket" gives
	/// _3D_Effects_ItemEffect_ef_jet_skyrocket_red_Textures_skyrocket_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_jet_skyrocket_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_jet_skyrocket_" + arg0 + "_01";
	}
	
	/// <summary>
	/// The colour and file are fixed, and two words name the effect. ("jet", "skyrocket") and
	/// ("skyrocket", "burst") give the two blue skyrocket_01 constants.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef__blue_Textures_skyrocket_01(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_" + arg0 + "_" + arg1 + "_blue/Textures/skyrocket_01";
	}
	
	/// <summary>
	/// Red counterpart: ("skyrocket", "burst") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_burst_red_Textures_skyrocket_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef__red_Textures_skyrocket_01(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_" + arg0 + "_" + arg1 + "_red/Textures/skyrocket_01";
	}
	
	/// <summary>
	/// Yellow counterpart: ("jet", "skyrocket") gives
	/// _3D_Effects_ItemEffect_ef_jet_skyrocket_yellow_Textures_skyrocket_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef__yellow_Textures_skyrocket_01(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_" + arg0 + "_" + arg1 + "_yellow/Textures/skyrocket_01";
	}
	
	/// <summary>
	/// ("snow/Textures/fog", "01") gives _3D_Effects_ItemEffect_ef_powder_snow_Textures_fog_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_powder(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_powder_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// "snow/Textures/snow" gives _3D_Effects_ItemEffect_ef_powder_snow_Textures_snow_01, and
	/// "snow/Textures/crystal_snow" gives the crystal one.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_powder_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_powder_" + arg0 + "_01";
	}
	
	/// <summary>
	/// "green/Textures/flash" gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_burst_green_Textures_flash_01. Swapping flash for
	/// skyrocket gives the other file in that folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_burst_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_burst_" + arg0 + "_01";
	}
	
	/// <summary>
	/// ("heart", "blue/Textures/heart", "02") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_heart_blue_Textures_heart_02.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket(object arg0, object arg1, object arg2)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_" + arg1 + "_" + arg2;
	}
	
	/// <summary>
	/// ("star", "red/Textures/star") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_star_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket__01(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_" + arg1 + "_01";
	}
	
	/// <summary>
	/// ("blue/Textures/fog", "02") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_heart_blue_Textures_fog_02.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_heart(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_heart_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// "red/Textures/heart" gives _3D_Effects_ItemEffect_ef_skyrocket_heart_red_Textures_heart_02,
	/// and "red/Textures/fog" gives the red fog texture.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_heart_02(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_heart_" + arg0 + "_02";
	}
	
	/// <summary>
	/// "heart", "smile" or "star" give the blue fog_02 texture of that shape, since all three blue
	/// folders hold it.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_blue_Textures_fog_02(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_blue/Textures/fog_02";
	}
	
	/// <summary>
	/// ("smile", "yellow/Textures/smile") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_smile_yellow_Textures_smile_02.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket__02(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_" + arg1 + "_02";
	}
	
	/// <summary>
	/// "01", "02" or "frame_01" give the three heart files in the blue heart folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_heart_blue_Textures_heart(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_heart_blue/Textures/heart_" + arg0;
	}
	
	/// <summary>
	/// "yellow/Textures/heart" gives the yellow heart_01, and "yellow/Textures/star" gives the
	/// yellow heart folder's star_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_heart_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_heart_" + arg0 + "_01";
	}
	
	/// <summary>
	/// "blue/Textures/heart" gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_heart_blue_Textures_heart_frame_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_heart_frame_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_heart_" + arg0 + "_frame_01";
	}
	
	/// <summary>
	/// ("star", "blue/Textures/star") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_star_frame_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket__frame_01(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_" + arg1 + "_frame_01";
	}
	
	/// <summary>
	/// ("star", "red/Textures/rocket", "star") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_rocket_star_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket__01(object arg0, object arg1, object arg2)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_" + arg1 + "_" + arg2 + "_01";
	}
	
	/// <summary>
	/// Four parts after ef_skyrocket_. ("smile", "red/Textures/smile", "frame", "01") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_smile_red_Textures_smile_frame_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket(object arg0, object arg1, object arg2, object arg3)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_" + arg1 + "_" + arg2 + "_" + arg3;
	}
	
	/// <summary>
	/// Five parts after ef_. ("skyrocket", "star", "blue/Textures/star", "frame", "01") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_star_frame_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef(object arg0, object arg1, object arg2, object arg3, object arg4)
	{
		return "3D/Effects/ItemEffect/ef_" + arg0 + "_" + arg1 + "_" + arg2 + "_" + arg3 + "_" + arg4;
	}
	
	/// <summary>
	/// ("skyrocket", "star", "yellow/Textures/rocket", "star") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_yellow_Textures_rocket_star_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef___01(object arg0, object arg1, object arg2, object arg3)
	{
		return "3D/Effects/ItemEffect/ef_" + arg0 + "_" + arg1 + "_" + arg2 + "_" + arg3 + "_01";
	}
	
	/// <summary>
	/// "heart", "smile" or "star" give the blue star_01 texture of that shape.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_blue_Textures_star_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_blue/Textures/star_01";
	}
	
	/// <summary>
	/// ("star", "frame_01") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_star_frame_01, and ("heart", "01")
	/// gives the blue heart folder's star_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_blue_Textures_star(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_blue/Textures/star_" + arg1;
	}
	
	/// <summary>
	/// Red counterpart of the blue fog_02 helper: "heart", "smile" or "star" each give a listed
	/// constant.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_red_Textures_fog_02(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_red/Textures/fog_02";
	}
	
	/// <summary>
	/// "01", "02" or "frame_01" give the three heart files in the red heart folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_heart_red_Textures_heart(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_heart_red/Textures/heart_" + arg0;
	}
	
	/// <summary>
	/// "heart", "smile" or "star" give the red star_01 texture of that shape.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_red_Textures_star_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_red/Textures/star_01";
	}
	
	/// <summary>
	/// ("star", "frame_01") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_star_frame_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_red_Textures_star(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_red/Textures/star_" + arg1;
	}
	
	/// <summary>
	/// Yellow counterpart of the fog_02 helpers: "heart", "smile" or "star" each give a listed
	/// constant.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_yellow_Textures_fog_02(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_yellow/Textures/fog_02";
	}
	
	/// <summary>
	/// "01", "02" or "frame_01" give the three heart files in the yellow heart folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_heart_yellow_Textures_heart(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_heart_yellow/Textures/heart_" + arg0;
	}
	
	/// <summary>
	/// "heart", "smile" or "star" give the yellow star_01 texture of that shape.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_yellow_Textures_star_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_yellow/Textures/star_01";
	}
	
	/// <summary>
	/// ("smile", "01") gives _3D_Effects_ItemEffect_ef_skyrocket_smile_yellow_Textures_star_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_yellow_Textures_star(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_" + arg0 + "_yellow/Textures/star_" + arg1;
	}
	
	/// <summary>
	/// ("red/Textures/fog", "02") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_smile_red_Textures_fog_02.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_smile(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_smile_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// "blue/Textures/smile" gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_smile_blue_Textures_smile_02.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_smile_02(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_smile_" + arg0 + "_02";
	}
	
	/// <summary>
	/// "01", "02" or "frame_01" give the three smile files in the blue smile folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_smile_blue_Textures_smile(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_smile_blue/Textures/smile_" + arg0;
	}
	
	/// <summary>
	/// "yellow/Textures/smile" gives the yellow smile_01, and "yellow/Textures/star" gives that
	/// folder's star_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_smile_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_smile_" + arg0 + "_01";
	}
	
	/// <summary>
	/// "red/Textures/smile" gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_smile_red_Textures_smile_frame_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_smile_frame_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_smile_" + arg0 + "_frame_01";
	}
	
	/// <summary>
	/// "01", "02" or "frame_01" give the three smile files in the red smile folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_smile_red_Textures_smile(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_smile_red/Textures/smile_" + arg0;
	}
	
	/// <summary>
	/// "01", "02" or "frame_01" give the three smile files in the yellow smile folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_smile_yellow_Textures_smile(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_smile_yellow/Textures/smile_" + arg0;
	}
	
	/// <summary>
	/// ("yellow/Textures/fog", "02") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_yellow_Textures_fog_02.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// "blue/Textures/rocket_star" gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_rocket_star_02.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star_02(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_" + arg0 + "_02";
	}
	
	/// <summary>
	/// "01" or "02" give the two rocket_star files in the blue star folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_rocket_star(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_blue/Textures/rocket_star_" + arg0;
	}
	
	/// <summary>
	/// ("yellow/Textures/rocket", "star") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_yellow_Textures_rocket_star_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star__01(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_" + arg0 + "_" + arg1 + "_01";
	}
	
	/// <summary>
	/// "blue/Textures/rocket" gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_rocket_star_01, because the helper
	/// fixes the _star_01 ending.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star_star_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_" + arg0 + "_star_01";
	}
	
	/// <summary>
	/// ("red/Textures/rocket", "02") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_rocket_star_02.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star_star(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_" + arg0 + "_star_" + arg1;
	}
	
	/// <summary>
	/// ("blue/Textures/star", "frame", "01") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_star_frame_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star(object arg0, object arg1, object arg2)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_" + arg0 + "_" + arg1 + "_" + arg2;
	}
	
	/// <summary>
	/// "yellow/Textures/rocket" gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_yellow_Textures_rocket_star_02.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star_star_02(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_" + arg0 + "_star_02";
	}
	
	/// <summary>
	/// ("skyrocket", "star", "red/Textures/rocket", "star") gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_rocket_star_02.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef___02(object arg0, object arg1, object arg2, object arg3)
	{
		return "3D/Effects/ItemEffect/ef_" + arg0 + "_" + arg1 + "_" + arg2 + "_" + arg3 + "_02";
	}
	
	/// <summary>
	/// "01" or "frame_01" give the two star files in the blue star folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star_blue_Textures_star(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_blue/Textures/star_" + arg0;
	}
	
	/// <summary>
	/// "red/Textures/star" gives _3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_star_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_" + arg0 + "_01";
	}
	
	/// <summary>
	/// "yellow/Textures/star" gives
	/// _3D_Effects_ItemEffect_ef_skyrocket_star_yellow_Textures_star_frame_01.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star_frame_01(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_" + arg0 + "_frame_01";
	}
	
	/// <summary>
	/// "01" or "02" give the two rocket_star files in the red star folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_rocket_star(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_red/Textures/rocket_star_" + arg0;
	}
	
	/// <summary>
	/// "01" or "frame_01" give the two star files in the red star folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star_red_Textures_star(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_red/Textures/star_" + arg0;
	}
	
	/// <summary>
	/// "01" or "02" give the two rocket_star files in the yellow star folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star_yellow_Textures_rocket_star(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_yellow/Textures/rocket_star_" + arg0;
	}
	
	/// <summary>
	/// "01" or "frame_01" give the two star files in the yellow star folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_skyrocket_star_yellow_Textures_star(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_skyrocket_star_yellow/Textures/star_" + arg0;
	}
	
	/// <summary>
	/// ("pink/Textures/fog", "02") gives _3D_Effects_ItemEffect_ef_smoke_pink_Textures_fog_02.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_smoke(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_smoke_" + arg0 + "_" + arg1;
	}
	
	/// <summary>
	/// "red/Textures/fog" gives _3D_Effects_ItemEffect_ef_smoke_red_Textures_fog_02, and
	/// "red/Textures/smoke_post_effect" gives the other red file.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_smoke_02(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_smoke_" + arg0 + "_02";
	}
	
	/// <summary>
	/// One part carries the whole tail: "white/Textures/SmokePattern_temp" gives that white smoke
	/// constant.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_smoke(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_smoke_" + arg0;
	}
	
	/// <summary>
	/// "yellow/Textures/smoke" gives
	/// _3D_Effects_ItemEffect_ef_smoke_yellow_Textures_smoke_post_effect_02. Every smoke colour
	/// folder holds this file.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_smoke_post_effect_02(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_smoke_" + arg0 + "_post_effect_02";
	}
	
	/// <summary>
	/// ("white/Textures/smoke", "01") gives
	/// _3D_Effects_ItemEffect_ef_smoke_white_Textures_smoke_post_effect_01, the only smoke folder
	/// with an _01 file here.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_smoke_post_effect(object arg0, object arg1)
	{
		return "3D/Effects/ItemEffect/ef_smoke_" + arg0 + "_post_effect_" + arg1;
	}
	
	/// <summary>
	/// "01" or "02" give the two post-effect files in the white smoke folder.
	/// </summary>
	public static string get_3D_Effects_ItemEffect_ef_smoke_white_Textures_smoke_post_effect(object arg0)
	{
		return "3D/Effects/ItemEffect/ef_smoke_white/Textures/smoke_post_effect_" + arg0;
	}
	
	/// <summary>
	/// The argument must carry the id and the rest of the path: "10000000/Textures/ribon" gives
	/// _3D_Models_Charas_hair_hair_yuria_10000000_Textures_ribon.
	/// </summary>
	public static string get_3D_Models_Charas_hair_hair_yuria(object arg0)
	{
		return "3D/Models/Charas/hair/hair_yuria_" + arg0;
	}
	
	/// <summary>
	/// Only the size segment varies. "l01", "m01" or "s01" give the three leg texture constants.
	/// </summary>
	public static string get_3D_Models_Charas_shoes_shoes_20000200_Textures_leg(object arg0)
	{
		return "3D/Models/Charas/shoes/shoes_" + arg0 + "_20000200/Textures/leg";
	}
	
	/// <summary>
	/// "Loading", "Cursor" or "First_loading" give those LocalData constants.
	/// </summary>
	public static string get_LocalData_2D_LWF_Common_Common(object arg0)
	{
		return "LocalData/2D/LWF/Common/Common_" + arg0;
	}
	
	public static string get_LocalData_2D_LWF_Common_Common(object arg0, object arg1)
	{
		// ("Tap", "add") gives LocalData_2D_LWF_Common_Common_Tap_add, and ("First", "loading")
		// gives the first-loading entry.
		return "LocalData/2D/LWF/Common/Common_" + arg0 + "_" + arg1;
	}
}

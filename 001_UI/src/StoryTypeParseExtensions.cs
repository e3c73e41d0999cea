/// <summary>
/// Maps STORY_TYPE to text: the camel-case name that names the event script folder
/// ("EventScript/Main/0001") and the story list's title. Unlisted values give string.Empty.
/// </summary>
public static class StoryTypeParseExtensions {
	
	//STORY_TYPE -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this STORY_TYPE self) {
		switch( self ) {
			case STORY_TYPE.FREE: return "Free";
			case STORY_TYPE.MAIN: return "Main";
			case STORY_TYPE.SPECIAL: return "Special";
			case STORY_TYPE.EVENT: return "Event";
			case STORY_TYPE.TUTORIAL: return "Tutorial";
			default: break;
		}
		return string.Empty;
	}
	
	//STORY_TYPE -> ストーリー名
	public static string ToStoryName(this STORY_TYPE self) {
		switch( self ) {
			case STORY_TYPE.FREE: return "フリートーク";
			case STORY_TYPE.MAIN: return "メインストーリー";
			case STORY_TYPE.SPECIAL: return "スペシャルストーリー";
			case STORY_TYPE.EVENT: return "イベントストーリー";
			case STORY_TYPE.TUTORIAL: return "チュートリアル";
			default: break;
		}
		return string.Empty;
	}
}

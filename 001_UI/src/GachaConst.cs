/// <summary>
/// Holds the gacha ticket display name; ItemTypeUtils.GetName repeats this text as a literal.
/// </summary>
internal class GachaConst
{
	public const string TICKET_NAME = "ICメダル";
}

/// <summary>
/// The form field "act" of a request: REQ is 1, the value every other request sends.
/// </summary>
public enum HEADER_ACT
{
	REQ = 1,
}

/// <summary>
/// The form field "act" of a send to the server: SERVER_ACT_SEND is 1, as in every other request.
/// </summary>
public enum SERVER_ACT
{
	SERVER_ACT_SEND = 1,
}

// Stand-in of the Unity engine (UnityEngine): the object model the game's classes derive from.
namespace UnityEngine
{
	public class Object
	{
	}
}

using UnityEngine;

namespace Common
{
	/// <summary>
	/// The LWF wrapper base as code in namespace Common names it; everything is global::LWFBase's.
	/// </summary>
	public class LWFBase : global::LWFBase
	{
		public LWFBase(GameObject gameObject) :
			base(gameObject)
		{
		}

		public LWFBase(GameObject gameObject, string name) :
			base(gameObject, name)
		{
		}

		public LWFBase(LwfUI lwfUI) :
			base(lwfUI)
		{
		}
	}
}

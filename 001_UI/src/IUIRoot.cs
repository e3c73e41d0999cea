/*
 * Generic contract for a root that receives its data of type T through SetData.
 */
using UnityEngine;
using Common;
using UnityEngine.SocialPlatforms;

public interface IUIRoot<T>
{
	void SetData(T data);
}

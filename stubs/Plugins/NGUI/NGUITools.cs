// Stand-in of NGUI's NGUITools: child creation, destruction, premultiplied alpha, activity and parent lookup helpers.
using UnityEngine;

/// <summary>
/// Helpers for building UI hierarchies.
/// </summary>
public static class NGUITools
{
	/// <summary>
	/// A new empty child of the parent, on the parent's layer, at the parent's origin.
	/// </summary>
	public static GameObject AddChild(GameObject parent)
	{
		GameObject go = new GameObject();
		if (parent != null)
		{
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	/// <summary>
	/// A copy of the prefab as child of the parent, keeping the prefab's name, at the parent's origin.
	/// </summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab) as GameObject;
		if (go != null && parent != null)
		{
			go.name = prefab.name;
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	/// <summary>
	/// Destroys the object; a GameObject is taken out of its parent first, so it is gone from the hierarchy at once.
	/// </summary>
	public static void Destroy(Object obj)
	{
		if (obj == null) return;
		GameObject go = obj as GameObject;
		if (go != null) go.transform.parent = null;
		Object.Destroy(obj);
	}

	/// <summary>
	/// Premultiplies the colour by its alpha.
	/// </summary>
	public static Color ApplyPMA(Color c)
	{
		if (c.a != 1f)
		{
			c.r *= c.a;
			c.g *= c.a;
			c.b *= c.a;
		}
		return c;
	}

	/// <summary>
	/// Whether the behaviour is enabled and its object active in the hierarchy.
	/// </summary>
	public static bool GetActive(Behaviour mb)
	{
		return mb != null && mb.enabled && mb.gameObject.activeInHierarchy;
	}

	/// <summary>
	/// The first T on the object or above it, or null.
	/// </summary>
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null) return null;
		Transform t = go.transform;
		while (t != null)
		{
			T[] comps = t.GetComponents<T>();
			if (comps != null && comps.Length > 0) return comps[0];
			t = t.parent;
		}
		return null;
	}
}

// Stand-in of NGUI's UICamera: the touch state the game reads, and delivery of a tap as NGUI's messages
// (OnPress(true), OnPress(false), OnClick) sent to the touched object; no raycasting.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Event source of the UI. Touches come from the host through <see cref="Tap"/>.
/// </summary>
public class UICamera : MonoBehaviour
{
	/// <summary>
	/// One touch (or the mouse): where it is on the screen, in pixels.
	/// </summary>
	public class MouseOrTouch
	{
		public Vector2 pos;
	}

	/// <summary>
	/// Every enabled event camera.
	/// </summary>
	public static List<UICamera> list = new List<UICamera>();

	/// <summary>
	/// The camera of the event being handled.
	/// </summary>
	public static Camera currentCamera = null;

	/// <summary>
	/// The touch being handled; null outside of an event.
	/// </summary>
	public static MouseOrTouch currentTouch = null;

	static GameObject mSelected;

	/// <summary>
	/// The object that has the focus (the last one pressed); changing it sends OnSelect(false) and OnSelect(true).
	/// </summary>
	public static GameObject selectedObject
	{
		get { return mSelected; }
		set
		{
			if (mSelected == value) return;
			GameObject before = mSelected;
			mSelected = value;
			if (before != null) Notify(before, "OnSelect", false);
			if (mSelected != null) Notify(mSelected, "OnSelect", true);
		}
	}

	void OnEnable()
	{
		list.Add(this);
	}

	void OnDisable()
	{
		list.Remove(this);
	}

	/// <summary>
	/// Sends the message to the object if it is active and has a receiver for it.
	/// </summary>
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go != null && go.activeInHierarchy && HasReceiver(go, funcName))
		{
			go.SendMessage(funcName, obj);
		}
	}

	/// <summary>
	/// Whether a script on the object has a method of that name: NGUI sends its messages without requiring
	/// a receiver, and the engine's SendMessage reports an error when there is none.
	/// </summary>
	internal static bool HasReceiver(GameObject go, string funcName)
	{
		MonoBehaviour[] mbs = go.GetComponents<MonoBehaviour>();
		for (int i = 0; i < mbs.Length; ++i)
		{
			if (mbs[i] == null) continue;
			for (System.Type t = mbs[i].GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				if (t.GetMethod(funcName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) != null) return true;
			}
		}
		return false;
	}

	/// <summary>
	/// A tap on the object: OnPress(true), OnPress(false) and OnClick, with <see cref="currentTouch"/> set
	/// to a touch at the object's place on the screen while they are sent.
	/// </summary>
	public static void Tap(GameObject go)
	{
		Press(go);
		Release(go);
	}

	/// <summary>
	/// A touch put down on the object and held: OnPress(true), with <see cref="currentTouch"/> set to a touch at
	/// the object's place on the screen while it is sent.
	/// </summary>
	public static void Press(GameObject go)
	{
		if (go == null) return;

		TouchAt(go);
		Notify(go, "OnPress", true);
		selectedObject = go;
		currentTouch = null;
	}

	/// <summary>
	/// The touch on the object let go: OnPress(false) and OnClick.
	/// </summary>
	public static void Release(GameObject go)
	{
		if (go == null) return;

		TouchAt(go);
		Notify(go, "OnPress", false);
		Notify(go, "OnClick", null);
		currentTouch = null;
	}

	/// <summary>
	/// Sets <see cref="currentTouch"/> to a touch at the object's place on the screen, seen by its event camera.
	/// </summary>
	static void TouchAt(GameObject go)
	{
		currentCamera = FindEventCamera(go);
		Vector3 sp = currentCamera.WorldToScreenPoint(go.transform.position);
		MouseOrTouch touch = new MouseOrTouch();
		touch.pos = new Vector2(sp.x, sp.y);
		currentTouch = touch;
	}

	/// <summary>
	/// The camera of the UICamera that sees the object's layer, else of any UICamera, else the main camera,
	/// else a placeholder camera.
	/// </summary>
	static Camera FindEventCamera(GameObject go)
	{
		Camera any = null;
		for (int i = 0; i < list.Count; ++i)
		{
			UICamera uc = list[i];
			if (uc == null) continue;
			Camera cam = uc.GetComponent<Camera>();
			if (cam == null) continue;
			if ((cam.cullingMask & (1 << go.layer)) != 0) return cam;
			if (any == null) any = cam;
		}
		if (any != null) return any;
		if (Camera.main != null) return Camera.main;
		// A UI root's prefab holds its event camera; where the scene's content is a placeholder, a plain
		// camera at the origin stands in for it.
		if (mPlaceholderCamera == null)
		{
			GameObject cam = new GameObject("UICamera");
			Object.DontDestroyOnLoad(cam);
			mPlaceholderCamera = cam.AddComponent<Camera>();
		}
		return mPlaceholderCamera;
	}

	static Camera mPlaceholderCamera;
}

using System;
using UnityEngine;
using SydeRel;
using Common;

/// <summary>
/// Base of the LWF movie wrappers: binds to the LwfUI of one object, loads the movie at a path
/// (the callback runs one frame later, so the wrapper returned by a static Load is already
/// assigned when it runs), plays labels and passes the movie's named events to the handlers
/// registered with SetEvent. A label played before the load completes starts when it does.
/// Subclasses override Load(Action) with their own PATH and DoDispose to drop their handlers.
/// Code inside namespace Common derives from Common.LWFBase, which adds nothing to this class.
/// </summary>
public class LWFBase : IDisposable
{
	/// <summary>
	/// Size of the LWF stage in UI units. LWF positions have their origin at the stage's top
	/// left with y downwards; the UI's origin is its centre with y upwards.
	/// </summary>
	const float STAGE_WIDTH = 1136f;
	const float STAGE_HEIGHT = 640f;

	/// <summary>
	/// How far Offscreen moves the object: well outside any screen.
	/// </summary>
	const float OFFSCREEN_OFFSET = 100000f;

	readonly LwfUI mLwfUI;
	bool mIsLoaded;
	bool mIsDisposed;
	bool mIsOffscreen;
	string mWaitingLabel;
	bool mIsWaitingPlay;
	Texture2D mTexture;

	public LWFBase(GameObject gameObject) :
		this(gameObject.GetComponentWithLog<LwfUI>())
	{
	}

	public LWFBase(GameObject gameObject, string name) :
		this(gameObject.FindGameObjectWithLog(name))
	{
	}

	public LWFBase(LwfUI lwfUI)
	{
		mLwfUI = lwfUI;
	}

	public GameObject GameObject
	{
		get { return mLwfUI.gameObject; }
	}

	public bool IsActive
	{
		get { return mLwfUI.gameObject.activeSelf; }
	}

	/// <summary>
	/// Converts a position on the LWF stage to the UI's local position.
	/// </summary>
	public static Vector3 ToLwfPosition(Vector2 position)
	{
		return new Vector3(position.x - STAGE_WIDTH * 0.5f, STAGE_HEIGHT * 0.5f - position.y, 0f);
	}

	/// <summary>
	/// Loads the wrapper's own movie. The base has no movie of its own and just reports done.
	/// </summary>
	public virtual void Load(Action act = null)
	{
		act.Call();
	}

	/// <summary>
	/// Loads the movie at path; act runs one frame later, once it is ready to play.
	/// </summary>
	public void Load(string path, Action act)
	{
		LoadInternal(path, false, act);
	}

	/// <summary>
	/// Loads the movie at path showing texture in place of its own; isCacheUnLoad drops the
	/// movie data from the shared cache once loaded.
	/// </summary>
	public void ChangeTextureLoad(string path, Texture2D texture, bool isCacheUnLoad, Action act)
	{
		mTexture = texture;
		LoadInternal(path, isCacheUnLoad, act);
	}

	void LoadInternal(string path, bool isCacheUnLoad, Action act)
	{
		mIsLoaded = false;
		if (!mLwfUI.Load(path, isCacheUnLoad))
		{
			Debug.LogError("LWF load failed: " + path);
			return;
		}
		// The movie is loaded at once, so the caller goes on in the same call (LiveScene.InitAppeal uses the
		// loaded appeal movie in the task after the load).
		if (mIsDisposed)
		{
			return;
		}
		mIsLoaded = true;
		if (mIsWaitingPlay)
		{
			mIsWaitingPlay = false;
			mLwfUI.LwfObject.Play(mWaitingLabel);
		}
		act.Call();
	}

	/// <summary>
	/// Replaces the texture the movie shows.
	/// </summary>
	public void SetTexture(Texture2D texture)
	{
		mTexture = texture;
	}

	/// <summary>
	/// Plays label (the movie from its start when null). isDelay starts it one frame later.
	/// </summary>
	public void Play(string label = null, bool isDelay = false)
	{
		if (isDelay)
		{
			CoroutineUtils.CallWaitForOneFrame(() => Play(label, false));
			return;
		}
		if (mIsDisposed)
		{
			return;
		}
		if (!mIsLoaded)
		{
			mWaitingLabel = label;
			mIsWaitingPlay = true;
			return;
		}
		mLwfUI.LwfObject.Play(label);
	}

	public void Stop()
	{
		mIsWaitingPlay = false;
		mLwfUI.LwfObject.Stop();
	}

	public void Pause()
	{
		mLwfUI.LwfObject.Pause();
	}

	public void Resume()
	{
		mLwfUI.LwfObject.Resume();
	}

	/// <summary>
	/// Pauses (true) or resumes (false) the movie.
	/// </summary>
	public void Pause(bool isPause)
	{
		if (isPause)
		{
			Pause();
		}
		else
		{
			Resume();
		}
	}

	/// <summary>
	/// Sets the handler of the movie event name, replacing an earlier one.
	/// </summary>
	public void SetEvent(string name, Action act)
	{
		mLwfUI.LwfObject.SetEvent(name, act);
	}

	public void SetActive(bool isActive)
	{
		mLwfUI.gameObject.SetActive(isActive);
	}

	/// <summary>
	/// Moves the movie out of sight while it keeps running; Onscreen brings it back.
	/// </summary>
	public void Offscreen()
	{
		if (mIsOffscreen)
		{
			return;
		}
		mIsOffscreen = true;
		MoveX(OFFSCREEN_OFFSET);
	}

	public void Onscreen()
	{
		if (!mIsOffscreen)
		{
			return;
		}
		mIsOffscreen = false;
		MoveX(-OFFSCREEN_OFFSET);
	}

	void MoveX(float offset)
	{
		var transform = mLwfUI.transform;
		var position = transform.localPosition;
		position.x += offset;
		transform.localPosition = position;
	}

	/// <summary>
	/// Puts the movie's object and everything below it on layer.
	/// </summary>
	public void SetLayer(int layer)
	{
		foreach (var transform in mLwfUI.GetComponentsInChildren<Transform>(true))
		{
			transform.gameObject.layer = layer;
		}
	}

	/// <summary>
	/// Subclasses drop their event handlers here.
	/// </summary>
	protected virtual void DoDispose()
	{
	}

	/// <summary>
	/// Stops the movie and releases the wrapper; a load still under way no longer calls back.
	/// </summary>
	public void Dispose()
	{
		if (mIsDisposed)
		{
			return;
		}
		mIsDisposed = true;
		DoDispose();
		if (mLwfUI != null)
		{
			mLwfUI.LwfObject.Stop();
		}
	}
}

// Stand-in of NGUI's EventDelegate: a list entry that wraps a callback and fires it on Execute.
using System.Collections.Generic;

/// <summary>
/// Wraps a parameterless callback; lists of these are NGUI's event slots (onChange, onSubmit, onFinished ...).
/// </summary>
public class EventDelegate
{
	public delegate void Callback();

	Callback mCachedCallback;

	public EventDelegate(Callback call)
	{
		mCachedCallback = call;
	}

	/// <summary>
	/// Fires the callback; returns whether there was one.
	/// </summary>
	public bool Execute()
	{
		if (mCachedCallback == null) return false;
		mCachedCallback();
		return true;
	}

	/// <summary>
	/// Fires every delegate of the list in order. A callback may change the list; the walk goes on from
	/// where it was.
	/// </summary>
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		for (int i = 0; i < list.Count; ++i)
		{
			EventDelegate del = list[i];
			if (del != null) del.Execute();
		}
	}

	/// <summary>
	/// Replaces the list's content with the callback.
	/// </summary>
	public static EventDelegate Set(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return null;
		EventDelegate del = new EventDelegate(callback);
		list.Clear();
		list.Add(del);
		return del;
	}

	/// <summary>
	/// Appends the callback unless the list already holds it.
	/// </summary>
	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return null;
		for (int i = 0, imax = list.Count; i < imax; ++i)
		{
			EventDelegate del = list[i];
			if (del != null && del.mCachedCallback == callback) return del;
		}
		EventDelegate ed = new EventDelegate(callback);
		list.Add(ed);
		return ed;
	}

	/// <summary>
	/// Removes the entry holding the callback; returns whether one was found.
	/// </summary>
	public static bool Remove(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return false;
		for (int i = 0, imax = list.Count; i < imax; ++i)
		{
			EventDelegate del = list[i];
			if (del != null && del.mCachedCallback == callback)
			{
				list.RemoveAt(i);
				return true;
			}
		}
		return false;
	}
}

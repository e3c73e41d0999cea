using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A list of selected entries that raises mChanged whenever its content changes (add, remove,
/// replace, clear, set), so screens can redraw their selection marks. The WithoutCallback form
/// changes it silently.
/// </summary>
public class SelectableList<T> : IList<T>
{
	readonly List<T> mList = new List<T>();

	public Action mChanged;

	public int Count
	{
		get { return mList.Count; }
	}

	public bool IsReadOnly
	{
		get { return false; }
	}

	public T this[int index]
	{
		get { return mList[index]; }
		set
		{
			mList[index] = value;
			RaiseChanged();
		}
	}

	void RaiseChanged()
	{
		if (mChanged != null)
		{
			mChanged();
		}
	}

	/// <summary>
	/// Replaces the whole content with items.
	/// </summary>
	public void Set(IEnumerable<T> items)
	{
		SetWithoutCallback(items);
		RaiseChanged();
	}

	public void SetWithoutCallback(IEnumerable<T> items)
	{
		// items may be this list's own content, so it is copied before clearing.
		var copy = new List<T>(items);
		mList.Clear();
		mList.AddRange(copy);
	}

	public void Add(T item)
	{
		mList.Add(item);
		RaiseChanged();
	}

	public void Insert(int index, T item)
	{
		mList.Insert(index, item);
		RaiseChanged();
	}

	public bool Remove(T item)
	{
		var isRemoved = mList.Remove(item);
		if (isRemoved)
		{
			RaiseChanged();
		}
		return isRemoved;
	}

	/// <summary>
	/// Removes every entry that match accepts.
	/// </summary>
	public int Remove(Predicate<T> match)
	{
		var count = mList.RemoveAll(match);
		if (count > 0)
		{
			RaiseChanged();
		}
		return count;
	}

	public void RemoveAt(int index)
	{
		mList.RemoveAt(index);
		RaiseChanged();
	}

	public void Clear()
	{
		mList.Clear();
		RaiseChanged();
	}

	public bool Contains(T item)
	{
		return mList.Contains(item);
	}

	public int IndexOf(T item)
	{
		return mList.IndexOf(item);
	}

	public void CopyTo(T[] array, int arrayIndex)
	{
		mList.CopyTo(array, arrayIndex);
	}

	public T[] ToArray()
	{
		return mList.ToArray();
	}

	public IEnumerator<T> GetEnumerator()
	{
		return mList.GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return mList.GetEnumerator();
	}
}

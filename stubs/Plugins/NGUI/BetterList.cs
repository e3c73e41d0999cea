// Stand-in of NGUI's BetterList<T>: a growable array whose buffer and size are open to the caller.
using System;

/// <summary>
/// List that exposes its backing array: items live in buffer[0..size).
/// </summary>
public class BetterList<T>
{
	/// <summary>
	/// Backing array; only the first <see cref="size"/> entries are in use.
	/// </summary>
	public T[] buffer;

	/// <summary>
	/// Number of entries in use.
	/// </summary>
	public int size = 0;

	/// <summary>
	/// Appends an item, growing the buffer when it is full.
	/// </summary>
	public void Add(T item)
	{
		if (buffer == null || size == buffer.Length)
		{
			T[] newList = new T[(buffer == null) ? 32 : Math.Max(buffer.Length << 1, 32)];
			if (buffer != null && size > 0) Array.Copy(buffer, newList, size);
			buffer = newList;
		}
		buffer[size++] = item;
	}
}

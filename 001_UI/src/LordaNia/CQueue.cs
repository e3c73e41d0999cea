/*
 * A generic first-in first-out queue over a public List: Enqueue appends at the end, Dequeue and
 * Peek read index 0, and Delete removes any position. Callers such as the network engine also read
 * and edit queued items in place through buffer.
 */
using System.Collections.Generic;

namespace LordaNia
{
    public class CQueue<T>
    {
        public List<T> buffer;

        public CQueue()
        {
            buffer = new List<T>();
        }

        public int Count
        {
            get
            {
                if (buffer == null)
                {
                    return 0;
                }
                return buffer.Count;
            }
        }

        public void Clear()
        {
            if (buffer == null)
            {
                return;
            }
            buffer.Clear();
        }

        public void Enqueue(T obj)
        {
            if (buffer == null)
            {
                return;
            }
            buffer.Add(obj);
        }

        public T Dequeue()
        {
            // This member has no empty or null check. Callers must test Count first, because index
            // 0 of an empty list throws.
            T item = buffer[0];
            buffer.RemoveAt(0);
            return item;
        }

        public T Peek()
        {
            T item = buffer[0];
            return item;
        }

        public bool Contains(T obj)
        {
            if (buffer == null)
            {
                return false;
            }
            if (buffer.Contains(obj))
            {
                return true;
            }
            return false;
        }

        public void Delete(int index)
        {
            if (buffer == null)
            {
                return;
            }
            buffer.RemoveAt(index);
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Count is re-read on every step, so the loop stops early if items are removed while
            // enumerating.
            for (int i = 0; i < Count; i++)
            {
                yield return buffer[i];
            }
        }
    }
}

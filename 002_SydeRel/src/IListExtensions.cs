using System;
using System.Collections.Generic;
using System.Linq;

namespace SydeRel
{
	/// <summary>
	/// Searches and picks over lists and arrays (through <see cref="IList{T}"/>).
	/// </summary>
	public static class IListExtensions
	{
		/// <summary>The first element that matches, or the default value.</summary>
		public static T Find<T>(this IList<T> self, Predicate<T> match)
		{
			for (int i = 0; i < self.Count; i++)
			{
				if (match(self[i]))
				{
					return self[i];
				}
			}
			return default(T);
		}

		/// <summary>Every element that matches, in order.</summary>
		public static List<T> FindAll<T>(this IList<T> self, Predicate<T> match)
		{
			var list = new List<T>();
			for (int i = 0; i < self.Count; i++)
			{
				if (match(self[i]))
				{
					list.Add(self[i]);
				}
			}
			return list;
		}

		/// <summary>The index of the first element that matches, or -1.</summary>
		public static int FindIndex<T>(this IList<T> self, Predicate<T> match)
		{
			for (int i = 0; i < self.Count; i++)
			{
				if (match(self[i]))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>Whether any element matches.</summary>
		public static bool Any<T>(this IList<T> self, Func<T, bool> predicate)
		{
			for (int i = 0; i < self.Count; i++)
			{
				if (predicate(self[i]))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>Whether every element matches (true for an empty list).</summary>
		public static bool All<T>(this IList<T> self, Func<T, bool> predicate)
		{
			for (int i = 0; i < self.Count; i++)
			{
				if (!predicate(self[i]))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>Whether the list holds <paramref name="value"/>.</summary>
		public static bool Contains<T>(this IList<T> self, T value)
		{
			return self.IndexOf(value) >= 0;
		}

		/// <summary>The last element (throws when the list is empty).</summary>
		public static T Last<T>(this IList<T> self)
		{
			if (self.Count == 0)
			{
				throw new InvalidOperationException("The list is empty.");
			}
			return self[self.Count - 1];
		}

		/// <summary>The element at <paramref name="index"/>, or the default value when out of range.</summary>
		public static T ElementAtOrDefault<T>(this IList<T> self, int index)
		{
			return index >= 0 && index < self.Count ? self[index] : default(T);
		}

		/// <summary>A random element (throws when the list is empty).</summary>
		public static T ElementAtRandom<T>(this IList<T> self)
		{
			if (self.Count == 0)
			{
				throw new InvalidOperationException("The list is empty.");
			}
			return self[UnityEngine.Random.Range(0, self.Count)];
		}

		/// <summary>A random element, or the default value when the list is null or empty.</summary>
		public static T ElementAtRandomOrDefault<T>(this IList<T> self)
		{
			if (self == null || self.Count == 0)
			{
				return default(T);
			}
			return self[UnityEngine.Random.Range(0, self.Count)];
		}

		/// <summary>The element with the smallest key (the first of equals), or the default value when empty.</summary>
		public static T FindMin<T>(this IList<T> self, Func<T, double> selector)
		{
			T result = default(T);
			double min = 0;
			for (int i = 0; i < self.Count; i++)
			{
				double key = selector(self[i]);
				if (i == 0 || key < min)
				{
					min = key;
					result = self[i];
				}
			}
			return result;
		}

		/// <summary>The element with the largest key (the first of equals), or the default value when empty.</summary>
		public static T FindMax<T>(this IList<T> self, Func<T, double> selector)
		{
			T result = default(T);
			double max = 0;
			for (int i = 0; i < self.Count; i++)
			{
				double key = selector(self[i]);
				if (i == 0 || key > max)
				{
					max = key;
					result = self[i];
				}
			}
			return result;
		}

		/// <summary>The element whose key is the smallest one above <paramref name="value"/>, or the default value.</summary>
		public static T FindNearestMoreThanOrDefault<T>(this IList<T> self, double value, Func<T, double> selector)
		{
			return FindNearest(self, selector, key => key > value, (key, best) => key < best);
		}

		/// <summary>The element whose key is the smallest one at or above <paramref name="value"/>, or the default value.</summary>
		public static T FindNearestOrMoreOrDefault<T>(this IList<T> self, double value, Func<T, double> selector)
		{
			return FindNearest(self, selector, key => key >= value, (key, best) => key < best);
		}

		/// <summary>The element whose key is the largest one at or below <paramref name="value"/>, or the default value.</summary>
		public static T FindNearestOrLessOrDefault<T>(this IList<T> self, double value, Func<T, double> selector)
		{
			return FindNearest(self, selector, key => key <= value, (key, best) => key > best);
		}

		/// <summary>
		/// The element whose key is nearest to <paramref name="value"/> on either side (the first of
		/// equals), or the default value when the list is empty.
		/// </summary>
		public static T FindNearestMoreLessOrDefault<T>(this IList<T> self, double value, Func<T, double> selector)
		{
			T result = default(T);
			double best = double.MaxValue;
			for (int i = 0; i < self.Count; i++)
			{
				double distance = Math.Abs(selector(self[i]) - value);
				if (distance < best)
				{
					best = distance;
					result = self[i];
				}
			}
			return result;
		}

		private static T FindNearest<T>(IList<T> self, Func<T, double> selector, Func<double, bool> accepts, Func<double, double, bool> isBetter)
		{
			T result = default(T);
			bool found = false;
			double best = 0;
			for (int i = 0; i < self.Count; i++)
			{
				double key = selector(self[i]);
				if (!accepts(key))
				{
					continue;
				}
				if (!found || isBetter(key, best))
				{
					found = true;
					best = key;
					result = self[i];
				}
			}
			return result;
		}
	}

	/// <summary>
	/// Searches and in-place work on arrays.
	/// </summary>
	public static class ArrayExtensions
	{
		/// <summary>The first element that matches, or the default value.</summary>
		public static T Find<T>(this T[] self, Predicate<T> match)
		{
			return Array.Find(self, match);
		}

		/// <summary>Every element that matches, in order.</summary>
		public static T[] FindAll<T>(this T[] self, Predicate<T> match)
		{
			return Array.FindAll(self, match);
		}

		/// <summary>The last element that matches, or the default value.</summary>
		public static T FindLast<T>(this T[] self, Predicate<T> match)
		{
			return Array.FindLast(self, match);
		}

		/// <summary>The index of the first element that matches, or -1.</summary>
		public static int FindIndex<T>(this T[] self, Predicate<T> match)
		{
			return Array.FindIndex(self, match);
		}

		/// <summary>Whether any element matches.</summary>
		public static bool Exists<T>(this T[] self, Predicate<T> match)
		{
			return Array.Exists(self, match);
		}

		/// <summary>Calls <paramref name="action"/> on each element in order.</summary>
		public static void ForEach<T>(this T[] self, Action<T> action)
		{
			Array.ForEach(self, action);
		}

		/// <summary>Sets every element to its default value.</summary>
		public static void Clear<T>(this T[] self)
		{
			Array.Clear(self, 0, self.Length);
		}

		/// <summary>Sorts the array in place, smallest key first (stable).</summary>
		public static void Sort<T, TKey>(this T[] self, Func<T, TKey> keySelector)
		{
			var sorted = self.OrderBy(keySelector).ToArray();
			Array.Copy(sorted, self, sorted.Length);
		}

		/// <summary>Sorts the array in place, largest key first (stable).</summary>
		public static void SortDescending<T, TKey>(this T[] self, Func<T, TKey> keySelector)
		{
			var sorted = self.OrderByDescending(keySelector).ToArray();
			Array.Copy(sorted, self, sorted.Length);
		}
	}

	/// <summary>
	/// Helpers on any sequence.
	/// </summary>
	public static class EnumerableExtensions
	{
		/// <summary>Whether the sequence is null or has no element.</summary>
		public static bool IsNullOrEmpty<T>(this IEnumerable<T> self)
		{
			if (self == null)
			{
				return true;
			}
			var collection = self as ICollection<T>;
			if (collection != null)
			{
				return collection.Count == 0;
			}
			var readOnlyCollection = self as IReadOnlyCollection<T>;
			if (readOnlyCollection != null)
			{
				return readOnlyCollection.Count == 0;
			}
			return !self.Any();
		}

		/// <summary>Whether the sequence has at least one element.</summary>
		public static bool IsNotNullOrEmpty<T>(this IEnumerable<T> self)
		{
			return !IsNullOrEmpty(self);
		}

		/// <summary>The elements whose key has not come before (the first element of each key, in order).</summary>
		public static IEnumerable<T> Distinct<T, TKey>(this IEnumerable<T> self, Func<T, TKey> keySelector)
		{
			return self.DistinctBy(keySelector);
		}

		/// <summary>Calls <paramref name="action"/> on each element in order.</summary>
		public static void ForEach<T>(this IEnumerable<T> self, Action<T> action)
		{
			foreach (var item in self)
			{
				action(item);
			}
		}

		/// <summary>Calls <paramref name="action"/> on each element in order, with its index.</summary>
		public static void ForEach<T>(this IEnumerable<T> self, Action<T, int> action)
		{
			int index = 0;
			foreach (var item in self)
			{
				action(item, index++);
			}
		}

		/// <summary>The sequence, or an empty one when it is null.</summary>
		public static IEnumerable<T> DefaultIfNull<T>(this IEnumerable<T> self)
		{
			return self ?? Enumerable.Empty<T>();
		}

		/// <summary>The elements that are not null (a destroyed engine object counts as null).</summary>
		public static IEnumerable<T> NotNull<T>(this IEnumerable<T> self)
		{
			return self.Where(c =>
			{
				var unityObject = c as UnityEngine.Object;
				if (unityObject is not null)
				{
					return unityObject != null;
				}
				return c != null;
			});
		}

		/// <summary>The items of page <paramref name="pageIndex"/> (0-based) of <paramref name="countPerPage"/> items.</summary>
		public static IEnumerable<T> Pager<T>(this IEnumerable<T> self, int pageIndex, int countPerPage)
		{
			return self.Skip(pageIndex * countPerPage).Take(countPerPage);
		}
	}

	/// <summary>
	/// Helpers on <see cref="List{T}"/>.
	/// </summary>
	public static class ListExtensions
	{
		/// <summary>Removes the first element and returns it (throws when empty).</summary>
		public static T Dequeue<T>(this List<T> self)
		{
			if (self.Count == 0)
			{
				throw new InvalidOperationException("The list is empty.");
			}
			T item = self[0];
			self.RemoveAt(0);
			return item;
		}

		/// <summary>Removes the first element that matches; false when none does.</summary>
		public static bool Remove<T>(this List<T> self, Predicate<T> match)
		{
			var index = self.FindIndex(match);
			if (index < 0)
			{
				return false;
			}
			self.RemoveAt(index);
			return true;
		}

		/// <summary>Replaces the contents with <paramref name="items"/>.</summary>
		public static void Set<T>(this List<T> self, IEnumerable<T> items)
		{
			var copy = items.ToList();
			self.Clear();
			self.AddRange(copy);
		}

		/// <summary>Puts <paramref name="item"/> at the front.</summary>
		public static void InsertFirst<T>(this List<T> self, T item)
		{
			self.Insert(0, item);
		}

		/// <summary>Adds <paramref name="item"/> only when <paramref name="condition"/> holds.</summary>
		public static void AddIfTrue<T>(this List<T> self, bool condition, T item)
		{
			if (condition)
			{
				self.Add(item);
			}
		}

		/// <summary>Adds the items of every collection, in order.</summary>
		public static void AddRange<T>(this List<T> self, params IEnumerable<T>[] collections)
		{
			foreach (var collection in collections)
			{
				self.AddRange(collection);
			}
		}

		/// <summary>Sorts the list in place, smallest key first (stable).</summary>
		public static void Sort<T, TKey>(this List<T> self, Func<T, TKey> keySelector)
		{
			self.Set(self.OrderBy(keySelector));
		}

		/// <summary>Sorts the list in place by the first key, then the second, each smallest first (stable).</summary>
		public static void Sort<T, TKey1, TKey2>(this List<T> self, Func<T, TKey1> keySelector1, Func<T, TKey2> keySelector2)
		{
			self.Set(self.OrderBy(keySelector1).ThenBy(keySelector2));
		}

		/// <summary>Sorts the list in place, largest key first (stable).</summary>
		public static void SortDescending<T, TKey>(this List<T> self, Func<T, TKey> keySelector)
		{
			self.Set(self.OrderByDescending(keySelector));
		}

		/// <summary>Sorts the list in place by the first key, then the second, each largest first (stable).</summary>
		public static void SortDescending<T, TKey1, TKey2>(this List<T> self, Func<T, TKey1> keySelector1, Func<T, TKey2> keySelector2)
		{
			self.Set(self.OrderByDescending(keySelector1).ThenByDescending(keySelector2));
		}
	}

	/// <summary>
	/// Helpers on dictionaries.
	/// </summary>
	public static class DictionaryExtensions
	{
		/// <summary>The value of <paramref name="key"/>, or <paramref name="defaultValue"/> when absent.</summary>
		public static TValue GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> self, TKey key, TValue defaultValue = default(TValue))
		{
			TValue value;
			return self.TryGetValue(key, out value) ? value : defaultValue;
		}

		/// <summary>Calls <paramref name="action"/> with the value of <paramref name="key"/> when present.</summary>
		public static void SafeCall<TKey, TValue>(this IDictionary<TKey, TValue> self, TKey key, Action<TValue> action)
		{
			TValue value;
			if (self.TryGetValue(key, out value))
			{
				action(value);
			}
		}

		/// <summary>Removes <paramref name="key"/> when present, after calling <paramref name="action"/> with its value.</summary>
		public static bool Remove<TKey, TValue>(this IDictionary<TKey, TValue> self, TKey key, Action<TValue> action)
		{
			TValue value;
			if (!self.TryGetValue(key, out value))
			{
				return false;
			}
			action(value);
			return self.Remove(key);
		}

		/// <summary>Takes every LWF of the dictionary off the screen.</summary>
		public static void OffscreenAll<TKey, TValue>(this IDictionary<TKey, TValue> self) where TValue : global::LWFBase
		{
			foreach (var pair in self)
			{
				pair.Value.Offscreen();
			}
		}
	}

	/// <summary>
	/// Helpers on any value.
	/// </summary>
	public static class ObjectExtensions
	{
		/// <summary>Whether the value equals one of <paramref name="values"/>.</summary>
		public static bool ContainsAny<T>(this T self, params T[] values)
		{
			return values != null && Array.IndexOf(values, self) >= 0;
		}

		/// <summary>Whether the value equals one of <paramref name="values"/>.</summary>
		public static bool ContainsAny<T>(this T self, IEnumerable<T> values)
		{
			return values != null && values.Contains(self);
		}

		/// <summary>Calls <paramref name="action"/> with the value and returns the value (for set-up in an expression).</summary>
		public static T With<T>(this T self, Action<T> action)
		{
			action(self);
			return self;
		}

		/// <summary>
		/// The type name and every public field and readable property with its value, one a
		/// line (for logs).
		/// </summary>
		public static string ToStringReflection<T>(this T self)
		{
			if (self == null)
			{
				return "null";
			}
			var type = self.GetType();
			var builder = new System.Text.StringBuilder();
			builder.Append(type.Name).Append(" {").AppendLine();
			foreach (var field in type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
			{
				builder.Append("\t").Append(field.Name).Append(" : ").Append(field.GetValue(self)).AppendLine();
			}
			foreach (var property in type.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
			{
				if (property.CanRead && property.GetIndexParameters().Length == 0)
				{
					builder.Append("\t").Append(property.Name).Append(" : ").Append(property.GetValue(self, null)).AppendLine();
				}
			}
			builder.Append("}");
			return builder.ToString();
		}

		/// <summary>An array holding only this value.</summary>
		public static T[] ToOneArray<T>(this T self)
		{
			return new T[] { self };
		}
	}
}

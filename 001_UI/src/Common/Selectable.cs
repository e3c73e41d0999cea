/*
 * Holds one value and a flag telling whether it was set since the last Init. Only Value and
 * SetValueIfNotEqual run mChanged. SetValueWithoutCallback sets the flag without the callback, and
 * SetValueWithoutCallbackAndFlag does neither.
 */
using System;
using System.Collections.Generic;
using SydeRel;
namespace Common
{
	public sealed class Selectable<T>
	{
		T mValue;
		public Action mChanged;

		public Selectable() {
			mValue = default(T);
		}

		public Selectable(T value) {
			mValue = value;
		}

		public T Value {
			get {
				return mValue;
			}
			set {
				// The callback runs before IsChanged is set, so a handler still sees the previous
				// flag.
				mValue = value;
				mChanged.Call();
				IsChanged = true;
			}
		}

		public bool IsChanged { get; private set; }

		public void Init() {
			IsChanged = false;
		}

		public void SetValueWithoutCallback(T value) {
			mValue = value;
			IsChanged = true;
		}

		public void SetValueWithoutCallbackAndFlag(T value) {
			mValue = value;
		}

		public void SetValueIfNotEqual(T value) {
			// Uses the type's default comparer, so assigning an equal value skips both the
			// callback and the flag.
			if (EqualityComparer<T>.Default.Equals(mValue, value)) {
				return;
			}
			mValue = value;
			mChanged.Call();
			IsChanged = true;
		}
	}

	public static class SelectableExtensions
	{
		public static void Repeat(this Selectable<int> self, int value, int max) {
			var value_ = self.Value;
			value_ = SydeRel.IntExtensions.Repeat(value_, value, max);
			self.Value = value_;
		}

		/// <summary>
		/// Steps by one through Repeat, which assigns Value and so fires mChanged.
		/// </summary>
		public static void Next(this Selectable<int> self, int max) {
			self.Repeat(1, max);
		}
	}
}

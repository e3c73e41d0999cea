using System;

namespace SydeRel
{
	/// <summary>
	/// Null-safe invocation of delegates: a null delegate is skipped (an Action does nothing, a Func
	/// gives the default value).
	/// </summary>
	public static class ActionExtensions
	{
		/// <summary>Invokes the action when it is not null.</summary>
		public static void Call(this Action self)
		{
			if (self != null)
			{
				self();
			}
		}

		/// <summary>Invokes the action when it is not null.</summary>
		public static void Call<T>(this Action<T> self, T args)
		{
			if (self != null)
			{
				self(args);
			}
		}

		/// <summary>Invokes the action when it is not null.</summary>
		public static void Call<T1, T2>(this Action<T1, T2> self, T1 arg1, T2 arg2)
		{
			if (self != null)
			{
				self(arg1, arg2);
			}
		}

		/// <summary>Invokes the action when it is not null.</summary>
		public static void Call<T1, T2, T3>(this Action<T1, T2, T3> self, T1 arg1, T2 arg2, T3 arg3)
		{
			if (self != null)
			{
				self(arg1, arg2, arg3);
			}
		}

		/// <summary>Invokes the function, or gives <paramref name="defaultValue"/> when it is null.</summary>
		public static TResult Call<TResult>(this Func<TResult> self, TResult defaultValue = default(TResult))
		{
			return self != null ? self() : defaultValue;
		}

		/// <summary>Invokes the function, or gives <paramref name="defaultValue"/> when it is null.</summary>
		public static TResult Call<T, TResult>(this Func<T, TResult> self, T args, TResult defaultValue = default(TResult))
		{
			return self != null ? self(args) : defaultValue;
		}

		/// <summary>Invokes the function, or gives <paramref name="defaultValue"/> when it is null.</summary>
		public static TResult Call<T1, T2, TResult>(this Func<T1, T2, TResult> self, T1 arg1, T2 arg2, TResult defaultValue = default(TResult))
		{
			return self != null ? self(arg1, arg2) : defaultValue;
		}
	}
}

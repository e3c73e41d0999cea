using System;
using System.Collections.Generic;

namespace SydeRel
{
	/// <summary>
	/// Starts every task at once: each task gets an end callback, and <see cref="OnCompleted"/> is
	/// called once, when the last of them has ended (at once when there is no task). A second call
	/// of the same end callback is ignored.
	/// </summary>
	public sealed class AsyncTaskList
	{
		private readonly List<Action<Action>> mTasks = new List<Action<Action>>();

		/// <summary>Called once when every task has ended.</summary>
		public Action OnCompleted { get; set; }

		public AsyncTaskList(Action onCompleted = null)
		{
			OnCompleted = onCompleted;
		}

		/// <summary>Adds a task that ends when it calls the callback it is given.</summary>
		public void AddTask(Action<Action> task)
		{
			mTasks.Add(task);
		}

		/// <summary>Adds a task that reads <paramref name="key"/> from the application cache and hands the value to <paramref name="onLoaded"/>.</summary>
		public void AddLoadApplicationCacheTask(string key, Action<string> onLoaded)
		{
			mTasks.Add(onEnded =>
			{
				global::Talvorix.Application.Cache.ApplicationCache.Load(key, value =>
				{
					onLoaded.Call(value);
					onEnded();
				});
			});
		}

		/// <summary>Adds a task that loads the LWF and ends when it is loaded.</summary>
		public void AddLoadTask(global::LWFBase lwf)
		{
			mTasks.Add(onEnded => lwf.Load(onEnded));
		}

		/// <summary>Starts all the tasks added so far.</summary>
		public void Start()
		{
			var tasks = mTasks.ToArray();
			mTasks.Clear();

			int remaining = tasks.Length;
			if (remaining == 0)
			{
				OnCompleted.Call();
				return;
			}

			foreach (var task in tasks)
			{
				bool isEnded = false;
				task(() =>
				{
					if (isEnded)
					{
						return;
					}
					isEnded = true;
					remaining--;
					if (remaining == 0)
					{
						OnCompleted.Call();
					}
				});
			}
		}
	}
}

using System;
using System.Collections.Generic;

namespace SydeRel
{
	/// <summary>
	/// Runs tasks one after another: each task gets an end callback, and the next task starts when
	/// it is called. <see cref="OnCompleted"/> is called once, after the last task has ended (at
	/// once when there is no task). A second call of the same end callback is ignored.
	/// </summary>
	public sealed class SyncTaskList
	{
		private readonly List<Action<Action>> mTasks = new List<Action<Action>>();

		/// <summary>Called once when every task has ended.</summary>
		public Action OnCompleted { get; set; }

		public SyncTaskList(Action onCompleted = null)
		{
			OnCompleted = onCompleted;
		}

		/// <summary>Adds a task that ends when it calls the callback it is given; returns this list, so calls can be chained.</summary>
		public SyncTaskList AddTask(Action<Action> task)
		{
			mTasks.Add(task);
			return this;
		}

		/// <summary>Adds a task that ends as soon as <paramref name="func"/> returns; returns this list, so calls can be chained.</summary>
		public SyncTaskList AddFunc(Action func)
		{
			mTasks.Add(onEnded =>
			{
				func.Call();
				onEnded();
			});
			return this;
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

		/// <summary>Adds a task that shows <paramref name="message"/> in an OK box and ends when the box is closed.</summary>
		public void AddMessageBoxTask(string message)
		{
			mTasks.Add(onEnded =>
			{
				global::UI.MessageBox.MessageBoxManager.OpenOkMessageBox(message, null, onEnded);
			});
		}

		/// <summary>Starts the first task (the tasks added so far run in order).</summary>
		public void Start()
		{
			var tasks = mTasks.ToArray();
			mTasks.Clear();
			RunFrom(tasks, 0);
		}

		private void RunFrom(Action<Action>[] tasks, int index)
		{
			if (index >= tasks.Length)
			{
				OnCompleted.Call();
				return;
			}

			bool isEnded = false;
			tasks[index](() =>
			{
				if (isEnded)
				{
					return;
				}
				isEnded = true;
				RunFrom(tasks, index + 1);
			});
		}
	}
}

using System;
using System.Reflection;

namespace SydeRel.EventScript
{
	/// <summary>
	/// Runs the lines of an event script in order. Each line "Name|arg1|..." makes the command
	/// class named by <see cref="TypeFormat"/> (e.g. "EventScript.{0}Command") in
	/// <see cref="Assembly"/>, built with the line's <see cref="CommandArugments"/> (or with no
	/// argument); a line with no such class is skipped. The next line runs when the current
	/// command has ended; after the last one <see cref="mEnded"/> is raised.
	/// </summary>
	public sealed class CommandController
	{
		private string[] mCommands = new string[0];
		private CommandBase mCurrentCommand;
		private int mNextIndex;
		private bool mIsRunning;
		private bool mIsJumped;

		/// <summary>The assembly the command classes are looked up in.</summary>
		public Assembly Assembly { get; set; }

		/// <summary>Format of a command class's full name; {0} is the command name.</summary>
		public string TypeFormat { get; set; }

		/// <summary>Index of the line being run (-1 before the start).</summary>
		public int CurrentIndex { get; private set; }

		/// <summary>Raised once when the last line has ended.</summary>
		public event Action mEnded;

		public CommandController()
		{
			CurrentIndex = -1;
		}

		/// <summary>Starts <paramref name="commands"/> from the first line.</summary>
		public void Start(string[] commands)
		{
			Clear();
			mCommands = commands ?? new string[0];
			mIsRunning = true;
			RunNext();
		}

		/// <summary>Moves on when the current command has ended (or a jump was made).</summary>
		public void Update()
		{
			if (!mIsRunning)
			{
				return;
			}
			if (mCurrentCommand != null)
			{
				if (!mIsJumped && !mCurrentCommand.IsEnd)
				{
					return;
				}
				DisposeCurrent();
			}
			RunNext();
		}

		/// <summary>Stops and forgets the script.</summary>
		public void Clear()
		{
			DisposeCurrent();
			mCommands = new string[0];
			mNextIndex = 0;
			mIsRunning = false;
			mIsJumped = false;
			CurrentIndex = -1;
		}

		/// <summary>Makes the line at <paramref name="index"/> the next one (a negative index is ignored); a waiting command is cut short.</summary>
		public void JumpToIndex(int index)
		{
			if (index < 0)
			{
				return;
			}
			mNextIndex = index;
			mIsJumped = true;
		}

		/// <summary>The index of the first line from <paramref name="startIndex"/> that matches, or -1.</summary>
		public int FindIndex(int startIndex, Predicate<string> match)
		{
			if (startIndex < 0 || startIndex >= mCommands.Length)
			{
				return -1;
			}
			return Array.FindIndex(mCommands, startIndex, match);
		}

		/// <summary>The index of the last line that matches, or -1.</summary>
		public int FindLastIndex(Predicate<string> match)
		{
			return Array.FindLastIndex(mCommands, match);
		}

		private void RunNext()
		{
			while (mIsRunning)
			{
				mIsJumped = false;
				if (mNextIndex >= mCommands.Length)
				{
					mIsRunning = false;
					mEnded.Call();
					return;
				}

				CurrentIndex = mNextIndex;
				mNextIndex++;
				var command = CreateCommand(mCommands[CurrentIndex]);
				if (command == null)
				{
					continue;
				}

				mCurrentCommand = command;
				command.Start();
				if (!mIsJumped && !command.IsEnd)
				{
					return;
				}
				DisposeCurrent();
			}
		}

		private CommandBase CreateCommand(string line)
		{
			if (string.IsNullOrEmpty(line))
			{
				return null;
			}
			var arguments = line.Split('|');
			var type = Assembly != null ? Assembly.GetType(string.Format(TypeFormat, arguments[0].Trim())) : null;
			if (type == null || !typeof(CommandBase).IsAssignableFrom(type))
			{
				return null;
			}
			var constructor = type.GetConstructor(new[] { typeof(CommandArugments) });
			if (constructor != null)
			{
				return (CommandBase)constructor.Invoke(new object[] { new CommandArugments(arguments) });
			}
			return (CommandBase)Activator.CreateInstance(type);
		}

		private void DisposeCurrent()
		{
			if (mCurrentCommand != null)
			{
				var command = mCurrentCommand;
				mCurrentCommand = null;
				command.Dispose();
			}
		}
	}
}

using System;

namespace SydeRel.EventScript
{
	/// <summary>
	/// One command of an event script. A command is made from its script line, started once and
	/// disposed when it has ended. By default a command ends as soon as it has started; one that
	/// waits overrides <see cref="IsEnd"/>.
	/// </summary>
	public abstract class CommandBase : IDisposable
	{
		private bool mIsEnd = true;

		protected CommandBase()
		{
		}

		/// <summary>Whether the command has ended (the script moves on).</summary>
		public virtual bool IsEnd
		{
			get { return mIsEnd; }
			protected set { mIsEnd = value; }
		}

		/// <summary>Runs the command.</summary>
		public void Start()
		{
			DoStart();
		}

		/// <summary>Releases the command.</summary>
		public void Dispose()
		{
			DoDispose();
		}

		/// <summary>Work done when the command starts.</summary>
		protected virtual void DoStart()
		{
		}

		/// <summary>Work done when the command is released.</summary>
		protected virtual void DoDispose()
		{
		}
	}
}

namespace SydeRel
{
	/// <summary>
	/// One state of a <see cref="CStateManager{T}"/>; <typeparamref name="T"/> is the owner the
	/// state works on.
	/// </summary>
	public interface IState<T>
	{
		/// <summary>Called when the state is entered.</summary>
		void begin(T that);

		/// <summary>Called on each update of the manager while the state is current.</summary>
		void update(T that);

		/// <summary>Called when the state is left.</summary>
		void end(T that);
	}

	/// <summary>
	/// A state machine over numbered states. <see cref="setState"/> switches at once: the current
	/// state's end, then the new state's begin (a state may switch again from its begin or
	/// update). Before the first switch the state is -1.
	/// </summary>
	public class CStateManager<T>
	{
		private readonly T mOwner;
		private readonly IState<T>[] mStates;
		private int mCurrent = -1;

		/// <param name="owner">Passed to every state call.</param>
		/// <param name="size">Number of states (ids 0 .. size - 1).</param>
		public CStateManager(T owner, int size)
		{
			mOwner = owner;
			mStates = new IState<T>[size];
		}

		/// <summary>Registers <paramref name="state"/> as state <paramref name="id"/>.</summary>
		public void add(int id, IState<T> state)
		{
			mStates[id] = state;
		}

		/// <summary>Leaves the current state and enters state <paramref name="id"/>.</summary>
		public void setState(int id)
		{
			var current = getStateObject(mCurrent);
			if (current != null)
			{
				current.end(mOwner);
			}
			mCurrent = id;
			var next = getStateObject(id);
			if (next != null)
			{
				next.begin(mOwner);
			}
		}

		/// <summary>The current state id (-1 before the first switch and after <see cref="destroy"/>).</summary>
		public int getState()
		{
			return mCurrent;
		}

		/// <summary>Updates the current state.</summary>
		public void update()
		{
			var current = getStateObject(mCurrent);
			if (current != null)
			{
				current.update(mOwner);
			}
		}

		/// <summary>Leaves the current state and drops every state.</summary>
		public void destroy()
		{
			var current = getStateObject(mCurrent);
			mCurrent = -1;
			if (current != null)
			{
				current.end(mOwner);
			}
			for (int i = 0; i < mStates.Length; i++)
			{
				mStates[i] = null;
			}
		}

		private IState<T> getStateObject(int id)
		{
			return id >= 0 && id < mStates.Length ? mStates[id] : null;
		}
	}
}

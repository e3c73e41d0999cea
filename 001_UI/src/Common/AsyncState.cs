/*
 * Progress of an async task; IDLE is 0, so a default-initialized value starts idle.
 */
using UnityEngine;

namespace Common
{
	public enum AsyncState
	{
		IDLE = 0,
		PROCESS,
		COMPLETE,
	}
}

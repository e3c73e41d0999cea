/*
 * Switches its own GameObject off as soon as Unity calls Awake.
 */
using UnityEngine;

namespace Common
{
    public sealed class DebugOnly : CachableMonoBehaviour
    {
        public DebugOnly()
        {
        }
		
		private void Awake()
		{
			this.gameObject.SetActive(false);
		}
    }
}

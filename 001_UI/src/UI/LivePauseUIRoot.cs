/*
 * UI root for the live pause screen; all of its lifecycle hooks are empty, so it adds nothing to
 * the base class.
 */
using UnityEngine;
using Common.UI;

namespace UI
{
    public sealed class LivePauseUIRoot : Common.UIRootBase
    {
        protected override void DoAwake() { }
		protected override void DoStart() { }
		protected override void DoOnEnable() { }
		protected override void DoOnDisable() { }
		protected override void DoOnDestroy() { }
    }
}

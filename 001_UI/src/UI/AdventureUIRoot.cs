/*
 * An adventure UI root that adds nothing to its base class.
 */
using UnityEngine;

namespace UI
{
    public sealed class AdventureUIRoot : Common.UIRootBase
    {
        public AdventureUIRoot()
            : base()
        {
        } 
    }
}

/*
 * Empty abstract base shared by the startup roots; it adds nothing to UIRootBase.
 */
using Common;

namespace UI.Startup
{
	public abstract class StartupUIRootBase : UIRootBase { }
}

/*
 * Four hooks named for the moments before and after capture starts and stops.
 */
namespace Kayac.Lobi.SDK
{
public interface ILobiRecDelegates
{
    void BeforeStartCapturingDelegate();
    void AfterStartCapturingDelegate();
    void BeforeStopCapturingDelegate();
    void AfterStopCapturingDelegate();
}
}

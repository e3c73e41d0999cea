/*
 * Routes fade requests to one of two registered fade animations, a system-wide one and one for the
 * player-top UI, chosen by FadeUIType, with System as the default in every overload that omits it.
 * The Set methods register each behaviour. Until one is registered, each fade call for it skips
 * the animation and invokes its callback at once, so callers' sequences still advance, while the
 * Complete calls simply return. Timed fades default to GlobalSettings.FadeAnimTime, and the Force
 * overloads also accept an explicit time. IsPlaying, SetDepth and ResetDepth touch only the system
 * fade, and Dispose destroys and clears both.
 */
namespace UI
{
  using System;
  using UnityEngine;
  using SydeRel;
  using Common.Settings;

  public static class FadeManager
  {
    /// <summary>
    /// Reflects only the system fade, so a player-top fade in progress is not reported; the field
    /// is read without a null check.
    /// </summary>
    public static bool IsPlaying { get { return mSystemUIFade.IsPlaying; } }

    private static FadeAnimBehaviour mSystemUIFade;
    private static FadeAnimBehaviour mPlayerTopUIFade;

    /// <summary>
    /// Any value other than System selects the player-top fade in the conditionals below.
    /// </summary>
    public enum FadeUIType
    {
      System,
      PlayerTop,
    }

    /// <summary>
    /// Looks up the named child of gameObject and registers its FadeAnimBehaviour as the system
    /// fade.
    /// </summary>
    public static void SetSystemUIFade(GameObject gameObject, string name)
    {
      SetSystemUIFade(gameObject.FindGameObjectWithLog(name));
    }

    public static void SetSystemUIFade(GameObject fadeObject)
    {
      mSystemUIFade = fadeObject.GetComponentWithLog<FadeAnimBehaviour>();
    }

    public static void SetPlayerTopUIFade(GameObject fadeObject)
    {
      mPlayerTopUIFade = fadeObject.GetComponentWithLog<FadeAnimBehaviour>();

    }

    public static void FadeOutAndIn(Action onCompletedOut = null, Action onCompletedIn = null)
    {
      FadeOutAndIn(FadeUIType.System, onCompletedOut, onCompletedIn);
    }

    public static void FadeOutAndIn(FadeUIType fadeUIType, Action onCompletedOut = null, Action onCompletedIn = null)
    {
      var fade = fadeUIType == FadeUIType.System ? mSystemUIFade : mPlayerTopUIFade;
      // With no behaviour registered, both callbacks still run, out before in, so a caller waiting
      // on onCompletedIn still gets it.
      if (fade == null)
      {
        onCompletedOut.Call();
        onCompletedIn.Call();
        return;
      }
      // Chains the phases: once the fade-out completes, onCompletedOut runs, then the fade-in
      // starts, and onCompletedIn runs when it ends.
      FadeOut(fadeUIType,
          () =>
          {
            onCompletedOut.Call();
            FadeIn(fadeUIType, () =>
            {
              onCompletedIn.Call();
            });
          }
      );
    }

    public static void FadeOut(Action onCompleted = null)
    {
      FadeOut(FadeUIType.System, onCompleted);
    }

    public static void FadeOut(FadeUIType fadeUIType, Action onCompleted = null)
    {
      var fade = fadeUIType == FadeUIType.System ? mSystemUIFade : mPlayerTopUIFade;
      if (fade == null)
      {
        onCompleted.Call();
        return;
      }
      // Uses the shared default duration; the timed FadeOutForce overloads let callers pass their
      // own.
      fade.FadeOut(GlobalSettings.FadeAnimTime, onCompleted);
    }

    public static void FadeIn(Action onCompleted = null)
    {
      FadeIn(FadeUIType.System, onCompleted);
    }

    public static void FadeIn(FadeUIType fadeUIType, Action onCompleted = null)
    {
      var fade = fadeUIType == FadeUIType.System ? mSystemUIFade : mPlayerTopUIFade;
      if (fade == null)
      {
        onCompleted.Call();
        return;
      }
      fade.FadeIn(GlobalSettings.FadeAnimTime, onCompleted);
    }

    public static void FadeOutForce(Action onCompleted = null)
    {
      FadeOutForce(FadeUIType.System, onCompleted);
    }

    public static void FadeOutForce(FadeUIType fadeUIType, Action onCompleted = null)
    {
      var fade = fadeUIType == FadeUIType.System ? mSystemUIFade : mPlayerTopUIFade;
      if (fade == null)
      {
        onCompleted.Call();
        return;
      }
      fade.FadeOutForce(GlobalSettings.FadeAnimTime, onCompleted);
    }

    public static void FadeOutForce(float time, Action onCompleted = null)
    {
      FadeOutForce(FadeUIType.System, time, onCompleted);
    }

    /// <summary>
    /// Same as the default-time version, but with the caller's time in place of
    /// GlobalSettings.FadeAnimTime.
    /// </summary>
    public static void FadeOutForce(FadeUIType fadeUIType, float time, Action onCompleted = null)
    {
      var fade = fadeUIType == FadeUIType.System ? mSystemUIFade : mPlayerTopUIFade;
      if (fade == null)
      {
        onCompleted.Call();
        return;
      }
      fade.FadeOutForce(time, onCompleted);
    }

    public static void FadeInForce(Action onCompleted = null)
    {
      FadeInForce(FadeUIType.System, onCompleted);
    }

    public static void FadeInForce(FadeUIType fadeUIType, Action onCompleted = null)
    {
      var fade = fadeUIType == FadeUIType.System ? mSystemUIFade : mPlayerTopUIFade;
      if (fade == null)
      {
        onCompleted.Call();
        return;
      }
      fade.FadeInForce(GlobalSettings.FadeAnimTime, onCompleted);
    }

    public static void FadeInForce(float time, Action onCompleted = null)
    {
      FadeInForce(FadeUIType.System, time, onCompleted);
    }

    public static void FadeInForce(FadeUIType fadeUIType, float time, Action onCompleted = null)
    {
      var fade = fadeUIType == FadeUIType.System ? mSystemUIFade : mPlayerTopUIFade;
      if (fade == null)
      {
        onCompleted.Call();
        return;
      }
      fade.FadeInForce(time, onCompleted);
    }

    public static void CompleteFadeIn()
    {
      CompleteFadeIn(FadeUIType.System);
    }

    /// <summary>
    /// There is no callback here, so an unregistered behaviour makes this a no-op.
    /// </summary>
    public static void CompleteFadeIn(FadeUIType fadeUIType)
    {
      var fade = fadeUIType == FadeUIType.System ? mSystemUIFade : mPlayerTopUIFade;
      if (fade == null)
      {
        return;
      }
      fade.CompleteFadeIn();
    }

    public static void CompleteFadeOut()
    {
      CompleteFadeOut(FadeUIType.System);
    }

    public static void CompleteFadeOut(FadeUIType fadeUIType)
    {
      var fade = fadeUIType == FadeUIType.System ? mSystemUIFade : mPlayerTopUIFade;
      if (fade == null)
      {
        return;
      }
      fade.CompleteFadeOut();
    }

    /// <summary>
    /// Depth changes apply to the system fade only, and they read it without a null check.
    /// </summary>
    public static void SetDepth(int depth)
    {
      mSystemUIFade.SetDepth(depth);
    }

    public static void ResetDepth()
    {
      mSystemUIFade.ResetDepth();
    }

    /// <summary>
    /// Destroys both fade objects and clears the fields, after which every fade call takes the
    /// immediate-callback path until new behaviours are set.
    /// </summary>
    public static void Dispose()
    {
      mSystemUIFade.DestroyGameObjectIfExists();
      mSystemUIFade = null;
      mPlayerTopUIFade.DestroyGameObjectIfExists();
      mPlayerTopUIFade = null;
    }
  }
}

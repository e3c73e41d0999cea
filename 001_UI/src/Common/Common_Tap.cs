/*
 * Wraps the tap LWF animation stored under PATH and adds one hook: when the animation raises its
 * "EndEvent", the handler stored in mEndEvent is called. Both instance loading paths, plain Load
 * and ChangeTextureLoad, register that hook right after they start loading. Because of this, every
 * static Load overload gets it too. The Create methods only construct the wrapper and register
 * nothing until a load method is called.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common
{
public class Common_Tap : global::LWFBase , IDisposable
{
	public const string NAME = "Common_Tap";
	public const string PATH = "LocalData/2D/LWF/Common/Common_Tap.lwfdata/Common_Tap";
	public Common_Tap( GameObject gameObject )
		: base( gameObject )
	{
	}
	public Common_Tap( GameObject gameObject , string name )
		: base( gameObject , name )
	{
	}
	public Common_Tap( global::LwfUI lwfUI )
		: base( lwfUI )
	{
	}
	/// <summary>
	/// Outside code can only assign this handler. The EndEvent lambda reads the property when the
	/// event fires, so the handler can be set before or after loading.
	/// </summary>
	public Action mEndEvent { private get; set; }
	protected override void DoDispose()
	{
		// Drops the reference to the caller's end handler when the wrapper is disposed.
		mEndEvent = null;
	}
	public const string LABEL_START = "Label_Start";
	public void LabelStart( bool isDelay = false )
	{
		Play( LABEL_START , isDelay );
	}
	public const string END_EVENT = "EndEvent";
	public override void Load( global::System.Action act = null )
	{
		this.Load( PATH , act );
		// The lambda captures this and not the current handler, so a handler assigned later is
		// still the one that gets called.
		SetEvent( END_EVENT , () => { mEndEvent.Call(); } );
	}
	public void ChangeTextureLoad( UnityEngine.Texture2D texture , bool isCacheUnLoad = false , global::System.Action action = null )
	{
		ChangeTextureLoad( PATH , texture , isCacheUnLoad , action );
		// Repeats the registration from Load, because loading with a texture never runs Load and
		// would otherwise leave EndEvent without a handler.
		SetEvent( END_EVENT , () => { mEndEvent.Call(); } );
	}
	public static Common_Tap Create( global::LwfUI lwfUI )
	{
		var result = new global::Common.Common_Tap( lwfUI );
		return result;
	}
	/// <summary>
	/// Finds the LwfUI on gameObject itself; nothing is loaded and no end event is registered yet.
	/// </summary>
	public static Common_Tap Create( global::UnityEngine.GameObject gameObject )
	{
		var result = new global::Common.Common_Tap( gameObject.GetComponentWithLog<global::LwfUI>() );
		return result;
	}
	public static Common_Tap Load( global::LwfUI lwfUI , global::System.Action<global::Common.Common_Tap> act = null )
	{
		var lwf = new global::Common.Common_Tap( lwfUI );
		lwf.Load( () => {
			act.Call( lwf );
		} );
		return lwf;
	}
	public static Common_Tap Load( global::UnityEngine.GameObject gameObject , global::System.Action<global::Common.Common_Tap> act = null )
	{
		var lwf = new global::Common.Common_Tap( gameObject.GetComponentWithLog<global::LwfUI>() );
		lwf.Load( () => {
			act.Call( lwf );
		} );
		return lwf;
	}
	public static Common_Tap Load( global::UnityEngine.GameObject gameObject , string name , global::System.Action<global::Common.Common_Tap> act = null )
	{
		var child = gameObject.FindGameObjectWithLog( name );
		var lwf = new global::Common.Common_Tap( child.GetComponentWithLog<global::LwfUI>() );
		lwf.Load( () => {
			act.Call( lwf );
		} );
		return lwf;
	}
	/// <summary>
	/// onLoaded gets the wrapper first and onCompleted runs after it; the method itself returns
	/// nothing.
	/// </summary>
	public static void Load( global::UnityEngine.GameObject gameObject , string name , global::System.Action<global::Common.Common_Tap> onLoaded , global::System.Action onCompleted )
	{
		var child = gameObject.FindGameObjectWithLog( name );
		var lwf = new global::Common.Common_Tap( child.GetComponentWithLog<global::LwfUI>() );
		lwf.Load( () => {
			onLoaded.Call( lwf );
			onCompleted.Call();
		} );
	}
	/// <summary>
	/// Goes through the instance ChangeTextureLoad, so the EndEvent hook is registered on this path
	/// as well.
	/// </summary>
	public static Common_Tap Load( global::LwfUI lwfUI , global::UnityEngine.Texture2D texture , bool isCacheUnLoad = false , global::System.Action<Common_Tap> action = null )
	{
		var lwf = new global::Common.Common_Tap( lwfUI );
		lwf.ChangeTextureLoad( texture , isCacheUnLoad , () => { action.Call( lwf ); } );
		return lwf;
	}
	public static Common_Tap Load( global::UnityEngine.GameObject gameObject , global::UnityEngine.Texture2D texture , bool isCacheUnLoad = false , global::System.Action<Common_Tap> action = null )
	{
		var lwf = new global::Common.Common_Tap( gameObject.GetComponentWithLog<global::LwfUI>() );
		lwf.ChangeTextureLoad( texture , isCacheUnLoad , () => { action.Call( lwf ); } );
		return lwf;
	}
}
}

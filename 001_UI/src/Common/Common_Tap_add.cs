/*
 * Wraps the LWF animation stored under PATH and exposes a single playable label. It has no event
 * hooks and keeps no state of its own. The static Create methods only build a wrapper. The static
 * Load methods build one, return it right away, and pass it to the callback when loading finishes.
 * The texture overloads load through ChangeTextureLoad instead.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common
{
public class Common_Tap_add : global::LWFBase , IDisposable
{
	public const string NAME = "Common_Tap_add";
	public const string PATH = "LocalData/2D/LWF/Common/Common_Tap_add.lwfdata/Common_Tap_add";
	public Common_Tap_add( GameObject gameObject )
		: base( gameObject )
	{
	}
	public Common_Tap_add( GameObject gameObject , string name )
		: base( gameObject , name )
	{
	}
	public Common_Tap_add( global::LwfUI lwfUI )
		: base( lwfUI )
	{
	}
	/// <summary>
	/// Nothing of its own to release, since the class declares no fields.
	/// </summary>
	protected override void DoDispose()
	{
	}
	public const string LABEL_START = "Label_Start";
	public void LabelStart( bool isDelay = false )
	{
		Play( LABEL_START , isDelay );
	}
	/// <summary>
	/// Points the base load at this asset's PATH and passes act on unchanged.
	/// </summary>
	public override void Load( global::System.Action act = null )
	{
		this.Load( PATH , act );
	}
	public void ChangeTextureLoad( UnityEngine.Texture2D texture , bool isCacheUnLoad = false , global::System.Action action = null )
	{
		ChangeTextureLoad( PATH , texture , isCacheUnLoad , action );
	}
	public static Common_Tap_add Create( global::LwfUI lwfUI )
	{
		var result = new global::Common.Common_Tap_add( lwfUI );
		return result;
	}
	public static Common_Tap_add Create( global::UnityEngine.GameObject gameObject )
	{
		var result = new global::Common.Common_Tap_add( gameObject.GetComponentWithLog<global::LwfUI>() );
		return result;
	}
	/// <summary>
	/// The returned instance is the same object later passed to act, but the load may still be
	/// running when this returns.
	/// </summary>
	public static Common_Tap_add Load( global::LwfUI lwfUI , global::System.Action<global::Common.Common_Tap_add> act = null )
	{
		var lwf = new global::Common.Common_Tap_add( lwfUI );
		lwf.Load( () => {
			act.Call( lwf );
		} );
		return lwf;
	}
	public static Common_Tap_add Load( global::UnityEngine.GameObject gameObject , global::System.Action<global::Common.Common_Tap_add> act = null )
	{
		var lwf = new global::Common.Common_Tap_add( gameObject.GetComponentWithLog<global::LwfUI>() );
		lwf.Load( () => {
			act.Call( lwf );
		} );
		return lwf;
	}
	/// <summary>
	/// Looks up the child called name under gameObject and reads the LwfUI from that child rather
	/// than from gameObject.
	/// </summary>
	public static Common_Tap_add Load( global::UnityEngine.GameObject gameObject , string name , global::System.Action<global::Common.Common_Tap_add> act = null )
	{
		var child = gameObject.FindGameObjectWithLog( name );
		var lwf = new global::Common.Common_Tap_add( child.GetComponentWithLog<global::LwfUI>() );
		lwf.Load( () => {
			act.Call( lwf );
		} );
		return lwf;
	}
	/// <summary>
	/// Returns nothing; onLoaded receives the wrapper and then onCompleted runs, both from the same
	/// load callback.
	/// </summary>
	public static void Load( global::UnityEngine.GameObject gameObject , string name , global::System.Action<global::Common.Common_Tap_add> onLoaded , global::System.Action onCompleted )
	{
		var child = gameObject.FindGameObjectWithLog( name );
		var lwf = new global::Common.Common_Tap_add( child.GetComponentWithLog<global::LwfUI>() );
		lwf.Load( () => {
			onLoaded.Call( lwf );
			onCompleted.Call();
		} );
	}
	public static Common_Tap_add Load( global::LwfUI lwfUI , global::UnityEngine.Texture2D texture , bool isCacheUnLoad = false , global::System.Action<Common_Tap_add> action = null )
	{
		var lwf = new global::Common.Common_Tap_add( lwfUI );
		lwf.ChangeTextureLoad( texture , isCacheUnLoad , () => { action.Call( lwf ); } );
		return lwf;
	}
	/// <summary>
	/// Reads the LwfUI from gameObject itself and loads with the replacement texture; isCacheUnLoad
	/// goes straight to the base.
	/// </summary>
	public static Common_Tap_add Load( global::UnityEngine.GameObject gameObject , global::UnityEngine.Texture2D texture , bool isCacheUnLoad = false , global::System.Action<Common_Tap_add> action = null )
	{
		var lwf = new global::Common.Common_Tap_add( gameObject.GetComponentWithLog<global::LwfUI>() );
		lwf.ChangeTextureLoad( texture , isCacheUnLoad , () => { action.Call( lwf ); } );
		return lwf;
	}
}
}

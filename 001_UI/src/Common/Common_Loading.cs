/*
 * Wraps the LWF animation stored under PATH so callers can attach it to an LwfUI, load it and play
 * its labels by name. The static Create methods only build a wrapper. The static Load methods
 * build one, start loading, return it at once, and pass it to the callback when loading finishes.
 * The texture overloads load through ChangeTextureLoad with a replacement texture instead of the
 * plain Load.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common
{
public class Common_Loading : global::LWFBase , IDisposable
{
	public const string NAME = "Common_Loading";
	public const string PATH = "LocalData/2D/LWF/Common/Common_Loading.lwfdata/Common_Loading";
	public Common_Loading( GameObject gameObject )
		: base( gameObject )
	{
	}
	public Common_Loading( GameObject gameObject , string name )
		: base( gameObject , name )
	{
	}
	public Common_Loading( global::LwfUI lwfUI )
		: base( lwfUI )
	{
	}
	/// <summary>
	/// The class keeps no fields of its own, so there is nothing to release here.
	/// </summary>
	protected override void DoDispose()
	{
	}
	public const string LABEL_LARGE_START = "Label_Large_Start";
	public void LabelLargeStart( bool isDelay = false )
	{
		Play( LABEL_LARGE_START , isDelay );
	}
	public const string LABEL_SMALL_START = "Label_Small_Start";
	public void LabelSmallStart( bool isDelay = false )
	{
		Play( LABEL_SMALL_START , isDelay );
	}
	/// <summary>
	/// {0} is filled by string.Format from arg0, so an arg0 of 2 gives "Label_2_Start"; the caller
	/// picks the middle part of the label name.
	/// </summary>
	public const string LABEL_XX_START = "Label_{0}_Start";
	public void LabelStart( object arg0 , bool isDelay = false )
	{
		Play( string.Format( LABEL_XX_START , arg0 ) , isDelay );
	}
	/// <summary>
	/// Binds the parameterless Load to this asset's PATH and passes act on to the base load.
	/// </summary>
	public override void Load( global::System.Action act = null )
	{
		this.Load( PATH , act );
	}
	public void ChangeTextureLoad( UnityEngine.Texture2D texture , bool isCacheUnLoad = false , global::System.Action action = null )
	{
		ChangeTextureLoad( PATH , texture , isCacheUnLoad , action );
	}
	public static Common_Loading Create( global::LwfUI lwfUI )
	{
		var result = new global::Common.Common_Loading( lwfUI );
		return result;
	}
	public static Common_Loading Create( global::UnityEngine.GameObject gameObject )
	{
		// Takes the LwfUI from gameObject itself; the overloads that take a name search for a
		// child first and read the component there.
		var result = new global::Common.Common_Loading( gameObject.GetComponentWithLog<global::LwfUI>() );
		return result;
	}
	/// <summary>
	/// Returns before loading completes, so the returned wrapper may not be ready yet; act receives
	/// this same instance later.
	/// </summary>
	public static Common_Loading Load( global::LwfUI lwfUI , global::System.Action<global::Common.Common_Loading> act = null )
	{
		var lwf = new global::Common.Common_Loading( lwfUI );
		lwf.Load( () => {
			act.Call( lwf );
		} );
		return lwf;
	}
	public static Common_Loading Load( global::UnityEngine.GameObject gameObject , global::System.Action<global::Common.Common_Loading> act = null )
	{
		var lwf = new global::Common.Common_Loading( gameObject.GetComponentWithLog<global::LwfUI>() );
		lwf.Load( () => {
			act.Call( lwf );
		} );
		return lwf;
	}
	public static Common_Loading Load( global::UnityEngine.GameObject gameObject , string name , global::System.Action<global::Common.Common_Loading> act = null )
	{
		var child = gameObject.FindGameObjectWithLog( name );
		var lwf = new global::Common.Common_Loading( child.GetComponentWithLog<global::LwfUI>() );
		lwf.Load( () => {
			act.Call( lwf );
		} );
		return lwf;
	}
	/// <summary>
	/// Returns nothing, so callers reach the wrapper only through onLoaded, which runs before
	/// onCompleted inside the same load callback.
	/// </summary>
	public static void Load( global::UnityEngine.GameObject gameObject , string name , global::System.Action<global::Common.Common_Loading> onLoaded , global::System.Action onCompleted )
	{
		var child = gameObject.FindGameObjectWithLog( name );
		var lwf = new global::Common.Common_Loading( child.GetComponentWithLog<global::LwfUI>() );
		lwf.Load( () => {
			onLoaded.Call( lwf );
			onCompleted.Call();
		} );
	}
	/// <summary>
	/// Loads through ChangeTextureLoad with the given texture instead of the plain Load;
	/// isCacheUnLoad is passed unchanged to the base.
	/// </summary>
	public static Common_Loading Load( global::LwfUI lwfUI , global::UnityEngine.Texture2D texture , bool isCacheUnLoad = false , global::System.Action<Common_Loading> action = null )
	{
		var lwf = new global::Common.Common_Loading( lwfUI );
		lwf.ChangeTextureLoad( texture , isCacheUnLoad , () => { action.Call( lwf ); } );
		return lwf;
	}
	public static Common_Loading Load( global::UnityEngine.GameObject gameObject , global::UnityEngine.Texture2D texture , bool isCacheUnLoad = false , global::System.Action<Common_Loading> action = null )
	{
		var lwf = new global::Common.Common_Loading( gameObject.GetComponentWithLog<global::LwfUI>() );
		lwf.ChangeTextureLoad( texture , isCacheUnLoad , () => { action.Call( lwf ); } );
		return lwf;
	}
}
}

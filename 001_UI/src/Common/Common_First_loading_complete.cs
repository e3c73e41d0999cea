/*
 * Wraps the completion animation, which is stored as a second asset inside the
 * Common_First_loading data folder, and plays its labels through the base Play method. It binds no
 * asset events, so it has no callback to clear and DoDispose is empty. Static Create builds an
 * unloaded instance, while the static Load overloads build an instance, start loading and pass the
 * instance to a callback.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common
{
	public class Common_First_loading_complete : LWFBase, IDisposable
	{
		#region 利用する各素材情報
	    public const string NAME         = "Common_First_loading_complete";
	    /// <summary>
	    /// Points at a second asset in the same .lwfdata folder that Common_First_loading uses, so
	    /// both wrappers read from one data folder.
	    /// </summary>
	    public const string PATH         = "LocalData/2D/LWF/Common/Common_First_loading.lwfdata/Common_First_loading_complete";    // Common_First_loading_complete.lwfの宣言時は拡張子無しで指定
	
	    public const string LABEL_COMPLETE_START                      = "Label_Complete_Start";
	    public const string LABEL_SMALL_START                         = "Label_Small_Start";
	    /// <summary>
	    /// LabelStart("Small") formats to Label_Small_Start, the same label LabelSmallStart plays.
	    /// </summary>
	    public const string LABEL_XX_START                            = "Label_{0}_Start";
	    
	    #endregion 利用する各素材情報
        
        #region Constructor
	    //========================================
	    // コンストラクタ
	    public Common_First_loading_complete(GameObject gameObject) : base(gameObject)
	    {
	    }

	    public Common_First_loading_complete(GameObject gameObject, string name) : base(gameObject, name)
	    {
	    }
	    
	    public Common_First_loading_complete(LwfUI lwfUI) : base(lwfUI)
	    {
	    }
        #endregion Constructor

        #region method
        
        //========================================
        // Disposeで破棄
        protected override void DoDispose()
	    {
		}
	    #endregion method
        
	    
	    #region animation

	    //========================================
        // LabelCompleteStart再生
        public void LabelCompleteStart(bool isDelay = false)
        {
            // Takes no label argument here, unlike LabelCompleteStart in Common_First_loading,
            // which fills a template.
            Play(LABEL_COMPLETE_START, isDelay);
        }
        //========================================
        // LabelSmallStart再生
        public void LabelSmallStart(bool isDelay = false)
        {
            Play(LABEL_SMALL_START, isDelay);
        }
        //========================================
        // LabelXX_Start再生
        public void LabelStart(object arg0, bool isDelay = false)
        {
            // arg0 is formatted with ToString, so an enum member yields its name. A null arg0
            // formats as empty and gives Label__Start.
            Play(String.Format(LABEL_XX_START, arg0), isDelay);
        }

		//========================================
		// Load
		public override void Load(Action act = null)
		{

			// Forwards to the base path-taking Load. No event binding follows because this class
			// defines no event names.
			this.Load( PATH, act );
		}
        
        //========================================
        // Load
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {

            // Passes texture, isCacheUnLoad and action to the base ChangeTextureLoad with this
            // asset's PATH.
            ChangeTextureLoad( PATH, texture, isCacheUnLoad, action );
        }
	    #endregion animation
	    
	    #region static

	    /// <summary>
	    /// Builds the wrapper only; loading is left to the caller.
	    /// </summary>
	    public static Common_First_loading_complete Create(LwfUI lwfUI)
	    {
	        var obj = new Common_First_loading_complete(lwfUI);
	        return obj;
	    }
	    
	    public static Common_First_loading_complete Create(GameObject gameObject)
	    {
	        // The LwfUI returned by GetComponentWithLog on gameObject is what the constructor
	        // receives.
	        var obj = new Common_First_loading_complete(gameObject.GetComponentWithLog<LwfUI>());
	        return obj;
	    }

		/// <summary>
		/// Returns the instance once Load has been started. act receives that same instance from
		/// the load callback.
		/// </summary>
		public static Common_First_loading_complete Load( LwfUI lwfUI, Action<Common_First_loading_complete> act = null )
		{
			var obj = new Common_First_loading_complete( lwfUI );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		public static Common_First_loading_complete Load( GameObject gameObject, Action<Common_First_loading_complete> act = null )
		{
			var obj = new Common_First_loading_complete( gameObject.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		public static Common_First_loading_complete Load( GameObject gameObject, string name, Action<Common_First_loading_complete> act = null )
		{
			// name is looked up from gameObject with FindGameObjectWithLog, and the wrapper uses
			// the LwfUI on the object found.
			var child = gameObject.FindGameObjectWithLog( name );
			var obj = new Common_First_loading_complete( child.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		/// <summary>
		/// Returns nothing: onLoaded receives the instance, and then onCompleted runs, in that
		/// order.
		/// </summary>
		public static void Load( GameObject gameObject, string name, Action<Common_First_loading_complete> onLoaded, Action onCompleted )
		{
			var child = gameObject.FindGameObjectWithLog( name );
			var obj = new Common_First_loading_complete( child.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				onLoaded.Call( obj );
				onCompleted.Call();
			});
		}
        
        
        /// <summary>
        /// Starts through ChangeTextureLoad with PATH, so the given texture and isCacheUnLoad apply
        /// to this asset.
        /// </summary>
        public static Common_First_loading_complete Load( LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Common_First_loading_complete> action = null )
        {
            var obj = new Common_First_loading_complete( lwfUI );
            obj.ChangeTextureLoad( texture, isCacheUnLoad, ()=>
            {
                action.Call( obj );
            });

            return obj;
        }

        /// <summary>
        /// GameObject form of the texture variant; the LwfUI comes from GetComponentWithLog.
        /// </summary>
        public static Common_First_loading_complete Load( GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Common_First_loading_complete> action = null )
        {
            var obj = new Common_First_loading_complete( gameObject.GetComponentWithLog<LwfUI>() );
            obj.ChangeTextureLoad( texture, isCacheUnLoad, ()=>
            {
                action.Call( obj );
            });

            return obj;
        }
	    #endregion static
	}
}

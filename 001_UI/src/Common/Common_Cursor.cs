/*
 * Wraps one LWF cursor animation asset stored at PATH and plays its labelled sequences by name
 * through the base Play method. Callers can build an instance with Create and load it themselves.
 * They can also use a static Load overload, which builds the instance, starts loading through the
 * instance Load or ChangeTextureLoad, and hands the instance to a callback from inside that load's
 * callback. Every play method only picks a label string and forwards isDelay unchanged, so these
 * label strings have to match the labels inside the asset.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common
{
	public class Common_Cursor : LWFBase, IDisposable
	{
		#region 利用する各素材情報
	    public const string NAME         = "Common_Cursor";
	    /// <summary>
	    /// Both instance loaders pass this same path, so the texture-swapping load and the plain
	    /// load read the same asset.
	    /// </summary>
	    public const string PATH         = "LocalData/2D/LWF/Common/Common_Cursor.lwfdata/Common_Cursor";    // Common_Cursor.lwfの宣言時は拡張子無しで指定
	
	    public const string LABEL_DOWN_START                          = "Label_Down_Start";
	    public const string LABEL_LEFT_START                          = "Label_Left_Start";
	    public const string LABEL_RIGHT_START                         = "Label_Right_Start";
	    public const string LABEL_UP_START                            = "Label_Up_Start";
	    /// <summary>
	    /// Template for LabelStart: String.Format fills {0}, so LabelStart("Down") yields
	    /// Label_Down_Start, the same name LABEL_DOWN_START holds.
	    /// </summary>
	    public const string LABEL_XX_START                            = "Label_{0}_Start";
	    
	    #endregion 利用する各素材情報
        
        #region Constructor
	    //========================================
	    // コンストラクタ
	    public Common_Cursor(GameObject gameObject) : base(gameObject)
	    {
	    }

	    public Common_Cursor(GameObject gameObject, string name) : base(gameObject, name)
	    {
	    }
	    
	    public Common_Cursor(LwfUI lwfUI) : base(lwfUI)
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
        // LabelDownStart再生
        public void LabelDownStart(bool isDelay = false)
        {
            Play(LABEL_DOWN_START, isDelay);
        }
        //========================================
        // LabelLeftStart再生
        public void LabelLeftStart(bool isDelay = false)
        {
            Play(LABEL_LEFT_START, isDelay);
        }
        //========================================
        // LabelRightStart再生
        public void LabelRightStart(bool isDelay = false)
        {
            Play(LABEL_RIGHT_START, isDelay);
        }
        //========================================
        // LabelUpStart再生
        public void LabelUpStart(bool isDelay = false)
        {
            Play(LABEL_UP_START, isDelay);
        }
        //========================================
        // LabelXX_Start再生
        public void LabelStart(object arg0, bool isDelay = false)
        {
            // arg0 is formatted with its ToString, so an enum member becomes its name. A null arg0
            // formats as an empty string and gives Label__Start.
            Play(String.Format(LABEL_XX_START, arg0), isDelay);
        }

		//========================================
		// Load
		public override void Load(Action act = null)
		{

			// Calls the base Load overload that takes a path, which is a different method from
			// this override and not a recursive call. act is forwarded unchanged.
			this.Load( PATH, act );
		}
        
        //========================================
        // Load
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {

            // Passes texture, isCacheUnLoad and action to the base path-taking ChangeTextureLoad
            // together with this asset's PATH.
            ChangeTextureLoad( PATH, texture, isCacheUnLoad, action );
        }
	    #endregion animation
	    
	    #region static

	    /// <summary>
	    /// Builds the wrapper without loading anything; loading is left to the caller.
	    /// </summary>
	    public static Common_Cursor Create(LwfUI lwfUI)
	    {
	        var obj = new Common_Cursor(lwfUI);
	        return obj;
	    }
	    
	    public static Common_Cursor Create(GameObject gameObject)
	    {
	        // The LwfUI returned by GetComponentWithLog on gameObject is what the constructor
	        // receives.
	        var obj = new Common_Cursor(gameObject.GetComponentWithLog<LwfUI>());
	        return obj;
	    }

		/// <summary>
		/// Returns the new instance once Load has been started. act later receives that same
		/// instance, so either reference can be kept.
		/// </summary>
		public static Common_Cursor Load( LwfUI lwfUI, Action<Common_Cursor> act = null )
		{
			var obj = new Common_Cursor( lwfUI );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		public static Common_Cursor Load( GameObject gameObject, Action<Common_Cursor> act = null )
		{
			var obj = new Common_Cursor( gameObject.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		public static Common_Cursor Load( GameObject gameObject, string name, Action<Common_Cursor> act = null )
		{
			// name is looked up from gameObject with FindGameObjectWithLog, and the LwfUI on the
			// object found backs the wrapper.
			var child = gameObject.FindGameObjectWithLog( name );
			var obj = new Common_Cursor( child.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		/// <summary>
		/// This overload returns nothing, so onLoaded is the only way to reach the instance. It
		/// runs before onCompleted within the same load callback.
		/// </summary>
		public static void Load( GameObject gameObject, string name, Action<Common_Cursor> onLoaded, Action onCompleted )
		{
			var child = gameObject.FindGameObjectWithLog( name );
			var obj = new Common_Cursor( child.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				onLoaded.Call( obj );
				onCompleted.Call();
			});
		}
        
        
        /// <summary>
        /// Same pattern as the plain Load, but loading starts through ChangeTextureLoad, so the
        /// given texture and isCacheUnLoad apply to this asset.
        /// </summary>
        public static Common_Cursor Load( LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Common_Cursor> action = null )
        {
            var obj = new Common_Cursor( lwfUI );
            obj.ChangeTextureLoad( texture, isCacheUnLoad, ()=>
            {
                action.Call( obj );
            });

            return obj;
        }

        /// <summary>
        /// Combines the GameObject lookup of the Create overload with the texture-swapping load.
        /// </summary>
        public static Common_Cursor Load( GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Common_Cursor> action = null )
        {
            var obj = new Common_Cursor( gameObject.GetComponentWithLog<LwfUI>() );
            obj.ChangeTextureLoad( texture, isCacheUnLoad, ()=>
            {
                action.Call( obj );
            });

            return obj;
        }
	    #endregion static
	}
}

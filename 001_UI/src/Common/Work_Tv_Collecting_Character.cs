/*
 * Wraps the collecting-character LWF animation: it plays its named sequences by label and relays
 * the asset's EndEvent to an assignable callback. Fixed-label methods cover the named sequences,
 * and two template methods build other names at call time. Load and ChangeTextureLoad each start
 * the base load and then bind EndEvent, while Create only builds the object. DoDispose releases
 * the callback.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common
{
	public class Work_Tv_Collecting_Character : LWFBase, IDisposable
	{
		#region 利用する各素材情報
	    public const string NAME         = "Work_Tv_Collecting_Character";
	    /// <summary>
	    /// Unlike the Common assets, this path has no LocalData prefix and sits under 2D/LWF/Work;
	    /// both loaders pass it to the base class unchanged.
	    /// </summary>
	    public const string PATH         = "2D/LWF/Work/Work_Tv_Collecting_Character.lwfdata/Work_Tv_Collecting_Character";    // Work_Tv_Collecting_Character.lwfの宣言時は拡張子無しで指定
	
	    public const string LABEL_BACK_START                          = "Label_Back_Start";
	    public const string LABEL_CENTER_FRONT_END                    = "Label_Center_Front_End";
	    public const string LABEL_COOL_START                          = "Label_Cool_Start";
	    public const string LABEL_GOOD_START                          = "Label_Good_Start";
	    public const string LABEL_GREAT_START                         = "Label_Great_Start";
	    public const string LABEL_MISS_START                          = "Label_Miss_Start";
	    /// <summary>
	    /// Label("Center_Front", "End") gives Label_Center_Front_End, the name LabelCenterFrontEnd
	    /// plays.
	    /// </summary>
	    public const string LABEL_XX_XX                               = "Label_{0}_{1}";
	    /// <summary>
	    /// LabelStart("Great") gives Label_Great_Start, matching LABEL_GREAT_START. One method can
	    /// therefore pick among Back, Cool, Good, Great and Miss from a value.
	    /// </summary>
	    public const string LABEL_XX_START                            = "Label_{0}_Start";
	    
	    /// <summary>
	    /// Event name raised by the asset; both loaders bind it to mEndEvent.
	    /// </summary>
	    public const string END_EVENT = "EndEvent";
	    
	    #endregion 利用する各素材情報
        
        #region Constructor
	    //========================================
	    // コンストラクタ
	    public Work_Tv_Collecting_Character(GameObject gameObject) : base(gameObject)
	    {
	    }

	    public Work_Tv_Collecting_Character(GameObject gameObject, string name) : base(gameObject, name)
	    {
	    }
	    
	    public Work_Tv_Collecting_Character(LwfUI lwfUI) : base(lwfUI)
	    {
	    }
        #endregion Constructor

        #region method
        /// <summary>
        /// Settable only from outside; the EndEvent handler reads it when the event fires.
        /// </summary>
        public Action mEndEvent { private get; set; }
        
        //========================================
        // Disposeで破棄
        protected override void DoDispose()
	    {
            // Releases the caller's callback when the wrapper is disposed.
            mEndEvent = null;
		}
	    #endregion method
        
	    
	    #region animation

	    //========================================
        // LabelBackStart再生
        public void LabelBackStart(bool isDelay = false)
        {
            Play(LABEL_BACK_START, isDelay);
        }
        //========================================
        // LabelCenterFrontEnd再生
        public void LabelCenterFrontEnd(bool isDelay = false)
        {
            // Ends in End rather than Start, so LabelStart cannot build it; Label with two
            // arguments can.
            Play(LABEL_CENTER_FRONT_END, isDelay);
        }
        //========================================
        // LabelCoolStart再生
        public void LabelCoolStart(bool isDelay = false)
        {
            Play(LABEL_COOL_START, isDelay);
        }
        //========================================
        // LabelGoodStart再生
        public void LabelGoodStart(bool isDelay = false)
        {
            Play(LABEL_GOOD_START, isDelay);
        }
        //========================================
        // LabelGreatStart再生
        public void LabelGreatStart(bool isDelay = false)
        {
            Play(LABEL_GREAT_START, isDelay);
        }
        //========================================
        // LabelMissStart再生
        public void LabelMissStart(bool isDelay = false)
        {
            Play(LABEL_MISS_START, isDelay);
        }
        //========================================
        // LabelXX_XX再生
        public void Label(object arg0, object arg1, bool isDelay = false)
        {
            // Both arguments are formatted with ToString and joined by underscores. An argument
            // that already contains underscores, such as Center_Front, is inserted as is.
            Play(String.Format(LABEL_XX_XX, arg0, arg1), isDelay);
        }
        //========================================
        // LabelXX_Start再生
        public void LabelStart(object arg0, bool isDelay = false)
        {
            // An enum member formats as its name, so a member named Miss plays Label_Miss_Start.
            Play(String.Format(LABEL_XX_START, arg0), isDelay);
        }

		//========================================
		// Load
		public override void Load(Action act = null)
		{

			// Calls the base path-taking Load; the SetEvent below then binds EndEvent. Create
			// skips both.
			this.Load( PATH, act );

			// 'EndEvent'イベントの設定
			SetEvent(END_EVENT, () =>
			{
                // Deferred read: assigning mEndEvent at any point before the event fires is
                // enough.
                mEndEvent.Call();
			} );
        }
        
        //========================================
        // Load
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {

            // Same asset and same EndEvent binding as Load, with texture and isCacheUnLoad passed
            // to the base loader.
            ChangeTextureLoad( PATH, texture, isCacheUnLoad, action );

            // 'EndEvent'イベントの設定
            SetEvent(END_EVENT, () =>
            {
                mEndEvent.Call();
            } );
        }
	    #endregion animation
	    
	    #region static

	    /// <summary>
	    /// Builds the wrapper without loading or binding EndEvent.
	    /// </summary>
	    public static Work_Tv_Collecting_Character Create(LwfUI lwfUI)
	    {
	        var obj = new Work_Tv_Collecting_Character(lwfUI);
	        return obj;
	    }
	    
	    public static Work_Tv_Collecting_Character Create(GameObject gameObject)
	    {
	        // The LwfUI returned by GetComponentWithLog on gameObject is what the constructor
	        // receives.
	        var obj = new Work_Tv_Collecting_Character(gameObject.GetComponentWithLog<LwfUI>());
	        return obj;
	    }

		/// <summary>
		/// Starts Load and returns the instance; act later receives the same instance.
		/// </summary>
		public static Work_Tv_Collecting_Character Load( LwfUI lwfUI, Action<Work_Tv_Collecting_Character> act = null )
		{
			var obj = new Work_Tv_Collecting_Character( lwfUI );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		public static Work_Tv_Collecting_Character Load( GameObject gameObject, Action<Work_Tv_Collecting_Character> act = null )
		{
			var obj = new Work_Tv_Collecting_Character( gameObject.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		public static Work_Tv_Collecting_Character Load( GameObject gameObject, string name, Action<Work_Tv_Collecting_Character> act = null )
		{
			// name is looked up from gameObject with FindGameObjectWithLog, and the wrapper uses
			// the LwfUI on the object found.
			var child = gameObject.FindGameObjectWithLog( name );
			var obj = new Work_Tv_Collecting_Character( child.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		/// <summary>
		/// Returns nothing: onLoaded receives the instance, then onCompleted runs, both from one
		/// load callback.
		/// </summary>
		public static void Load( GameObject gameObject, string name, Action<Work_Tv_Collecting_Character> onLoaded, Action onCompleted )
		{
			var child = gameObject.FindGameObjectWithLog( name );
			var obj = new Work_Tv_Collecting_Character( child.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				onLoaded.Call( obj );
				onCompleted.Call();
			});
		}
        
        
        /// <summary>
        /// Texture variant: ChangeTextureLoad starts the load and binds EndEvent before the
        /// instance is returned.
        /// </summary>
        public static Work_Tv_Collecting_Character Load( LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Tv_Collecting_Character> action = null )
        {
            var obj = new Work_Tv_Collecting_Character( lwfUI );
            obj.ChangeTextureLoad( texture, isCacheUnLoad, ()=>
            {
                action.Call( obj );
            });

            return obj;
        }

        /// <summary>
        /// GameObject form of the texture variant, using GetComponentWithLog to find the LwfUI.
        /// </summary>
        public static Work_Tv_Collecting_Character Load( GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Tv_Collecting_Character> action = null )
        {
            var obj = new Work_Tv_Collecting_Character( gameObject.GetComponentWithLog<LwfUI>() );
            obj.ChangeTextureLoad( texture, isCacheUnLoad, ()=>
            {
                action.Call( obj );
            });

            return obj;
        }
	    #endregion static
	}
}

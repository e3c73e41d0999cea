/*
 * Drives the first-loading LWF animation: it loads one asset from PATH, exposes its labelled
 * sequences as play methods, and relays the asset's EndEvent to a callback the caller assigns.
 * Fixed labels each have their own method. The parameterised methods build names from format
 * templates, so one method covers a family such as Label_Left_Start and Label_Right_Start. Both
 * instance loaders start the base load and then register the EndEvent handler. That handler reads
 * mEndEvent only when the event fires, so mEndEvent may be set before or after loading. DoDispose
 * drops the callback.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common
{
	public class Common_First_loading : LWFBase, IDisposable
	{
		#region 利用する各素材情報
	    public const string NAME         = "Common_First_loading";
	    public const string PATH         = "LocalData/2D/LWF/Common/Common_First_loading.lwfdata/Common_First_loading";    // Common_First_loading.lwfの宣言時は拡張子無しで指定
	
	    public const string LABEL_COMPLETE_LEFT_START                 = "Label_Complete_Left_Start";
	    public const string LABEL_COMPLETE_RIGHT_END                  = "Label_Complete_Right_End";
	    public const string LABEL_COMPLETE_RIGHT_START                = "Label_Complete_Right_Start";
	    public const string LABEL_LEFT_END                            = "Label_Left_End";
	    public const string LABEL_LEFT_START                          = "Label_Left_Start";
	    public const string LABEL_RIGHT_END                           = "Label_Right_End";
	    public const string LABEL_RIGHT_START                         = "Label_Right_Start";
	    /// <summary>
	    /// Its value has two underscores after Label, so LabelComplete("Left", "End") produces a
	    /// different string, Label_Complete_Left_End. To play this exact label, use
	    /// LabelCompleteLeftEnd.
	    /// </summary>
	    public const string LABEL__COMPLETE_LEFT_END                  = "Label__Complete_Left_End";
	    /// <summary>
	    /// Two-slot template: LabelComplete("Right", "End") formats to Label_Complete_Right_End,
	    /// which is the value of LABEL_COMPLETE_RIGHT_END.
	    /// </summary>
	    public const string LABEL_COMPLETE_XX_XX                      = "Label_Complete_{0}_{1}";
	    public const string LABEL_COMPLETE_XX_START                   = "Label_Complete_{0}_Start";
	    public const string LABEL_XX_XX                               = "Label_{0}_{1}";
	    /// <summary>
	    /// Three-slot template used by the three-argument Label overload: Label("Complete",
	    /// "Right", "Start") gives Label_Complete_Right_Start.
	    /// </summary>
	    public const string LABEL_XX_XX_XX                            = "Label_{0}_{1}_{2}";
	    public const string LABEL_COMPLETE_RIGHT_XX                   = "Label_Complete_Right_{0}";
	    public const string LABEL_LEFT_XX                             = "Label_Left_{0}";
	    /// <summary>
	    /// Used by LabelEnd: LabelEnd("Right") gives Label_Right_End, the same as LABEL_RIGHT_END.
	    /// </summary>
	    public const string LABEL_XX_END                              = "Label_{0}_End";
	    public const string LABEL_XX_START                            = "Label_{0}_Start";
	    public const string LABEL_RIGHT_XX                            = "Label_Right_{0}";
	    
	    /// <summary>
	    /// Name of the event the asset raises; both loaders bind it to mEndEvent.
	    /// </summary>
	    public const string END_EVENT = "EndEvent";
	    
	    #endregion 利用する各素材情報
        
        #region Constructor
	    //========================================
	    // コンストラクタ
	    public Common_First_loading(GameObject gameObject) : base(gameObject)
	    {
	    }

	    public Common_First_loading(GameObject gameObject, string name) : base(gameObject, name)
	    {
	    }
	    
	    public Common_First_loading(LwfUI lwfUI) : base(lwfUI)
	    {
	    }
        #endregion Constructor

        #region method
        /// <summary>
        /// Outside code can only assign this because the getter is private. It is read only inside
        /// the EndEvent handlers registered by Load and ChangeTextureLoad.
        /// </summary>
        public Action mEndEvent { private get; set; }
        
        //========================================
        // Disposeで破棄
        protected override void DoDispose()
	    {
            // Clearing the reference releases the caller's callback, so an EndEvent raised after
            // disposal no longer reaches it.
            mEndEvent = null;
		}
	    #endregion method
        
	    
	    #region animation

	    //========================================
        // LabelCompleteLeftStart再生
        public void LabelCompleteLeftStart(bool isDelay = false)
        {
            Play(LABEL_COMPLETE_LEFT_START, isDelay);
        }
        //========================================
        // LabelCompleteRightEnd再生
        public void LabelCompleteRightEnd(bool isDelay = false)
        {
            Play(LABEL_COMPLETE_RIGHT_END, isDelay);
        }
        //========================================
        // LabelCompleteRightStart再生
        public void LabelCompleteRightStart(bool isDelay = false)
        {
            Play(LABEL_COMPLETE_RIGHT_START, isDelay);
        }
        //========================================
        // LabelLeftEnd再生
        public void LabelLeftEnd(bool isDelay = false)
        {
            Play(LABEL_LEFT_END, isDelay);
        }
        //========================================
        // LabelLeftStart再生
        public void LabelLeftStart(bool isDelay = false)
        {
            Play(LABEL_LEFT_START, isDelay);
        }
        //========================================
        // LabelRightEnd再生
        public void LabelRightEnd(bool isDelay = false)
        {
            Play(LABEL_RIGHT_END, isDelay);
        }
        //========================================
        // LabelRightStart再生
        public void LabelRightStart(bool isDelay = false)
        {
            Play(LABEL_RIGHT_START, isDelay);
        }
        //========================================
        // LabelCompleteLeftEnd再生
        public void LabelCompleteLeftEnd(bool isDelay = false)
        {
            // Plays the double-underscore label directly, so callers do not need to build that
            // name by hand.
            Play(LABEL__COMPLETE_LEFT_END, isDelay);
        }
        //========================================
        // LabelCompleteXX_XX再生
        public void LabelComplete(object arg0, object arg1, bool isDelay = false)
        {
            // Fills both slots in order with each argument's ToString, so enum members become
            // their names.
            Play(String.Format(LABEL_COMPLETE_XX_XX, arg0, arg1), isDelay);
        }
        //========================================
        // LabelCompleteXX_Start再生
        public void LabelCompleteStart(object arg0, bool isDelay = false)
        {
            // Takes a label argument, unlike LabelCompleteStart in Common_First_loading_complete.
            // LabelCompleteStart("Left") gives Label_Complete_Left_Start.
            Play(String.Format(LABEL_COMPLETE_XX_START, arg0), isDelay);
        }
        //========================================
        // LabelXX_XX再生
        public void Label(object arg0, object arg1, bool isDelay = false)
        {
            // When the third argument is a bool, C# picks this overload over the three-slot one,
            // because bool to bool is a better conversion than bool to object. For example,
            // Label("Left", "End", true) plays Label_Left_End with delay.
            Play(String.Format(LABEL_XX_XX, arg0, arg1), isDelay);
        }
        //========================================
        // LabelXX_XX_XX再生
        public void Label(object arg0, object arg1, object arg2, bool isDelay = false)
        {
            // To fill three slots and also delay, pass all four arguments, as in Label("Complete",
            // "Left", "End", true).
            Play(String.Format(LABEL_XX_XX_XX, arg0, arg1, arg2), isDelay);
        }
        //========================================
        // LabelCompleteRightXX再生
        public void LabelCompleteRight(object arg0, bool isDelay = false)
        {
            // LabelCompleteRight("End") gives Label_Complete_Right_End, the same name
            // LabelCompleteRightEnd plays.
            Play(String.Format(LABEL_COMPLETE_RIGHT_XX, arg0), isDelay);
        }
        //========================================
        // LabelLeftXX再生
        public void LabelLeft(object arg0, bool isDelay = false)
        {
            Play(String.Format(LABEL_LEFT_XX, arg0), isDelay);
        }
        //========================================
        // LabelXX_End再生
        public void LabelEnd(object arg0, bool isDelay = false)
        {
            Play(String.Format(LABEL_XX_END, arg0), isDelay);
        }
        //========================================
        // LabelXX_Start再生
        public void LabelStart(object arg0, bool isDelay = false)
        {
            // The argument text is inserted unchanged, so LabelStart("Complete_Right") yields
            // Label_Complete_Right_Start, the same name LabelCompleteRightStart plays.
            Play(String.Format(LABEL_XX_START, arg0), isDelay);
        }
        //========================================
        // LabelRightXX再生
        public void LabelRight(object arg0, bool isDelay = false)
        {
            // LabelRight("Start") and LabelRightStart() play the same label.
            Play(String.Format(LABEL_RIGHT_XX, arg0), isDelay);
        }

		//========================================
		// Load
		public override void Load(Action act = null)
		{

			// Calls the base Load overload that takes a path, not this override. The EndEvent
			// binding follows it.
			this.Load( PATH, act );

			// 'EndEvent'イベントの設定
			SetEvent(END_EVENT, () =>
			{
                // mEndEvent is read here when the asset raises EndEvent, not when SetEvent runs,
                // so a callback assigned after Load still receives it.
                mEndEvent.Call();
			} );
        }
        
        //========================================
        // Load
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {

            // Loads the same asset as Load, but with the given texture. isCacheUnLoad and action
            // go to the base method unchanged, and the EndEvent binding below matches the one in
            // Load.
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
	    /// Creates the wrapper without loading and without binding EndEvent; both happen only in
	    /// Load or ChangeTextureLoad.
	    /// </summary>
	    public static Common_First_loading Create(LwfUI lwfUI)
	    {
	        var obj = new Common_First_loading(lwfUI);
	        return obj;
	    }
	    
	    public static Common_First_loading Create(GameObject gameObject)
	    {
	        var obj = new Common_First_loading(gameObject.GetComponentWithLog<LwfUI>());
	        return obj;
	    }

		/// <summary>
		/// Creates the instance, starts Load and returns the instance. act later receives the same
		/// instance.
		/// </summary>
		public static Common_First_loading Load( LwfUI lwfUI, Action<Common_First_loading> act = null )
		{
			var obj = new Common_First_loading( lwfUI );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		public static Common_First_loading Load( GameObject gameObject, Action<Common_First_loading> act = null )
		{
			var obj = new Common_First_loading( gameObject.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		public static Common_First_loading Load( GameObject gameObject, string name, Action<Common_First_loading> act = null )
		{
			// name is looked up from gameObject with FindGameObjectWithLog, and the LwfUI on the
			// object found backs the wrapper.
			var child = gameObject.FindGameObjectWithLog( name );
			var obj = new Common_First_loading( child.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		/// <summary>
		/// Returns nothing: onLoaded receives the instance first, then onCompleted runs with no
		/// argument, both from the one load callback.
		/// </summary>
		public static void Load( GameObject gameObject, string name, Action<Common_First_loading> onLoaded, Action onCompleted )
		{
			var child = gameObject.FindGameObjectWithLog( name );
			var obj = new Common_First_loading( child.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				onLoaded.Call( obj );
				onCompleted.Call();
			});
		}
        
        
        /// <summary>
        /// Texture variant: loading starts through ChangeTextureLoad, which also binds EndEvent,
        /// before the instance is returned.
        /// </summary>
        public static Common_First_loading Load( LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Common_First_loading> action = null )
        {
            var obj = new Common_First_loading( lwfUI );
            obj.ChangeTextureLoad( texture, isCacheUnLoad, ()=>
            {
                action.Call( obj );
            });

            return obj;
        }

        public static Common_First_loading Load( GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Common_First_loading> action = null )
        {
            var obj = new Common_First_loading( gameObject.GetComponentWithLog<LwfUI>() );
            obj.ChangeTextureLoad( texture, isCacheUnLoad, ()=>
            {
                action.Call( obj );
            });

            return obj;
        }
	    #endregion static
	}
}

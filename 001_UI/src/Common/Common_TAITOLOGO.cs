/*
 * Wraps the title-logo LWF animation at PATH, which has a single playable label, and relays two
 * asset events, EndEvent and SoundEvent, to callbacks the caller assigns. Both instance loaders
 * start the base load and then register one handler per event. Each handler reads its property
 * only when the event fires. DoDispose clears both callbacks. Static helpers build the instance,
 * and the static Load overloads also start loading and hand the instance to a callback.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common
{
	public class Common_TAITOLOGO : LWFBase, IDisposable
	{
		#region 利用する各素材情報
	    public const string NAME         = "Common_TAITOLOGO";
	    public const string PATH         = "LocalData/2D/LWF/Common/Common_TAITOLOGO.lwfdata/Common_TAITOLOGO";    // Common_TAITOLOGO.lwfの宣言時は拡張子無しで指定
	
	    /// <summary>
	    /// The only label this class plays; there is no template method.
	    /// </summary>
	    public const string LABEL_START                               = "Label_Start";
	    
	    public const string END_EVENT = "EndEvent";
	    /// <summary>
	    /// Second event name raised by the asset; both loaders bind it to mSoundEvent.
	    /// </summary>
	    public const string SOUND_EVENT = "SoundEvent";
	    
	    #endregion 利用する各素材情報
        
        #region Constructor
	    //========================================
	    // コンストラクタ
	    public Common_TAITOLOGO(GameObject gameObject) : base(gameObject)
	    {
	    }

	    public Common_TAITOLOGO(GameObject gameObject, string name) : base(gameObject, name)
	    {
	    }
	    
	    public Common_TAITOLOGO(LwfUI lwfUI) : base(lwfUI)
	    {
	    }
        #endregion Constructor

        #region method
        /// <summary>
        /// Private getter: callers can only assign this, and only the EndEvent handler reads it.
        /// </summary>
        public Action mEndEvent { private get; set; }
        /// <summary>
        /// Private getter: callers can only assign this, and only the SoundEvent handler reads it.
        /// </summary>
        public Action mSoundEvent { private get; set; }
        
        //========================================
        // Disposeで破棄
        protected override void DoDispose()
	    {
            mEndEvent = null;
            // Both callbacks are cleared, so neither is held or reached through this wrapper after
            // disposal.
            mSoundEvent = null;
		}
	    #endregion method
        
	    
	    #region animation

	    //========================================
        // LabelStart再生
        public void LabelStart(bool isDelay = false)
        {
            Play(LABEL_START, isDelay);
        }

		//========================================
		// Load
		public override void Load(Action act = null)
		{

			// Calls the base path-taking Load. The two SetEvent bindings below follow it.
			this.Load( PATH, act );

			// 'EndEvent'イベントの設定
			SetEvent(END_EVENT, () =>
			{
                // Read when EndEvent fires, so the callback may be assigned after Load returns.
                mEndEvent.Call();
			} );
			// 'SoundEvent'イベントの設定
			SetEvent(SOUND_EVENT, () =>
			{
                // Read when SoundEvent fires and independent of mEndEvent, so either callback can
                // be set alone.
                mSoundEvent.Call();
			} );
        }
        
        //========================================
        // Load
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {

            // Mirrors Load: a texture-swapping load of the same PATH, then the same two event
            // bindings, so the callbacks work with either loader.
            ChangeTextureLoad( PATH, texture, isCacheUnLoad, action );

            // 'EndEvent'イベントの設定
            SetEvent(END_EVENT, () =>
            {
                mEndEvent.Call();
            } );
            // 'SoundEvent'イベントの設定
            SetEvent(SOUND_EVENT, () =>
            {
                mSoundEvent.Call();
            } );
        }
	    #endregion animation
	    
	    #region static

	    /// <summary>
	    /// Builds the wrapper without loading or binding events.
	    /// </summary>
	    public static Common_TAITOLOGO Create(LwfUI lwfUI)
	    {
	        var obj = new Common_TAITOLOGO(lwfUI);
	        return obj;
	    }
	    
	    public static Common_TAITOLOGO Create(GameObject gameObject)
	    {
	        var obj = new Common_TAITOLOGO(gameObject.GetComponentWithLog<LwfUI>());
	        return obj;
	    }

		/// <summary>
		/// Starts Load, which binds both events, and returns the instance. act later receives the
		/// same instance.
		/// </summary>
		public static Common_TAITOLOGO Load( LwfUI lwfUI, Action<Common_TAITOLOGO> act = null )
		{
			var obj = new Common_TAITOLOGO( lwfUI );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		public static Common_TAITOLOGO Load( GameObject gameObject, Action<Common_TAITOLOGO> act = null )
		{
			var obj = new Common_TAITOLOGO( gameObject.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		public static Common_TAITOLOGO Load( GameObject gameObject, string name, Action<Common_TAITOLOGO> act = null )
		{
			// name is looked up from gameObject with FindGameObjectWithLog, and the LwfUI on the
			// object found backs the wrapper.
			var child = gameObject.FindGameObjectWithLog( name );
			var obj = new Common_TAITOLOGO( child.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				act.Call( obj );
			});

			return obj;
		}

		/// <summary>
		/// Returns nothing: onLoaded gets the instance before onCompleted runs.
		/// </summary>
		public static void Load( GameObject gameObject, string name, Action<Common_TAITOLOGO> onLoaded, Action onCompleted )
		{
			var child = gameObject.FindGameObjectWithLog( name );
			var obj = new Common_TAITOLOGO( child.GetComponentWithLog<LwfUI>() );
			obj.Load(()=>
			{
				onLoaded.Call( obj );
				onCompleted.Call();
			});
		}
        
        
        /// <summary>
        /// Texture variant: ChangeTextureLoad binds both events just as Load does.
        /// </summary>
        public static Common_TAITOLOGO Load( LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Common_TAITOLOGO> action = null )
        {
            var obj = new Common_TAITOLOGO( lwfUI );
            obj.ChangeTextureLoad( texture, isCacheUnLoad, ()=>
            {
                action.Call( obj );
            });

            return obj;
        }

        public static Common_TAITOLOGO Load( GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Common_TAITOLOGO> action = null )
        {
            var obj = new Common_TAITOLOGO( gameObject.GetComponentWithLog<LwfUI>() );
            obj.ChangeTextureLoad( texture, isCacheUnLoad, ()=>
            {
                action.Call( obj );
            });

            return obj;
        }
	    #endregion static
	}
}

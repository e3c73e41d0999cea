/*
 * Wraps an LWF animation held by an LwfUI, giving one play method per label (HR, N, R, SR, SSR,
 * UR) plus a formatted label, and forwarding three timeline events to assignable Action
 * properties. Load or ChangeTextureLoad passes PATH to the base class, then binds APPER_EVENT,
 * END_EVENT and VOICE_START_EVENT to closures that call mApperEvent, mEndEvent and
 * mVoiceStartEvent. Static factories build the wrapper from an LwfUI or a GameObject, and only the
 * Load variants start loading. DoDispose nulls the three handlers.
 */
using SydeRel;

namespace Common
{
	/// <summary>
	/// Gacha_Icon_Effect
	/// </summary>
	public class Gacha_Icon_Effect : LWFBase
	{
		public const string NAME = "Gacha_Icon_Effect";
		public const string PATH = "2D/LWF/Gacha/Gacha_Icon_Effect.lwfdata/Gacha_Icon_Effect";
		public const string LABEL_HR_START = "Label_HR_Start";
		public const string LABEL_N_START = "Label_N_Start";
		public const string LABEL_R_START = "Label_R_Start";
		public const string LABEL_SR_START = "Label_SR_Start";
		public const string LABEL_SSR_START = "Label_SSR_Start";
		public const string LABEL_UR_START = "Label_UR_Start";
		/// <summary>
		/// Used by LabelStart: "SSR" gives "Label_SSR_Start", the same label LabelSSRStart plays.
		/// </summary>
		public const string LABEL_XX_START = "Label_{0}_Start";
		public const string APPER_EVENT = "ApperEvent";
		public const string END_EVENT = "EndEvent";
		public const string VOICE_START_EVENT = "VoiceStartEvent";

		public Gacha_Icon_Effect(UnityEngine.GameObject gameObject)
			 : base(gameObject)
		{
		}

		public Gacha_Icon_Effect(UnityEngine.GameObject gameObject, string name)
			 : base(gameObject, name)
		{
		}

		public Gacha_Icon_Effect(LwfUI lwfUI)
			 : base(lwfUI)
		{
		}

		/// <summary>
		/// 出現イベント
		/// </summary>
		public System.Action mApperEvent
		{
			// The private getter means callers can set the handler but only this class's event
			// closures read it.
			private get;
			set;
		}

		/// <summary>
		/// 終了イベント
		/// </summary>
		public System.Action mEndEvent
		{
			private get;
			set;
		}

		/// <summary>
		/// 音声スタートイベント
		/// </summary>
		public System.Action mVoiceStartEvent
		{
			private get;
			set;
		}

		protected override void DoDispose()
		{

			// Nulling the handlers on dispose releases the caller's delegates held by this
			// wrapper.
			this.mApperEvent = null;

			this.mEndEvent = null;

			this.mVoiceStartEvent = null;
		}

		/// <summary>
		/// Label_HR_Start
		/// </summary>
		public void LabelHRStart(bool isDelay = false)
		{
			// Each fixed-label method forwards one constant and isDelay to Play without checking
			// anything.
			this.Play(LABEL_HR_START, isDelay);
		}

		/// <summary>
		/// Label_N_Start
		/// </summary>
		public void LabelNStart(bool isDelay = false)
		{
			this.Play(LABEL_N_START, isDelay);
		}

		/// <summary>
		/// Label_R_Start
		/// </summary>
		public void LabelRStart(bool isDelay = false)
		{
			this.Play(LABEL_R_START, isDelay);
		}

		/// <summary>
		/// Label_SR_Start
		/// </summary>
		public void LabelSRStart(bool isDelay = false)
		{
			this.Play(LABEL_SR_START, isDelay);
		}

		/// <summary>
		/// Label_SSR_Start
		/// </summary>
		public void LabelSSRStart(bool isDelay = false)
		{
			this.Play(LABEL_SSR_START, isDelay);
		}

		/// <summary>
		/// Label_UR_Start
		/// </summary>
		public void LabelURStart(bool isDelay = false)
		{
			this.Play(LABEL_UR_START, isDelay);
		}

		/// <summary>
		/// Label_{0}_Start
		/// </summary>
		public void LabelStart(object arg0, bool isDelay = false)
		{
			// The label is built from arg0's text as given, so "UR" matches LABEL_UR_START while
			// "ur" yields the different label "Label_ur_Start".
			this.Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

		public override void Load(System.Action act = null)
		{
			// The base load gets PATH and act before the three events are bound.
			base.Load(PATH, act);

			this.SetEvent(APPER_EVENT, delegate
			{
				// The property is read when the event fires, so assigning mApperEvent after Load
				// still takes effect.
				SydeRel.ActionExtensions.Call(this.mApperEvent);
			});

			this.SetEvent(END_EVENT, delegate
			{
				SydeRel.ActionExtensions.Call(this.mEndEvent);
			});

			this.SetEvent(VOICE_START_EVENT, delegate
			{
				SydeRel.ActionExtensions.Call(this.mVoiceStartEvent);
			});
		}

		/// <summary>
		/// テクスチャを切り替えます
		/// </summary>
		/// <param name="texture">切り替えるテクスチャ</param>
		/// <param name="isCacheUnLoad">キャッシュを明示的に開放するか</param>
		/// <param name="action">終了後に呼ぶアクション</param>
		public void ChangeTextureLoad(UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			base.ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);

			// Same three bindings as Load, so an instance set up through either method raises the
			// same handlers.
			this.SetEvent(APPER_EVENT, delegate
			{
				SydeRel.ActionExtensions.Call(this.mApperEvent);
			});

			this.SetEvent(END_EVENT, delegate
			{
				SydeRel.ActionExtensions.Call(this.mEndEvent);
			});

			this.SetEvent(VOICE_START_EVENT, delegate
			{
				SydeRel.ActionExtensions.Call(this.mVoiceStartEvent);
			});
		}

		/// <summary>
		/// Create performs no load and binds no events; the handlers stay silent until Load or
		/// ChangeTextureLoad is called.
		/// </summary>
		public static Gacha_Icon_Effect Create(LwfUI lwfUI)
		{
			var result = new Gacha_Icon_Effect(lwfUI);
			return result;
		}

		public static Gacha_Icon_Effect Create(UnityEngine.GameObject gameObject)
		{
			var result = new Gacha_Icon_Effect(gameObject.GetComponentWithLog<LwfUI>());
			return result;
		}

		public static Gacha_Icon_Effect Load(LwfUI lwfUI, System.Action<Gacha_Icon_Effect> act = null)
		{
			var result = new Gacha_Icon_Effect(lwfUI);
			// The wrapper is returned immediately, and act receives that same instance from inside
			// the base completion callback.
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(act, result);
			});
			return result;
		}

		public static Gacha_Icon_Effect Load(UnityEngine.GameObject gameObject, System.Action<Gacha_Icon_Effect> act = null)
		{
			var result = new Gacha_Icon_Effect(gameObject.GetComponentWithLog<LwfUI>());
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(act, result);
			});
			return result;
		}

		public static Gacha_Icon_Effect Load(UnityEngine.GameObject gameObject, string name, System.Action<Gacha_Icon_Effect> act = null)
		{
			var targetObj = gameObject.FindGameObjectWithLog(name);
			var result = new Gacha_Icon_Effect(targetObj.GetComponentWithLog<LwfUI>());
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(act, result);
			});
			return result;
		}

		public static void Load(UnityEngine.GameObject gameObject, string name, System.Action<Gacha_Icon_Effect> onLoaded, System.Action onCompleted)
		{
			// The LwfUI is taken from the GameObject that FindGameObjectWithLog returns for name.
			var targetObj = gameObject.FindGameObjectWithLog(name);
			var result = new Gacha_Icon_Effect(targetObj.GetComponentWithLog<LwfUI>());
			// onLoaded gets the instance first, then onCompleted runs; the method itself returns
			// nothing.
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(onLoaded, result);
				SydeRel.ActionExtensions.Call(onCompleted);
			});
		}

		/// <summary>
		/// テクスチャを切り替えます
		/// </summary>
		/// <param name="texture">切り替えるテクスチャ</param>
		/// <param name="isCacheUnLoad">キャッシュを明示的に開放するか</param>
		/// <param name="action">終了後に呼ぶアクション</param>
		public static Gacha_Icon_Effect Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Gacha_Icon_Effect> action = null)
		{
			var result = new Gacha_Icon_Effect(lwfUI);
			// Routes through ChangeTextureLoad, so texture and isCacheUnLoad reach the base along
			// with PATH and the events are bound.
			result.ChangeTextureLoad(texture, isCacheUnLoad, delegate
			{
				SydeRel.ActionExtensions.Call(action, result);
			});
			return result;
		}

		/// <summary>
		/// テクスチャを切り替えます
		/// </summary>
		/// <param name="texture">切り替えるテクスチャ</param>
		/// <param name="isCacheUnLoad">キャッシュを明示的に開放するか</param>
		/// <param name="action">終了後に呼ぶアクション</param>
		public static Gacha_Icon_Effect Load(UnityEngine.GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Gacha_Icon_Effect> action = null)
		{
			var result = new Gacha_Icon_Effect(gameObject.GetComponentWithLog<LwfUI>());
			result.ChangeTextureLoad(texture, isCacheUnLoad, delegate
			{
				SydeRel.ActionExtensions.Call(action, result);
			});
			return result;
		}
	}
}

/*
 * Wraps an LWF animation held by an LwfUI, offering five numbered label segments plus a formatted
 * one and forwarding five timeline events to assignable Action properties. Load or
 * ChangeTextureLoad passes PATH to the base class, then binds END_EVENT, ICON_DISAPPEAR,
 * ICON_MOVE_START, RESULT_APPEAR and START to closures that call the matching m-prefixed property.
 * The static factories build the wrapper from an LwfUI, a GameObject, or a GameObject found by
 * name, and only the Load variants begin loading. DoDispose nulls all five handlers.
 */
using SydeRel;

namespace Common
{
	/// <summary>
	/// Combine_Evolution_Back
	/// </summary>
	public class Combine_Evolution_Back : LWFBase
	{
		public const string NAME = "Combine_Evolution_Back";
		public const string PATH = "2D/LWF/Combine/Combine_Evolution_Back.lwfdata/Combine_Evolution_Back";
		public const string LABEL_01_START = "Label_01_Start";
		public const string LABEL_02_START = "Label_02_Start";
		public const string LABEL_03_START = "Label_03_Start";
		public const string LABEL_04_START = "Label_04_Start";
		public const string LABEL_05_START = "Label_05_Start";
		/// <summary>
		/// LabelStart fills this with arg0 as given: the string "03" yields "Label_03_Start" like
		/// LABEL_03_START, but the int 3 yields "Label_3_Start".
		/// </summary>
		public const string LABEL_XX_START = "Label_{0}_Start";
		public const string END_EVENT = "EndEvent";
		public const string ICON_DISAPPEAR = "IconDisappear";
		public const string ICON_MOVE_START = "IconMoveStart";
		public const string RESULT_APPEAR = "ResultAppear";
		public const string START = "Start";

		public Combine_Evolution_Back(UnityEngine.GameObject gameObject)
			 : base(gameObject)
		{
		}

		public Combine_Evolution_Back(UnityEngine.GameObject gameObject, string name)
			 : base(gameObject, name)
		{
		}

		public Combine_Evolution_Back(LwfUI lwfUI)
			 : base(lwfUI)
		{
		}

		/// <summary>
		/// 終了イベント
		/// </summary>
		public System.Action mEndEvent
		{
			// Each handler property has a private getter, so callers can only assign it and only
			// the closures bound in Load or ChangeTextureLoad read it.
			private get;
			set;
		}

		/// <summary>
		/// アイコン消えます
		/// </summary>
		public System.Action mIconDisappear
		{
			private get;
			set;
		}

		/// <summary>
		/// アイコン移動開始
		/// </summary>
		public System.Action mIconMoveStart
		{
			private get;
			set;
		}

		/// <summary>
		/// リザルトアピアラインス再生時に再生される。
		/// </summary>
		public System.Action mResultAppear
		{
			private get;
			set;
		}

		/// <summary>
		/// スタートラインス再生時に再生される。
		/// </summary>
		public System.Action mStart
		{
			private get;
			set;
		}

		protected override void DoDispose()
		{

			// Clears every handler so a disposed wrapper no longer holds the caller's delegates.
			this.mEndEvent = null;

			this.mIconDisappear = null;

			this.mIconMoveStart = null;

			this.mResultAppear = null;

			this.mStart = null;
		}

		/// <summary>
		/// Label_01_Start
		/// </summary>
		public void Label01Start(bool isDelay = false)
		{
			// Label01Start through Label05Start each pass one fixed label constant and isDelay
			// straight to Play.
			this.Play(LABEL_01_START, isDelay);
		}

		/// <summary>
		/// Label_02_Start
		/// </summary>
		public void Label02Start(bool isDelay = false)
		{
			this.Play(LABEL_02_START, isDelay);
		}

		/// <summary>
		/// Label_03_Start
		/// </summary>
		public void Label03Start(bool isDelay = false)
		{
			this.Play(LABEL_03_START, isDelay);
		}

		/// <summary>
		/// Label_04_Start
		/// </summary>
		public void Label04Start(bool isDelay = false)
		{
			this.Play(LABEL_04_START, isDelay);
		}

		/// <summary>
		/// Label_05_Start
		/// </summary>
		public void Label05Start(bool isDelay = false)
		{
			this.Play(LABEL_05_START, isDelay);
		}

		/// <summary>
		/// Label_{0}_Start
		/// </summary>
		public void LabelStart(object arg0, bool isDelay = false)
		{
			// string.Format turns a null arg0 into an empty string, which gives "Label__Start".
			this.Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

		public override void Load(System.Action act = null)
		{
			// The base load is started with act before the five SetEvent calls are made.
			base.Load(PATH, act);

			this.SetEvent(END_EVENT, delegate
			{
				// Each closure looks up its property when the event fires, so handlers may be
				// assigned or replaced after loading.
				SydeRel.ActionExtensions.Call(this.mEndEvent);
			});

			this.SetEvent(ICON_DISAPPEAR, delegate
			{
				SydeRel.ActionExtensions.Call(this.mIconDisappear);
			});

			this.SetEvent(ICON_MOVE_START, delegate
			{
				SydeRel.ActionExtensions.Call(this.mIconMoveStart);
			});

			this.SetEvent(RESULT_APPEAR, delegate
			{
				SydeRel.ActionExtensions.Call(this.mResultAppear);
			});

			this.SetEvent(START, delegate
			{
				SydeRel.ActionExtensions.Call(this.mStart);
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

			// Repeats Load's five bindings, so a texture-swapped instance raises the same
			// handlers.
			this.SetEvent(END_EVENT, delegate
			{
				SydeRel.ActionExtensions.Call(this.mEndEvent);
			});

			this.SetEvent(ICON_DISAPPEAR, delegate
			{
				SydeRel.ActionExtensions.Call(this.mIconDisappear);
			});

			this.SetEvent(ICON_MOVE_START, delegate
			{
				SydeRel.ActionExtensions.Call(this.mIconMoveStart);
			});

			this.SetEvent(RESULT_APPEAR, delegate
			{
				SydeRel.ActionExtensions.Call(this.mResultAppear);
			});

			this.SetEvent(START, delegate
			{
				SydeRel.ActionExtensions.Call(this.mStart);
			});
		}

		/// <summary>
		/// Wraps without loading or binding events; call Load or ChangeTextureLoad on the result
		/// before relying on the handlers.
		/// </summary>
		public static Combine_Evolution_Back Create(LwfUI lwfUI)
		{
			var result = new Combine_Evolution_Back(lwfUI);
			return result;
		}

		public static Combine_Evolution_Back Create(UnityEngine.GameObject gameObject)
		{
			var result = new Combine_Evolution_Back(gameObject.GetComponentWithLog<LwfUI>());
			return result;
		}

		public static Combine_Evolution_Back Load(LwfUI lwfUI, System.Action<Combine_Evolution_Back> act = null)
		{
			var result = new Combine_Evolution_Back(lwfUI);
			// result is captured by the closure, so act gets the same instance this method
			// returns, once the base reports completion.
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(act, result);
			});
			return result;
		}

		public static Combine_Evolution_Back Load(UnityEngine.GameObject gameObject, System.Action<Combine_Evolution_Back> act = null)
		{
			var result = new Combine_Evolution_Back(gameObject.GetComponentWithLog<LwfUI>());
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(act, result);
			});
			return result;
		}

		public static Combine_Evolution_Back Load(UnityEngine.GameObject gameObject, string name, System.Action<Combine_Evolution_Back> act = null)
		{
			var targetObj = gameObject.FindGameObjectWithLog(name);
			// The LwfUI comes from the object FindGameObjectWithLog returns for name, not from
			// gameObject itself.
			var result = new Combine_Evolution_Back(targetObj.GetComponentWithLog<LwfUI>());
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(act, result);
			});
			return result;
		}

		/// <summary>
		/// No return value; the caller sees the instance only in onLoaded, and onCompleted runs
		/// after it inside the same callback.
		/// </summary>
		public static void Load(UnityEngine.GameObject gameObject, string name, System.Action<Combine_Evolution_Back> onLoaded, System.Action onCompleted)
		{
			var targetObj = gameObject.FindGameObjectWithLog(name);
			var result = new Combine_Evolution_Back(targetObj.GetComponentWithLog<LwfUI>());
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
		public static Combine_Evolution_Back Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Combine_Evolution_Back> action = null)
		{
			var result = new Combine_Evolution_Back(lwfUI);
			// Passes texture and isCacheUnLoad through ChangeTextureLoad, which also binds the
			// five events.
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
		public static Combine_Evolution_Back Load(UnityEngine.GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Combine_Evolution_Back> action = null)
		{
			// Same as the LwfUI overload, except the LwfUI is taken from gameObject through
			// GetComponentWithLog.
			var result = new Combine_Evolution_Back(gameObject.GetComponentWithLog<LwfUI>());
			result.ChangeTextureLoad(texture, isCacheUnLoad, delegate
			{
				SydeRel.ActionExtensions.Call(action, result);
			});
			return result;
		}
	}
}

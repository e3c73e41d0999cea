/*
 * Wraps an LWF animation held by an LwfUI, offering play methods for fixed labels and two
 * formatted label patterns, and forwarding one end event to an assignable Action property. Load or
 * ChangeTextureLoad passes PATH to the base class and then binds END_EVENT to a closure that calls
 * mEndEvent. Static factories build the wrapper from an LwfUI, a GameObject, or a GameObject found
 * by name, and only the Load variants begin loading. DoDispose nulls the single handler.
 */
using SydeRel;

namespace Common
{
	/// <summary>
	/// Work_Greeting_Character
	/// </summary>
	public class Work_Greeting_Character : LWFBase
	{
		public const string NAME = "Work_Greeting_Character";
		public const string PATH = "2D/LWF/Work/Work_Greeting_Character.lwfdata/Work_Greeting_Character";
		public const string LABEL_BACK_START = "Label_Back_Start";
		public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
		public const string LABEL_COOL_START = "Label_Cool_Start";
		public const string LABEL_GOOD_START = "Label_Good_Start";
		public const string LABEL_GREAT_START = "Label_Great_Start";
		public const string LABEL_MISS_START = "Label_Miss_Start";
		/// <summary>
		/// Two-part pattern for Label: arg0 = "Center_Front" and arg1 = "End" give
		/// "Label_Center_Front_End", the label LabelCenterFrontEnd plays.
		/// </summary>
		public const string LABEL_XX_XX = "Label_{0}_{1}";
		/// <summary>
		/// Single-part pattern for LabelStart: "Miss" gives "Label_Miss_Start", matching
		/// LABEL_MISS_START.
		/// </summary>
		public const string LABEL_XX_START = "Label_{0}_Start";
		public const string END_EVENT = "EndEvent";

		public Work_Greeting_Character(UnityEngine.GameObject gameObject)
			 : base(gameObject)
		{
		}

		public Work_Greeting_Character(UnityEngine.GameObject gameObject, string name)
			 : base(gameObject, name)
		{
		}

		public Work_Greeting_Character(LwfUI lwfUI)
			 : base(lwfUI)
		{
		}

		/// <summary>
		/// 終了イベント
		/// </summary>
		public System.Action mEndEvent
		{
			// Private getter: callers can only assign the handler, and only the END_EVENT closure
			// reads it.
			private get;
			set;
		}

		protected override void DoDispose()
		{

			// Clearing the handler on dispose lets the wrapper drop the caller's delegate.
			this.mEndEvent = null;
		}

		/// <summary>
		/// Label_Back_Start
		/// </summary>
		public void LabelBackStart(bool isDelay = false)
		{
			// Each fixed-label method passes its constant and isDelay straight to Play.
			this.Play(LABEL_BACK_START, isDelay);
		}

		/// <summary>
		/// Label_Center_Front_End
		/// </summary>
		public void LabelCenterFrontEnd(bool isDelay = false)
		{
			this.Play(LABEL_CENTER_FRONT_END, isDelay);
		}

		/// <summary>
		/// Label_Cool_Start
		/// </summary>
		public void LabelCoolStart(bool isDelay = false)
		{
			this.Play(LABEL_COOL_START, isDelay);
		}

		/// <summary>
		/// Label_Good_Start
		/// </summary>
		public void LabelGoodStart(bool isDelay = false)
		{
			this.Play(LABEL_GOOD_START, isDelay);
		}

		/// <summary>
		/// Label_Great_Start
		/// </summary>
		public void LabelGreatStart(bool isDelay = false)
		{
			this.Play(LABEL_GREAT_START, isDelay);
		}

		/// <summary>
		/// Label_Miss_Start
		/// </summary>
		public void LabelMissStart(bool isDelay = false)
		{
			this.Play(LABEL_MISS_START, isDelay);
		}

		/// <summary>
		/// Label_{0}_{1}
		/// </summary>
		public void Label(object arg0, object arg1, bool isDelay = false)
		{
			// Both arguments are formatted as given; with "Cool" and "Start" this reaches the same
			// label as LabelCoolStart.
			this.Play(string.Format(LABEL_XX_XX, arg0, arg1), isDelay);
		}

		/// <summary>
		/// Label_{0}_Start
		/// </summary>
		public void LabelStart(object arg0, bool isDelay = false)
		{
			// A null arg0 formats as an empty string, producing "Label__Start".
			this.Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

		public override void Load(System.Action act = null)
		{
			// The base load is started with act before END_EVENT is bound.
			base.Load(PATH, act);

			this.SetEvent(END_EVENT, delegate
			{
				// mEndEvent is read when the event fires, so it may be assigned after Load.
				SydeRel.ActionExtensions.Call(this.mEndEvent);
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

			// Repeats Load's END_EVENT binding, so both entry points wire the same handler.
			this.SetEvent(END_EVENT, delegate
			{
				SydeRel.ActionExtensions.Call(this.mEndEvent);
			});
		}

		/// <summary>
		/// Create wraps only; END_EVENT stays unbound until Load or ChangeTextureLoad runs on the
		/// result.
		/// </summary>
		public static Work_Greeting_Character Create(LwfUI lwfUI)
		{
			var result = new Work_Greeting_Character(lwfUI);
			return result;
		}

		public static Work_Greeting_Character Create(UnityEngine.GameObject gameObject)
		{
			var result = new Work_Greeting_Character(gameObject.GetComponentWithLog<LwfUI>());
			return result;
		}

		public static Work_Greeting_Character Load(LwfUI lwfUI, System.Action<Work_Greeting_Character> act = null)
		{
			var result = new Work_Greeting_Character(lwfUI);
			// The instance is returned at once, and act receives that same instance inside the
			// base completion callback.
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(act, result);
			});
			return result;
		}

		public static Work_Greeting_Character Load(UnityEngine.GameObject gameObject, System.Action<Work_Greeting_Character> act = null)
		{
			var result = new Work_Greeting_Character(gameObject.GetComponentWithLog<LwfUI>());
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(act, result);
			});
			return result;
		}

		public static Work_Greeting_Character Load(UnityEngine.GameObject gameObject, string name, System.Action<Work_Greeting_Character> act = null)
		{
			var targetObj = gameObject.FindGameObjectWithLog(name);
			var result = new Work_Greeting_Character(targetObj.GetComponentWithLog<LwfUI>());
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(act, result);
			});
			return result;
		}

		public static void Load(UnityEngine.GameObject gameObject, string name, System.Action<Work_Greeting_Character> onLoaded, System.Action onCompleted)
		{
			// The LwfUI comes from the object that FindGameObjectWithLog returns for name, not
			// from gameObject itself.
			var targetObj = gameObject.FindGameObjectWithLog(name);
			var result = new Work_Greeting_Character(targetObj.GetComponentWithLog<LwfUI>());
			// Returns nothing; onLoaded receives the instance, then onCompleted runs in the same
			// callback.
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
		public static Work_Greeting_Character Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Greeting_Character> action = null)
		{
			var result = new Work_Greeting_Character(lwfUI);
			// Uses ChangeTextureLoad, so texture and isCacheUnLoad reach the base with PATH and
			// END_EVENT is bound afterwards.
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
		public static Work_Greeting_Character Load(UnityEngine.GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Greeting_Character> action = null)
		{
			var result = new Work_Greeting_Character(gameObject.GetComponentWithLog<LwfUI>());
			result.ChangeTextureLoad(texture, isCacheUnLoad, delegate
			{
				SydeRel.ActionExtensions.Call(action, result);
			});
			return result;
		}
	}
}

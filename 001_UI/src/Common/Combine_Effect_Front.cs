/*
 * Wraps an LWF animation held by an LwfUI so callers can play its labeled segments and react to
 * three timeline events through assignable Action properties. Load or ChangeTextureLoad first
 * hands PATH to the base class, then binds the END, RESULT_APPEAR and START event names to
 * closures that invoke mEnd, mResultAppear and mStart. The static Create and Load factories build
 * the wrapper from an LwfUI, from a GameObject, or from a GameObject looked up by name. Only the
 * Load factories start loading and bind events. DoDispose clears the three handlers.
 */
using SydeRel;

namespace Common
{
	/// <summary>
	/// Combine_Effect_Front
	/// </summary>
	public class Combine_Effect_Front : LWFBase
	{
		public const string NAME = "Combine_Effect_Front";
		public const string PATH = "2D/LWF/Combine/Combine_Effect_Front.lwfdata/Combine_Effect_Front";
		public const string LABEL_BIGSUCCESS_START = "Label_BigSuccess_Start";
		public const string LABEL_SUCCESS_START = "Label_Success_Start";
		/// <summary>
		/// Pattern used by LabelStart; passing "Success" gives "Label_Success_Start", the same
		/// label as LABEL_SUCCESS_START.
		/// </summary>
		public const string LABEL_XX_START = "Label_{0}_Start";
		public const string END = "End";
		public const string RESULT_APPEAR = "ResultAppear";
		public const string START = "Start";

		public Combine_Effect_Front(UnityEngine.GameObject gameObject)
			 : base(gameObject)
		{
		}

		public Combine_Effect_Front(UnityEngine.GameObject gameObject, string name)
			 : base(gameObject, name)
		{
		}

		public Combine_Effect_Front(LwfUI lwfUI)
			 : base(lwfUI)
		{
		}

		/// <summary>
		/// 演出再生後に再生される。
		/// </summary>
		public System.Action mEnd
		{
			// The getter is private, so outside code can only assign the handler and only this
			// class's event closures read it.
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

			// Nulling the handlers drops this object's references to the caller's delegates once
			// it is disposed.
			this.mEnd = null;

			this.mResultAppear = null;

			this.mStart = null;
		}

		/// <summary>
		/// Label_BigSuccess_Start
		/// </summary>
		public void LabelBigSuccessStart(bool isDelay = false)
		{
			this.Play(LABEL_BIGSUCCESS_START, isDelay);
		}

		/// <summary>
		/// Label_Success_Start
		/// </summary>
		public void LabelSuccessStart(bool isDelay = false)
		{
			this.Play(LABEL_SUCCESS_START, isDelay);
		}

		/// <summary>
		/// Label_{0}_Start
		/// </summary>
		public void LabelStart(object arg0, bool isDelay = false)
		{
			// For example, arg0 = "BigSuccess" gives "Label_BigSuccess_Start", the label
			// LabelBigSuccessStart plays; isDelay goes to Play unchanged.
			this.Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

		public override void Load(System.Action act = null)
		{
			// base.Load receives PATH and act first; the event bindings below are made afterwards
			// in the same call.
			base.Load(PATH, act);

			this.SetEvent(END, delegate
			{
				// The closure reads mEnd when the event fires, not when it is bound, so a handler
				// assigned after Load still runs.
				SydeRel.ActionExtensions.Call(this.mEnd);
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

			// Binds the same three events to the same handlers as Load, so either entry point
			// leaves identical event wiring.
			this.SetEvent(END, delegate
			{
				SydeRel.ActionExtensions.Call(this.mEnd);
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
		/// Create only wraps the LwfUI and binds no events; Load or ChangeTextureLoad must run
		/// before the handlers can fire.
		/// </summary>
		public static Combine_Effect_Front Create(LwfUI lwfUI)
		{
			var result = new Combine_Effect_Front(lwfUI);
			return result;
		}

		public static Combine_Effect_Front Create(UnityEngine.GameObject gameObject)
		{
			var result = new Combine_Effect_Front(gameObject.GetComponentWithLog<LwfUI>());
			return result;
		}

		public static Combine_Effect_Front Load(LwfUI lwfUI, System.Action<Combine_Effect_Front> act = null)
		{
			var result = new Combine_Effect_Front(lwfUI);
			// The instance is returned right away, while act receives it only from the completion
			// callback handed to Load.
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(act, result);
			});
			return result;
		}

		public static Combine_Effect_Front Load(UnityEngine.GameObject gameObject, System.Action<Combine_Effect_Front> act = null)
		{
			var result = new Combine_Effect_Front(gameObject.GetComponentWithLog<LwfUI>());
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(act, result);
			});
			return result;
		}

		public static Combine_Effect_Front Load(UnityEngine.GameObject gameObject, string name, System.Action<Combine_Effect_Front> act = null)
		{
			var targetObj = gameObject.FindGameObjectWithLog(name);
			var result = new Combine_Effect_Front(targetObj.GetComponentWithLog<LwfUI>());
			result.Load(delegate
			{
				SydeRel.ActionExtensions.Call(act, result);
			});
			return result;
		}

		/// <summary>
		/// Returns nothing, so the instance is reachable only through onLoaded, which is called
		/// before onCompleted.
		/// </summary>
		public static void Load(UnityEngine.GameObject gameObject, string name, System.Action<Combine_Effect_Front> onLoaded, System.Action onCompleted)
		{
			var targetObj = gameObject.FindGameObjectWithLog(name);
			var result = new Combine_Effect_Front(targetObj.GetComponentWithLog<LwfUI>());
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
		public static Combine_Effect_Front Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Combine_Effect_Front> action = null)
		{
			// Goes through ChangeTextureLoad rather than Load, so the base also receives texture
			// and isCacheUnLoad along with PATH.
			var result = new Combine_Effect_Front(lwfUI);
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
		public static Combine_Effect_Front Load(UnityEngine.GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Combine_Effect_Front> action = null)
		{
			var result = new Combine_Effect_Front(gameObject.GetComponentWithLog<LwfUI>());
			result.ChangeTextureLoad(texture, isCacheUnLoad, delegate
			{
				SydeRel.ActionExtensions.Call(action, result);
			});
			return result;
		}
	}
}

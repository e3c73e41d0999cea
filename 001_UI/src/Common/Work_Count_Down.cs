/*
 * Plays one of five numbered start labels of an LWF animation, either through dedicated methods or
 * by building Label_{n}_Start from an argument. The instance is constructed around an LwfUI and
 * loaded from PATH, plainly or with a swapped texture. Each load binds the single EndEvent
 * animation event to a lambda that forwards to the caller-assigned mEndEvent, and DoDispose clears
 * that handler. The static factories combine component lookup, construction and loading, and pass
 * the new instance to a callback.
 */
using UnityEngine;
using SydeRel;

namespace Common
{
	/// <summary>
	/// カウントダウン
	/// </summary>
	public class Work_Count_Down : LWFBase
	{
		public const string NAME				 = "Work_Count_Down";
		public const string PATH				 = "2D/LWF/Work/Work_Count_Down.lwfdata/Work_Count_Down";
		public const string LABEL_1_START        = "Label_1_Start";
		public const string LABEL_2_START        = "Label_2_Start";
		public const string LABEL_3_START        = "Label_3_Start";
		public const string LABEL_4_START        = "Label_4_Start";
		public const string LABEL_5_START        = "Label_5_Start";
		/// <summary>
		/// LabelStart fills {0}. For example, 3 gives "Label_3_Start", the same as LABEL_3_START,
		/// while 6 gives "Label_6_Start", a name no constant here defines.
		/// </summary>
		public const string LABEL_XX_START       = "Label_{0}_Start";                               // "ラベル_{0}_スタート"
		public const string END_EVENT            = "EndEvent";                                      // "終了"イベント

		public Work_Count_Down(GameObject gameObject) : base(gameObject) {}
		public Work_Count_Down(GameObject gameObject, string name) : base(gameObject, name) {}
		public Work_Count_Down(LwfUI lwfUI) : base(lwfUI) {}

		/// <summary>"終了"イベント</summary>
		public System.Action mEndEvent { private get; set; }

		/// <summary>Dispose時の追加処理</summary>
		protected override void DoDispose()
		{
			// Releases the caller's delegate. The EndEvent lambda bound at load time stays
			// registered but reads this property at fire time, so it sees null afterwards.
			mEndEvent = null;
		}

		/// <summary>"ラベル_1_スタート"ラベルへジャンプ</summary>
		public void Label1Start(bool isDelay = false)
		{
            // Each numbered method differs only in the constant it passes; isDelay goes to the
            // base Play unchanged.
            Play(LABEL_1_START, isDelay);
		}

		/// <summary>"ラベル_2_スタート"ラベルへジャンプ</summary>
		public void Label2Start(bool isDelay = false)
		{
            Play(LABEL_2_START, isDelay);
		}

		/// <summary>"ラベル_3_スタート"ラベルへジャンプ</summary>
		public void Label3Start(bool isDelay = false)
		{
            Play(LABEL_3_START, isDelay);
		}

		/// <summary>"ラベル_4_スタート"ラベルへジャンプ</summary>
		public void Label4Start(bool isDelay = false)
		{
            Play(LABEL_4_START, isDelay);
		}

		/// <summary>"ラベル_5_スタート"ラベルへジャンプ</summary>
		public void Label5Start(bool isDelay = false)
		{
            Play(LABEL_5_START, isDelay);
		}

		/// <summary>"ラベル_{0}_スタート"ラベルへジャンプ</summary>
		public void LabelStart(object arg0, bool isDelay = false)
		{
            // arg0 goes through string.Format, so an int or a string both work. For example, "5"
            // and 5 give the same "Label_5_Start", and a null arg0 gives "Label__Start".
            Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

		/// <summary>ロード</summary>
		public override void Load(System.Action act = null)
		{
			Load(PATH, act);
			// The lambda reads mEndEvent when EndEvent fires, not when it is bound, so a handler
			// assigned after Load returns is still called.
			SetEvent(END_EVENT,        ()=>mEndEvent.Call());
		}

		/// <summary>テクスチャー差し替えロード</summary>
		public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
			// Repeats the binding from Load because this path loads through the base texture-swap
			// overload instead.
			SetEvent(END_EVENT,        ()=>mEndEvent.Call());
		}

		#region static

		/// <summary>生成処理</summary>
		public static Work_Count_Down Create(LwfUI lwfUI)
		{
			var lwf = new Work_Count_Down(lwfUI);
			return lwf;
		}

		/// <summary>生成処理</summary>
		public static Work_Count_Down Create(GameObject gameObject)
		{
			var lwf = new Work_Count_Down(gameObject.GetComponentWithLog<LwfUI>());
			// Resolves the LwfUI on gameObject and builds the wrapper without loading; a Load or
			// ChangeTextureLoad call must follow before its data is in place.
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static Work_Count_Down Load(LwfUI lwfUI, System.Action<Work_Count_Down> act = null)
		{
			var lwf = new Work_Count_Down(lwfUI);
			// Wraps act so it is called with this instance through the base's parameterless
			// completion action. The instance is also returned directly.
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static Work_Count_Down Load(GameObject gameObject, System.Action<Work_Count_Down> act = null)
		{
			var lwf = new Work_Count_Down(gameObject.GetComponentWithLog<LwfUI>());
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static Work_Count_Down Load(GameObject gameObject, string name, 
			System.Action<Work_Count_Down> act = null)
		{
			var go = gameObject.FindGameObjectWithLog(name);
			// Finds the named object first, then takes its LwfUI, so each lookup goes through the
			// logging helpers.
			var lwf = new Work_Count_Down(go.GetComponentWithLog<LwfUI>());
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static void Load(GameObject gameObject, string name, 
			System.Action<Work_Count_Down> onLoaded, System.Action onCompleted)
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var lwf = new Work_Count_Down(go.GetComponentWithLog<LwfUI>());
			// Calls onLoaded with the instance, then onCompleted, in that order. The method
			// returns nothing, so the instance is reachable only through onLoaded.
			lwf.Load(()=>{onLoaded.Call(lwf); onCompleted.Call();});
		}

		/// <summary>テクスチャー差し替えロード　生成処理</summary>
		public static Work_Count_Down Load(LwfUI lwfUI, Texture2D texture, 
			bool isCacheUnLoad = false, System.Action<Work_Count_Down> action = null)
		{
			var lwf = new Work_Count_Down(lwfUI);
			lwf.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(lwf));
			return lwf;
		}

		/// <summary>テクスチャー差し替えロード　生成処理</summary>
		public static Work_Count_Down Load(GameObject gameObject, Texture2D texture, 
			bool isCacheUnLoad = false, System.Action<Work_Count_Down> action = null)
		{
			var lwf = new Work_Count_Down(gameObject.GetComponentWithLog<LwfUI>());
			// Loads with the replacement texture instead of the plain data, forwarding
			// isCacheUnLoad and giving action the new instance.
			lwf.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(lwf));
			return lwf;
		}

		#endregion
	}
}

/*
 * Runs the timing calibration screen. On start it builds a calibration play and a test play
 * through an async task list, then shows an explanation dialog. Confirming starts calibration,
 * with both touch areas' press and release events feeding the play. Its result is applied to the
 * judge offset, and a check dialog offers accept, retry, test play or cancel. Accepting saves game
 * data; cancelling restores the offset captured in DoAwake. Both end in mEnded. Touch handlers are
 * added just before each StartSelf and removed in that play's end callback, so the pairs must stay
 * balanced.
 */
using Common;
using SydeRel;
using UI.RhythmGame;
using UnityEngine;

public class TimingAdjustUIRoot : UIRootBase
{
	/// <summary>
	/// Replaced by a fresh instance on every InitTimingAdjustPlay call, so DoUpdate and the touch
	/// handlers always target the latest play.
	/// </summary>
	private TimingAdjustPlay mAdjustPlay;
	private TimingAdjustTestPlay mAdjustTestPlay;


	[SerializeField, Label("BPM")]
	private float BPM = 100f;

	[SerializeField, Label("拍子数")]
	private int SIGNATURE_BEAT_NUM = 4;

	[SerializeField, Label("小節数")]
	private int NOTE_NUM = 5;

	/// <summary>
	/// Set from outside; invoked once when calibration is accepted or cancelled.
	/// </summary>
	public static System.Action mEnded
	{
		private get; set;
	}

	private RhythmGameInputArea mInputArea_L;
	private RhythmGameInputArea mInputArea_R;

	private GameObject mStopMarkerRoot;
	private AdjustmDescriptionDialog mAdjustmDescriptionDialog;
	private AdjustCheckDialog mAdjustCheckDialog;

	/// <summary>
	/// Judge offset as it was before this screen changed anything; AdjustTestPlay_Cancel writes it
	/// back so cancelling undoes every AdjustResult call.
	/// </summary>
	private int mRestoreJudgeOffset;

	protected override void DoAwake()
	{
		var touch_l = GameObject.Find("TouchArea_L");
		mInputArea_L = touch_l.GetComponent<RhythmGameInputArea>();
		GameObject touch_r = GameObject.Find("TouchArea_R");
		mInputArea_R = touch_r.GetComponent<RhythmGameInputArea>();

		mStopMarkerRoot = GameObject.Find("StopMarkerRoot");

		{
			GameObject gameObject = base.gameObject.FindDeepWithLog("AdjustmDescriptionDialog");
			mAdjustmDescriptionDialog = gameObject.GetComponent<AdjustmDescriptionDialog>();
		}

		{
			GameObject gameObject = base.gameObject.FindDeepWithLog("AdjustCheckDialog");
			mAdjustCheckDialog = gameObject.GetComponent<AdjustCheckDialog>();
		}

		// Read in DoAwake, before any AdjustResult call can overwrite the offset.
		mRestoreJudgeOffset = RhythmGameParam.JudgeOffset;
	}

	protected override void DoStart()
	{
		// The callback given to the list opens the explanation dialog after the two init tasks
		// below report completion through their onEnded callbacks.
		var list = new AsyncTaskList(
		() =>
		{
			AdjustDescriptionStart();
		});

		list.AddTask(this.InitTimingAdjustPlay);
		list.AddTask(this.InitTimingAdjustTestPlay);

		list.Start();
	}

	private void InitTimingAdjustPlay(System.Action onEnded)
	{
		mAdjustPlay = new TimingAdjustPlay();
		mAdjustPlay.Init(BPM, SIGNATURE_BEAT_NUM, NOTE_NUM, () =>
		{
			onEnded.Call();
		});
	}

	private void InitTimingAdjustTestPlay(System.Action onEnded)
	{
		mAdjustTestPlay = new TimingAdjustTestPlay();
		mAdjustTestPlay.Init(BPM, SIGNATURE_BEAT_NUM, NOTE_NUM, () =>
		{
			onEnded.Call();
		});
	}

	/// <summary>
	/// Ticks whichever plays exist; both stay null until their Init runs.
	/// </summary>
	protected override void DoUpdate()
	{
		if (mAdjustPlay != null)
		{
			mAdjustPlay.UpdateSelf();
		}
		if (mAdjustTestPlay != null)
		{
			mAdjustTestPlay.UpdateSelf();
		}
	}

	/**
	*	調整説明文ダイアログを表示
	*/
	private void AdjustDescriptionStart()
	{
		// OK starts calibration; cancel leaves the screen with the offset restored.
		mAdjustmDescriptionDialog.Open(AdjustDescriptionStart_OK, AdjustDescriptionStart_Cancel);
	}

	/**
	*	調整説明文ダイアログOKボタンを押したら
	*/
	private void AdjustDescriptionStart_OK()
	{
		//	調整開始
		InitTimingAdjustPlay(() =>
		{
			// Stop markers are shown for calibration and hidden again for test play.
			mStopMarkerRoot.SetActive(true);

			// Both touch areas drive the same play; AdjustResult removes these four handlers, so a
			// retry subscribes the new instance cleanly.
			mInputArea_L.OnTouchPress += mAdjustPlay.TouchPress;
			mInputArea_L.OnTouchRelease += mAdjustPlay.TouchRelease;
			mInputArea_R.OnTouchPress += mAdjustPlay.TouchPress;
			mInputArea_R.OnTouchRelease += mAdjustPlay.TouchRelease;
			// AdjustResult is the completion callback and receives the measured adjustment.
			mAdjustPlay.StartSelf(this.AdjustResult);
		});
	}

	/**
	*	調整説明文ダイアログの戻るボタンを押したら
	*/
	private void AdjustDescriptionStart_Cancel()
	{
		// Leaving from the explanation dialog follows the same path as cancelling from the check
		// dialog.
		AdjustTestPlay_Cancel();
	}

	/// <summary>
	/// Reached from calibration and also from AdjustTestPlay_End, so the check dialog reopens after
	/// every test play.
	/// </summary>
	private void AdjustResult(long adjustNum)
	{
		// Unsubscribes from the current mAdjustPlay, the same instance that was subscribed in
		// AdjustDescriptionStart_OK.
		mInputArea_L.OnTouchPress -= mAdjustPlay.TouchPress;
		mInputArea_L.OnTouchRelease -= mAdjustPlay.TouchRelease;

		mInputArea_R.OnTouchPress -= mAdjustPlay.TouchPress;
		mInputArea_R.OnTouchRelease -= mAdjustPlay.TouchRelease;

		//	タイミング調整
		RhythmGameParam.SetJudgeTimeOffset_UnitCorrection((int)adjustNum);

		//	調整結果確認ダイアログを表示
		mAdjustCheckDialog.Open(AdjustResult_OK, AdjustResult_Cancel, AdjustTestPlay_Start, AdjustTestPlay_Cancel);
	}

	/**
	*	調整結果ダイアログのOKボタンを押したら
	*/
	private void AdjustResult_OK()
	{
		// Keeps the offset already applied in AdjustResult and persists it.
		TimingAdjust_End();
	}

	/**
	*	調整結果ダイアログの戻るボタンを押したら
	*/
	private void AdjustResult_Cancel()
	{
		//	もう一回調整
		AdjustDescriptionStart_OK();
	}

	/// <summary>
	/// Each test run builds a new TimingAdjustTestPlay, then subscribes touches to it.
	/// </summary>
	private void AdjustTestPlay_Start()
	{
		InitTimingAdjustTestPlay(() =>
		{
			mStopMarkerRoot.SetActive(false);
			mInputArea_L.OnTouchPress += mAdjustTestPlay.TouchPress;
			mInputArea_L.OnTouchRelease += mAdjustTestPlay.TouchRelease;
			mInputArea_R.OnTouchPress += mAdjustTestPlay.TouchPress;
			mInputArea_R.OnTouchRelease += mAdjustTestPlay.TouchRelease;
			// AdjustTestPlay_End removes the handlers added just above.
			mAdjustTestPlay.StartSelf(this.AdjustTestPlay_End);
		});
	}

	private void AdjustTestPlay_End()
	{
		mInputArea_L.OnTouchPress -= mAdjustTestPlay.TouchPress;
		mInputArea_L.OnTouchRelease -= mAdjustTestPlay.TouchRelease;

		mInputArea_R.OnTouchPress -= mAdjustTestPlay.TouchPress;
		mInputArea_R.OnTouchRelease -= mAdjustTestPlay.TouchRelease;

		// Passes the offset currently in effect back through AdjustResult, which reapplies it and
		// reopens the check dialog.
		AdjustResult(RhythmGameParam.JudgeTimeOffset);
	}

	private void TimingAdjust_End()
	{
		//	ゲームセーブデータも保存
		GameSaveDataManager.Save();

		//	調整終わり
		mEnded.Call();
	}

	/**
	*	タイミング調整画面終了
	*/
	private void AdjustTestPlay_Cancel()
	{
		//	設定を戻す
		RhythmGameParam.JudgeOffset = mRestoreJudgeOffset;

		//	調整終わり
		mEnded.Call();
	}
}

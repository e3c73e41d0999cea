/*
 * Debug overlay for a rhythm game. On Awake it finds a command panel and a measure panel under
 * this object, wires a toggle button for each, and hides both panels. Each command button forwards
 * its click to a matching public event, and listeners act on those events. JudgeLevelText and
 * UpdateDisplayTime let outside code write into the panel labels.
 */
using System;
using UnityEngine;
using SydeRel;
using Common;
using Common.UI;
using NGUILibrary.Event;
using Common.Settings;

public class RhythmGameDebugUIRoot : UIRootBase
{
	public event Action SkipNowScore;
	public event Action SkipSRankScore;
	public event Action SkipARankScore;
	public event Action SkipBRankScore;
	public event Action SkipCRankScore;
	public event Action SkipDRankScore;
	public event Action SkipSRankScore_Minus1;
	public event Action SkipARankScore_Minus1;
	public event Action SkipBRankScore_Minus1;
	public event Action SkipCRankScore_Minus1;
	public event Action Appeal100;
	public event Action JudgeLevelUp;
	public event Action JudgeLevelDown;

	private NullableLabelUI mJudgeLevelText;

	// BGMのタイムラベル
	UILabel mTimeLabel;

	/// <summary>
	/// mJudgeLevelText is assigned only in InitCommands, so this property works only after Awake
	/// has run.
	/// </summary>
	public string JudgeLevelText
	{
		get
		{
			return mJudgeLevelText.Text;
		}
		set
		{
			mJudgeLevelText.SetText(value);
		}
	}
	
	void Awake()
	{
		InitCommands();
		InitMeasures();
	}

	private void InitCommands()
	{		
		var switchButton = gameObject.FindDeepWithLog("CommandSwitchButton");
		var cmdRoot = gameObject.FindDeepWithLog("CommandRoot");
		
		// 表示ON/OFF処理
		var switchButtonEvent = switchButton.GetComponent<UIButtonEvent>();
		// The handler captures cmdRoot and flips its active flag, so each click shows or hides the
		// whole command panel.
		switchButtonEvent.mOnClick += () =>
		{
			cmdRoot.SetActive(!cmdRoot.activeSelf);
		};
		
		// The toggle stays visible only while the debug menu does not disable debug buttons.
		if(switchButton != null)
		{
			switchButton.SetActive(!DebugMenu_DebugCommand.IsDisableDebugButton);
		}

		var root = gameObject.FindGameObjectWithLog("Front/CommandRoot");

		// These paths are relative to Front/CommandRoot, which is looked up separately from the
		// cmdRoot found above.
		var skipButton = new NullableWidgetUI(root, "SkipButtonRoot/SkipButton");
		var rankS = new NullableWidgetUI(root, "SkipButtonRoot/RankS");
		var rankA = new NullableWidgetUI(root, "SkipButtonRoot/RankA");
		var rankB = new NullableWidgetUI(root, "SkipButtonRoot/RankB");
		var rankC = new NullableWidgetUI(root, "SkipButtonRoot/RankC");
		var rankD = new NullableWidgetUI(root, "SkipButtonRoot/RankD");
		var rankS_Minus1 = new NullableWidgetUI(root, "SkipButtonRoot/RankS_Minus1");
		var rankA_Minus1 = new NullableWidgetUI(root, "SkipButtonRoot/RankA_Minus1");
		var rankB_Minus1 = new NullableWidgetUI(root, "SkipButtonRoot/RankB_Minus1");
		var rankC_Minus1 = new NullableWidgetUI(root, "SkipButtonRoot/RankC_Minus1");
		var appeal100 = new NullableWidgetUI(root, "Appeal100Button");
		var judgeLevelUp = new NullableWidgetUI(root, "JudgeLevelUp");
		var judgeLevelDown = new NullableWidgetUI(root, "JudgeLevelDown");
		
		// Each handler reads its event at click time, so listeners added after Awake still receive
		// the click.
		skipButton.mClicked = () =>
		{
			SkipNowScore.Call();
		};
		
		rankS.mClicked = () =>
		{
			SkipSRankScore.Call();
		};
		
		rankA.mClicked = () =>
		{
			SkipARankScore.Call();
		};
		
		rankB.mClicked = () =>
		{
			SkipBRankScore.Call();
		};
		
		rankC.mClicked = () =>
		{
			SkipCRankScore.Call();
		};
		
		rankD.mClicked = () =>
		{
			SkipDRankScore.Call();
		};
		
		rankS_Minus1.mClicked = () =>
		{
			SkipSRankScore_Minus1.Call();
		};
		
		rankA_Minus1.mClicked = () =>
		{
			SkipARankScore_Minus1.Call();
		};
		
		rankB_Minus1.mClicked = () =>
		{
			SkipBRankScore_Minus1.Call();
		};
		
		rankC_Minus1.mClicked = () =>
		{
			SkipCRankScore_Minus1.Call();
		};
		
		appeal100.mClicked = () =>
		{
			Appeal100.Call();
		};

		judgeLevelUp.mClicked = () =>
		{
			JudgeLevelUp.Call();
		};

		judgeLevelDown.mClicked = () =>
		{
			JudgeLevelDown.Call();
		};
		
		mJudgeLevelText = new NullableLabelUI(root, "JudgeLevelText/Text");
		// The command panel starts hidden until its toggle is pressed.
		cmdRoot.SetActive(false);
	}

	private void InitMeasures()
	{
	 	// debug
	 	var switchButton = gameObject.FindDeepWithLog("MeasureSwitchButton");
	 	var measRoot = gameObject.FindDeepWithLog("MeasureRoot");
	 	
	 	// 表示ON/OFF処理
	 	var switchButtonEvent = switchButton.GetComponent<UIButtonEvent>();
		switchButtonEvent.mOnClick += () =>
	 	{
	 		measRoot.SetActive(!measRoot.activeSelf);
	 	};
	 	
	 	if (switchButton != null)
	 	{
	 		switchButton.SetActive(!DebugMenu_DebugCommand.IsDisableDebugButton);
	 	}

	 	// BGMTime is optional. When it is absent, mTimeLabel stays null and UpdateDisplayTime does
	 	// nothing.
	 	GameObject time = gameObject.FindDeep("BGMTime");
	 	if (time != null) 
	 	{
	 		time.SetActive(true);
	 		mTimeLabel = time.GetComponent<UILabel>();
	 	}
	 	
	 	// The measure panel starts hidden as well.
	 	measRoot.SetActive(false);
	}

	public void UpdateDisplayTime(long nowTime)
	{
	 	if(mTimeLabel == null)
	 	{
	 		return;
	 	}

	 	// Integer division truncates toward zero, so a negative time makes both parts negative;
	 	// Abs keeps the minus sign off the fraction. With 1000 per second, 12345 shows "Time :
	 	// 12.345" and -1500 shows "Time : -01.500".
	 	long seconds = nowTime / IdolConstants.MillisecondsInSecond;
	 	long millis = nowTime - (seconds * IdolConstants.MillisecondsInSecond);
	 	mTimeLabel.text = String.Format("Time : {0:00}.{1:000}", seconds, Mathf.Abs(millis));
	}
}

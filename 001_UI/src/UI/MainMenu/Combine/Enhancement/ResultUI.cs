/*
 * Shows the outcome of one enhancement. ResultUIData records the costume's unique id, its level
 * and total exp before enhancing, and the exp gained. ResultUI finds its widgets under a window
 * object and forwards window and button events to public Action properties. Open fills the labels
 * from the costume list's current entry, then animates the exp gauge from the recorded "before"
 * state up to that entry. The animation passes a step function to
 * CoroutineUtils.CallWaitForCondition, and each level gained plays a level-up effect on a cloned
 * object. That clone is destroyed when the window closes.
 */
using System;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI.MainMenu.Combine.Enhancement
{
public sealed class ResultUIData
{
	public readonly uint mCostumeUniqId;
	public readonly int mBeforeLevel;
	public readonly int mBeforeExp;
	public readonly int mAcquireExp;

	public ResultUIData(
		uint   costumeUniqId,
		int    beforeLevel,
		int    beforeExp,
		int    acquireExp
	){
		mCostumeUniqId = costumeUniqId;
		mBeforeLevel   = beforeLevel;
		mBeforeExp     = beforeExp;
		mAcquireExp    = acquireExp;
	}

	/// <summary>
	/// Level and TotalExp are read from data, so data must describe the costume before the
	/// enhancement is applied; SetBarAnim animates from these values up to the costume list's
	/// current entry.
	/// </summary>
	public ResultUIData(CostumeDataWithMst data, int acquireExp)
		: this(
			data.CostumeUniqId,
			data.Level,
			data.TotalExp,
			acquireExp
		)
	{
	}
}

public sealed class ResultUI
{
	/// <summary>
	/// Number of steps used to fill one level's gauge: each step adds needExp / FRAME exp.
	/// </summary>
	private const int FRAME = 60;

	private readonly GameObject mGameObject;
	private readonly GameObject mLevelUpEffectOrigin;
	private GameObject mLevelUpEffectClone;
	private readonly ComplexIconUI mComplexIconUI;
	private readonly LabelUI mCostumeNameLabelUI;
	private readonly WidgetUI mCloseButtonUI;
	private readonly LabelUI mCurrentLevelLabelUI;
	private readonly LabelUI mMaxLevelLabelUI;
	private readonly LabelUI mAquireExpLabelUI;
	private readonly LabelUI mNextExpLabelUI;
	private readonly LabelUI mAccentSkillNameLabelUI;
	private readonly LabelButtonUI mAccentSkillDetailButtonUI;
	private readonly LabelUI mBurstSkillNameLabelUI;
	private readonly LabelUI mBurstSkillLevelLabelUI;
	private readonly LabelButtonUI mBurstSkillDetailButtonUI;
	private readonly WidgetUI mOkButtonUI;
	private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
	private readonly UIProgressBar mExpGaugeBarUI;
	/// <summary>
	/// False while the gauge animation runs. The first Ok click sets it early, so the animation's
	/// next step jumps to the final values. The animation sets it when it finishes.
	/// </summary>
	private bool mCanClose;

	public ResultUI( GameObject gameObject, string name )
		: this( gameObject.FindGameObjectWithLog( name ) )
	{
	}

	public ResultUI( GameObject gameObject )
	{
		mGameObject = gameObject;


		var levelObject       = gameObject.FindGameObjectWithLog( "LevelBase"        );
		var accentSkillObject = gameObject.FindGameObjectWithLog( "AccentSkillBase"  );
		var burstSkillObject  = gameObject.FindGameObjectWithLog( "BurstSkillBase"   );
		mLevelUpEffectOrigin  = gameObject.FindGameObjectWithLog( "LevelUpLWF"       );

		mWindowOpenCloseBehaviour = gameObject.GetComponentWithLog<WindowOpenCloseBehaviour>();

		mExpGaugeBarUI         = gameObject.FindComponentWithLog<UIProgressBar>( "ExpGaugeBase/Bar" );

		mComplexIconUI         = new ComplexIconUI( gameObject, "ComplexIconUI" );
		mCostumeNameLabelUI    = new LabelUI( gameObject, "TitleBase/Label" );
		mCloseButtonUI         = new WidgetUI( gameObject, "CloseButton" );
		mCurrentLevelLabelUI   = new LabelUI( levelObject, "Current" );
		mMaxLevelLabelUI       = new LabelUI( levelObject, "Max" );
		mAquireExpLabelUI      = new LabelUI( gameObject, "GetExpBase/Value" );
		mNextExpLabelUI        = new LabelUI( gameObject, "NextExpBase/Value" );
		mAccentSkillNameLabelUI        = new LabelUI( accentSkillObject, "Name" );
		mAccentSkillDetailButtonUI     = new LabelButtonUI( accentSkillObject, "DetailButton" );
		mBurstSkillNameLabelUI         = new LabelUI( burstSkillObject, "Name" );
		mBurstSkillLevelLabelUI        = new LabelUI( burstSkillObject, "Level" );
		mBurstSkillDetailButtonUI      = new LabelButtonUI( burstSkillObject, "DetailButton" );
		mOkButtonUI            = new WidgetUI( gameObject, "OkButton" );


		// Each Open instantiates a new effect clone, so closing the window removes the current
		// one.
		mWindowOpenCloseBehaviour.mClosed += () => {
			if( null != mLevelUpEffectClone )
			{
				UnityEngine.Object.Destroy( mLevelUpEffectClone );
			}
		};

		mWindowOpenCloseBehaviour.mOpened     += () => mOpened.Call();
		mWindowOpenCloseBehaviour.mCloseStart += () => mStartedClose.Call();
		mWindowOpenCloseBehaviour.mClosed     += () => mClosed.Call();

		mCloseButtonUI.mClicked += () => mClickedCloseButtonUI.Call();
		mAccentSkillDetailButtonUI.mClicked += () => mClickedAccentSkillDetailButtonUI.Call();
		mBurstSkillDetailButtonUI.mClicked += () => mClickedBurstSkillDetailButtonUI.Call();

		// While the animation is running, the first click only sets mCanClose, which finishes the
		// animation; a later click raises mClickedOkButtonUI.
		mOkButtonUI.mClicked    += () => {
			if( !mCanClose )
			{
				mCanClose=true;
				return;
			}
			mClickedOkButtonUI.Call();
		};

		mOkButtonUI.mCanClick += () => mWindowOpenCloseBehaviour.IsIdle;

		// The close button stays disabled until the animation has finished or been skipped.
		mCloseButtonUI.mCanClick += () => mCanClose && mWindowOpenCloseBehaviour.IsIdle;
	}

	public Action mClickedCloseButtonUI
	{
		private get;
		set;
	}

	public Action mClickedAccentSkillDetailButtonUI
	{
		private get;
		set;
	}

	public Action mClickedBurstSkillDetailButtonUI
	{
		private get;
		set;
	}

	public Action mClickedOkButtonUI
	{
		private get;
		set;
	}

	public Action mOpened
	{
		private get;
		set;
	}

	public Action mStartedClose
	{
		private get;
		set;
	}

	public Action mClosed
	{
		private get;
		set;
	}

	public void Open( ResultUIData data )
	{
		SetDisp( data );
		mWindowOpenCloseBehaviour.CompleteOpen();
	}

	public void Close()
	{
		mWindowOpenCloseBehaviour.Close();
	}

	private void SetDisp( ResultUIData data )
	{
		// This entry holds the costume's current, post-enhancement state, which the labels show
		// directly.
		var costumeData = CostumeListManager.CostumeList.FindAtCostumeUniqId( data.mCostumeUniqId );

		mComplexIconUI.SetDispFromCostumeDataWithMst( costumeData );
		mCostumeNameLabelUI.SetText( costumeData.Name );
		mMaxLevelLabelUI.SetText( costumeData.LevelMax );
		mAquireExpLabelUI.SetText( data.mAcquireExp );
		mAccentSkillNameLabelUI.SetText( costumeData.AccentSkillName );
		mBurstSkillNameLabelUI.SetText( costumeData.BurstSkillName );
		mBurstSkillLevelLabelUI.SetText("Lv{0}", costumeData.BurstSkillLevel );
		// A skill id of 0 grays out that skill's detail button.
		mAccentSkillDetailButtonUI.SetGrayOut( costumeData.AccentSkillId == 0 );
		mBurstSkillDetailButtonUI.SetGrayOut( costumeData.BurstSkillId == 0 );

		SetBarAnim( data );
	}

	private void SetBarAnim( ResultUIData data )
	{
		var costumeData	= CostumeListManager.CostumeList.FindAtCostumeUniqId(data.mCostumeUniqId);
		// CostumeLevelTable NeedExp values are cumulative per level: allUpLevelData is the row for
		// the starting level and allLvData the row for the next level.
		var allUpLevelData	= CostumeLevelTable.Items.Find( costumeData.RarityType, data.mBeforeLevel );
		var allLvData	= CostumeLevelTable.Items.Find( costumeData.RarityType, data.mBeforeLevel + 1 );

		Combine_Level_Up lvUpEffect = null;
		System.Action lwfLoadComp = null;
		// The effect loads through a callback, so it may not be ready when the first level-up
		// happens; lwfLoadComp holds any pending play action for the callback to run.
		mLevelUpEffectClone = GameObjectUtils.Instantiate( mLevelUpEffectOrigin );
		Combine_Level_Up.Load( mLevelUpEffectClone, (lwf) => {
				lvUpEffect = lwf;
				lvUpEffect.SetActive( false );
				mLevelUpEffectClone.SetLocalScale( Vector3.one );
				lwfLoadComp.Call();
			} );
		mLevelUpEffectClone.SetParent( mGameObject );
		mLevelUpEffectClone.SetLocalPosition( mLevelUpEffectOrigin.GetLocalPosition() );

		Action play = () => {
			mLevelUpEffectClone.SetLocalScale( Vector3.one );
			lvUpEffect.SetActive( true );
			lvUpEffect.LabelStart(false);
			Common.SoundManager.PlaySe( Common.SEType.COMBINE_LV_UP );
		};

		int playFrame=FRAME;

		var rarity = costumeData.RarityType;
		int lv = data.mBeforeLevel;
		// Example: rows needing 100 and 250 give needExp 150; a before TotalExp of 130 gives exp
		// 30, a starting gauge of 0.2 and addVal 2.5, so the next level is reached after 48 steps.
		float needExp = (allLvData != null ?  (allLvData.NeedExp - allUpLevelData.NeedExp) : 0);
		float exp = data.mBeforeExp - allUpLevelData.NeedExp;
		float addVal = needExp/playFrame;
		mCanClose = false;

		mCurrentLevelLabelUI.SetText(data.mBeforeLevel);
		// The first step replaces this with the exp still needed.
		mNextExpLabelUI.SetText(allUpLevelData.NeedExp);
		mExpGaugeBarUI.value = needExp == 0 ? 0 : (exp/needExp);

		// Returns true when finished. Each call advances exp by one step and redraws the gauge and
		// the remaining-exp label; a zero needExp shows an empty gauge and 0.
		Func<bool> stepBar = () => {
			exp += addVal;
			mExpGaugeBarUI.value = 0;
			mNextExpLabelUI.SetText( 0 );
			if(needExp != 0)
			{
				mExpGaugeBarUI.value = exp / needExp;
				mNextExpLabelUI.SetText( Math.Max( (int)( needExp - exp ), 0 ) );
			}

			// On reaching the next level, exp restarts at 0 and needExp and addVal are recomputed
			// from the table rows for the new level.
			if(needExp <= exp)
			{
				lv++;
				exp = 0f;
				var allUpLevelDataNext	= CostumeLevelTable.Items.Find(
						rarity, lv     );
				var allLvDataNext	= CostumeLevelTable.Items.Find(
						rarity, lv + 1 );
				// No table row for the new level means the level is past the table's end, so lv is
				// stepped back, needExp becomes 0 and no effect plays.
				bool lvMax = allUpLevelDataNext == null;
				if(!lvMax)
				{
					needExp = allLvDataNext == null ? 0
						: ( allLvDataNext.NeedExp - allUpLevelDataNext.NeedExp );
				}
				else
				{
					needExp = 0;
					lv--;
				}
				addVal = needExp / playFrame;

				mCurrentLevelLabelUI.SetText(lv);
				// The effect is not loaded yet, so play is left for the load callback to run.
				if(lvUpEffect == null)
				{
					lwfLoadComp = play;
				}
				else if(!lvMax)
				{
					play();
				}
			}

			// The animation finishes when the current level and its displayed exp have been
			// reached, or when the Ok button asked to skip. The final labels and gauge are then
			// taken directly from costumeData. The effect plays here if the animation stopped at a
			// level other than the actual one.
			if((costumeData.Level <= lv && costumeData.DispExp <= exp) || mCanClose)
			{
				int need = Mathf.Max( costumeData.NeedExp - costumeData.BaseExp , 0 );
				mExpGaugeBarUI.value = need == 0 ? 0 : costumeData.DispExp/(float)need;
				mNextExpLabelUI.SetText( costumeData.NextExp );
				mCurrentLevelLabelUI.SetText(costumeData.Level);
				if(lv != costumeData.Level)
				{
					if(lvUpEffect == null)
					{
						lwfLoadComp = play;
					}
					else
					{
						play();
					}
				}
				mCanClose = true;
				return true;
			}
			return false;
		};
		CoroutineUtils.CallWaitForCondition( stepBar, () => {} );
	}
}
}

/*
 * Drives the enhancement top screen. The left side shows a base costume or picture with before and
 * after levels, exp and skill level, and the right side shows up to ten fabric slots and the coin
 * counts. TopUIData is a snapshot of all the values shown, and SetDisp redraws the whole screen
 * from it. The constructor binds widgets by path, clones ten fabric icons from a template item,
 * and sends each click or long press to a public callback; fabric callbacks also receive the slot
 * index. Every clickable widget first asks mCanClickButtonUI, so the owner can lock the whole
 * screen through that one callback.
 */
using System;
using Common;
using Common.UI;
using Common.Settings;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Combine.Enhancement
{
public sealed class TopUIData
{
	public readonly string mBaseName;
	public readonly CostumeOrPictureData mBaseData;
	public readonly int mBeforeLevel;
	public readonly int mAfterLevel;
	public readonly int mAfterAppeal;
	public readonly int mMaxLevel;
	public readonly int mNextExp;
	public readonly int mAcquireExp;
	public readonly CostumeOrPictureData[] mFabricList;
	public readonly int mHaveCoin;
	public readonly int mNeedCoin;
	public readonly int mBeforeSkillLevel;
	public readonly int mAfterSkillLevel;
	//Skillレベルアップのフラグ
	public bool IsSkillLevelUp { get { return (mBeforeSkillLevel < mAfterSkillLevel); } }

	public TopUIData(
		string                  baseName,
		CostumeOrPictureData    baseData,
		int                     beforeLevel,
		int                     afterLevel,
		int                     afterAppeal,
		int                     maxLevel,
		int                     nextExp,
		CostumeOrPictureData[]  fabricList,
		int                     acquireExp,
		int                     haveCoin,
		int                     needCoin,
		int                     beforeSkillLevel,
		int                     afterSkillLevel
	)
	{
		mBaseName        = baseName;
		mBaseData        = baseData;
		mBeforeLevel     = beforeLevel;
		mAfterLevel      = afterLevel;
		mAfterAppeal     = afterAppeal;
		mMaxLevel        = maxLevel;
		mNextExp         = nextExp;
		mFabricList      = fabricList;
		mAcquireExp      = acquireExp;
		mHaveCoin        = haveCoin;
		mNeedCoin        = needCoin;
		mBeforeSkillLevel = beforeSkillLevel;
		mAfterSkillLevel  = afterSkillLevel;
	}
}

public sealed class TopUI
{
	private readonly GameObject      mGameObject;
	private readonly LabelUI         mCostumeNameLabelUI;
	private readonly WidgetUI        mSelectableCostumeIconUI;
	private readonly WidgetUI        mArrowIconUI;
	private readonly ComplexIconOrEmptyIconUI mBaseComplexIconUI;
	private readonly ComplexIconOrEmptyIconUI mBaseComplexResultIconUI;
	private readonly WidgetUI        mSelectBaseButtonUI;
	private readonly WidgetUI        mCostumeBaseUI;
	private readonly SpriteUI        mExpGaugeUI;
	private readonly LabelUI         mBeforeCurrentLevelLabelUI;
	private readonly LabelUI         mBeforeMaxLevelLabelUI;
	private readonly LabelUI         mAfterCurrentLevelLabelUI;
	private readonly LabelUI         mAfterMaxLevelLabelUI;
	private readonly LabelUI         mNextExpLabelUI;
	private readonly LabelUI         mAcquireExpLabelUI;
	private readonly WidgetUI        mPictureBaseUI;
	private readonly LabelUI         mBeforeSkillLevelLabelUI;
	private readonly LabelUI         mAfterSkillLevelLabelUI;
	private readonly WidgetUI        mCancelButtonUI;
	private readonly WidgetUI        mAllSelectButtonUI;
	private readonly GameObject      mFabricCostumeOriginal;
	private readonly UIGrid          mFabricCostumeListGrid;
	private readonly ComplexIconOrEmptyIconUI[]  mFabricComplexIconUIList;
	private readonly LabelUI         mHaveCoinLabelUI;
	private readonly LabelUI         mNeedCoinLabelUI;
	private readonly LabelButtonUI   mStartCombineButtonUI;

	public TopUI( GameObject gameObject, string name )
		: this( gameObject.FindGameObjectWithLog(name) )
	{
	}

	/// <summary>
	/// The base costume and picture panels start hidden and the start button starts grayed out.
	/// SetDisp chooses what to show once data is given.
	/// </summary>
	public TopUI( GameObject gameObject )
	{
		mGameObject = gameObject;


		GameObject baseObject    = mGameObject.FindGameObjectWithLog( "LeftBase/BaseCostume" );
		GameObject    costumeObject = baseObject.FindGameObjectWithLog( "CostumeBase" );
		GameObject    pictureObject = baseObject.FindGameObjectWithLog( "PictureBase" );
		GameObject    levelObject   = costumeObject.FindGameObjectWithLog( "LevelBase" );

		mCostumeNameLabelUI        = new LabelUI( baseObject, "Title/Text" );
		mSelectableCostumeIconUI   = new WidgetUI( baseObject, "SelectableCostumeIcon" );
		mArrowIconUI               = new WidgetUI( baseObject, "Arrow" );
		mBaseComplexIconUI         = new ComplexIconOrEmptyIconUI( baseObject, "BeforeCostumeIcon" );
		mBaseComplexResultIconUI   = new ComplexIconOrEmptyIconUI( baseObject, "AfterCostumeIcon" );
		mSelectBaseButtonUI        = new WidgetUI( baseObject, "SelectBaseButton" );
		mCostumeBaseUI             = new WidgetUI( costumeObject );
		mExpGaugeUI                = new SpriteUI( costumeObject, "ExpGaugeBase/Sprite" );
		mBeforeCurrentLevelLabelUI = new LabelUI( levelObject, "BeforeCurrent" );
		mBeforeMaxLevelLabelUI     = new LabelUI( levelObject, "BeforeMax" );
		mAfterCurrentLevelLabelUI  = new LabelUI( levelObject, "AfterCurrent" );
		mAfterMaxLevelLabelUI      = new LabelUI( levelObject, "AfterMax" );
		mNextExpLabelUI            = new LabelUI( costumeObject, "NextExpBase/Value" );
		mAcquireExpLabelUI         = new LabelUI( costumeObject, "GetExpBase/Value" );
		mPictureBaseUI             = new WidgetUI( pictureObject );
		mBeforeSkillLevelLabelUI   = new LabelUI( pictureObject, "SkillLevelBase/Before" );
		mAfterSkillLevelLabelUI     = new LabelUI( pictureObject, "SkillLevelBase/After" );
		
		// These lambdas read mCanClickButtonUI at click time, so a callback assigned by the owner
		// after construction still takes effect.
		mBaseComplexIconUI.mCanClickWithoutLongPress = () => mCanClickButtonUI.Call( false );
		mSelectableCostumeIconUI.mCanClick	+= () => mCanClickButtonUI.Call( false );
		mSelectBaseButtonUI.mCanClick       += () => mCanClickButtonUI.Call( false );
		mBaseComplexIconUI.mClickedWithoutLongPress = () => mClickedBaseCostumeIconUI.Call();
		mBaseComplexIconUI.mLongPressed             = () => mLongPressedBaseCostumeIconUI.Call();
		mSelectableCostumeIconUI.mClickedWithoutLongPress = () => mClickedBaseCostumeIconUI.Call();
		mSelectableCostumeIconUI.mLongPressed             = () => mLongPressedBaseCostumeIconUI.Call();
		mSelectBaseButtonUI.mClicked                = () => mClickedSelectBaseButtonUI.Call();

		GameObject fabricObject		= mGameObject.FindGameObjectWithLog( "RightBase/FabricCostume" );
		GameObject listObject			= fabricObject.FindGameObjectWithLog( "CostumeList" );

		mCancelButtonUI				= new WidgetUI( fabricObject, "CancelButton" );
		mAllSelectButtonUI				= new WidgetUI( fabricObject, "AllSelectButton" );
		mFabricCostumeOriginal			= listObject.FindGameObjectWithLog( "Item" );
		mFabricCostumeListGrid			= listObject.GetComponentWithLog<UIGrid>();
		// The screen always has exactly ten fabric slots. SetFabricCostumeUniqId fills unused
		// slots with an empty entry and ignores list items past the tenth.
		mFabricComplexIconUIList		= new ComplexIconOrEmptyIconUI[10];

		mFabricComplexIconUIList.Length.Times( (i) => {
			GameObject cloneObject			= mFabricCostumeOriginal.InstantiateWithoutClone();
			cloneObject.SafeSetParent( mFabricCostumeListGrid );
			// Each clone is named after its 1-based slot number.
			cloneObject.name											= (i + 1).ZeroFill( 4 );

			var fabric				= new ComplexIconOrEmptyIconUI( cloneObject );
			mFabricComplexIconUIList[i]				= fabric;
			fabric.mCanClickWithoutLongPress  = () => mCanClickButtonUI.Call( false );
			// i is the lambda's own parameter, so each slot's handlers keep their own index.
			fabric.mClickedWithoutLongPress = () => mClickedFabricCostumeIconUI.Call( i );
			fabric.mLongPressed             = () => mLongPressedFabricCostumeIconUI.Call( i );
		} );

		// The template is hidden once the clones are made, so only the ten clones appear in the
		// grid.
		mFabricCostumeOriginal.SetActive( false );

		mCancelButtonUI.mCanClick                         += () => mCanClickButtonUI.Call( false );
		mAllSelectButtonUI.mCanClick                      += () => mCanClickButtonUI.Call( false );
		mCancelButtonUI.mClicked                   = () => mClickedCancelButtonUI.Call();
		mAllSelectButtonUI.mClicked                = () => mClickedAllSelectButtonUI.Call();

		GameObject rightBaseObject            = mGameObject.FindGameObjectWithLog( "RightBase" );

		mHaveCoinLabelUI                      = new LabelUI( rightBaseObject, "HaveCoinBase/Value" );
		mNeedCoinLabelUI                      = new LabelUI( rightBaseObject, "NeedCoinBase/Value" );
		mStartCombineButtonUI                 = new LabelButtonUI( rightBaseObject, "StartCombineButton" );

		mStartCombineButtonUI.mCanClick += () => mCanClickButtonUI.Call( false );
		mStartCombineButtonUI.mClicked                = () => mClickedStartCombineButtonUI.Call();
		mStartCombineButtonUI.SetGrayOut(true);

		// By default every button can be clicked, until the owner assigns its own rule.
		mCanClickButtonUI					= () => true;
		mCostumeBaseUI.SetActive(false);
		mPictureBaseUI.SetActive(false);
	}

	public Action mClickedBaseCostumeIconUI
	{
		private get; set;
	}

	public Action mLongPressedBaseCostumeIconUI
	{
		private get; set;
	}

	public Action mClickedSelectBaseButtonUI
	{
		private get; set;
	}

	public Action<int> mClickedFabricCostumeIconUI
	{
		private get; set;
	}

	public Action<int> mLongPressedFabricCostumeIconUI
	{
		private get; set;
	}

	public Action mClickedCancelButtonUI
	{
		private get; set;
	}

	public Action mClickedAllSelectButtonUI
	{
		private get; set;
	}

	public Action mClickedStartCombineButtonUI
	{
		private get; set;
	}

	public Func<bool> mCanClickButtonUI
	{
		private get; set;
	}

	/// <summary>
	/// Turning the object off and on again makes Unity run OnDisable and then OnEnable on its
	/// components.
	/// </summary>
	public void ForceActive()
	{
		mGameObject.SetActive( false );
		mGameObject.SetActive( true );
	}

	/// <summary>
	/// fabricList must not be null, because both the fabric slots and the gray-out check read its
	/// Length.
	/// </summary>
	public void SetDisp( TopUIData data )
	{
		mCostumeBaseUI.SetActive(data.mBaseData.IsCostume);
		mPictureBaseUI.SetActive(data.mBaseData.IsPicture);
		SetCostumeName( data.mBaseName );
		SetBaseData( data.mBaseData );
		SetBeforeLevel( data.mBeforeLevel, data.mMaxLevel );
		// The after-level label uses the level-up colors only when the after level is strictly
		// greater than the before level.
		SetAfterLevel( data.mAfterLevel, data.mMaxLevel , (data.mBeforeLevel < data.mAfterLevel));
		SetNextExp( data.mNextExp );
		SetAcquireExp( data.mAcquireExp );
		SetFabricCostumeUniqId( data.mFabricList );
		SetHaveCoin( data.mHaveCoin );
		SetNeedCoin( data.mNeedCoin );
		SetGrayOutStartCombineButton( data.mHaveCoin, data.mNeedCoin, data.mBaseData, data.mFabricList );

		mBeforeSkillLevelLabelUI.SetText( data.mBeforeSkillLevel );
		mAfterSkillLevelLabelUI.SetText( data.mAfterSkillLevel );

		//アフターレベルのカラーをSkillLvUpカラーへ
		mAfterSkillLevelLabelUI.SetColor( data.IsSkillLevelUp ? CombineUISettings.AfterLevel_TextColor_LevelUp : CombineUISettings.AfterLevel_TextColor_Default );
		//アフターレベルの枠色をSkillLvUpカラーへ
		mAfterSkillLevelLabelUI.SetOutlineColor( data.IsSkillLevelUp ? CombineUISettings.AfterLevel_TextFrameColor_LevelUp : CombineUISettings.AfterLevel_TextFrameColor_Default );
		//結果表示アイコンの更新
		mBaseComplexResultIconUI.SetLevel(data.mAfterLevel);
		// The before icon keeps the base data, while the result icon is overridden with the after
		// level and appeal.
		mBaseComplexResultIconUI.SetAppeal(data.mAfterAppeal);
	}

	private void SetCostumeName( string name )
	{
		mCostumeNameLabelUI.SetText( name );
	}

	private void SetBaseData( CostumeOrPictureData baseData )
	{
		// Without valid base data, only the selectable placeholder icon shows. Both costume icons
		// are still given the data, so they do not keep stale contents.
		bool mHaveBase = baseData.IsValid();
		mSelectableCostumeIconUI.SetActive( !mHaveBase );
		mArrowIconUI.SetActive(mHaveBase);
		mBaseComplexIconUI.SetActive( mHaveBase );
		mBaseComplexResultIconUI.SetActive( mHaveBase );
		mBaseComplexIconUI.SetDispFromCostumeOrPictureData( baseData );
		mBaseComplexResultIconUI.SetDispFromCostumeOrPictureData( baseData );
	}

	private void SetBeforeLevel( int beforeLevel, int maxLevel )
	{
		mBeforeCurrentLevelLabelUI.SetText( beforeLevel );
		mBeforeMaxLevelLabelUI.SetText( maxLevel );
	}

	private void SetAfterLevel( int afterLevel, int maxLevel, bool isLevelUp)
	{
		mAfterCurrentLevelLabelUI.SetText( afterLevel );
		mAfterMaxLevelLabelUI.SetText( maxLevel );
		//文字の色設定
		mAfterCurrentLevelLabelUI.SetColor(isLevelUp ? CombineUISettings.AfterLevel_TextColor_LevelUp : CombineUISettings.AfterLevel_TextColor_Default);
		//文字の枠色設定
		mAfterCurrentLevelLabelUI.SetOutlineColor(isLevelUp ? CombineUISettings.AfterLevel_TextFrameColor_LevelUp : CombineUISettings.AfterLevel_TextFrameColor_Default);
	}

	public void SetExpGaugeFillAmount( float fillAmount )
	{
		// Mathf.Lerp clamps fillAmount to 0..1. For example, an InitWidth of 200 and a fill of
		// 0.35 give a width of 70.
		int width = (int)Mathf.Lerp( 0.0f, mExpGaugeUI.InitWidth, fillAmount );
		mExpGaugeUI.SetWidth( width );
		// A fill at or near zero hides the sprite instead of drawing a zero-width bar.
		mExpGaugeUI.SetActive( float.Epsilon < fillAmount );
	}

	private void SetNextExp( int nextExp )
	{
		mNextExpLabelUI.SetText( nextExp );
	}

	private void SetAcquireExp( int acquire )
	{
		mAcquireExpLabelUI.SetText( acquire );
	}

	private void SetFabricCostumeUniqId( CostumeOrPictureData[] fabricList )
	{
			mFabricComplexIconUIList.Length.Times( (i) => {
				// Slots beyond the list's length show CostumeOrPictureData.INVARID.
				CostumeOrPictureData data= i < fabricList.Length ? fabricList[i] : Common.CostumeOrPictureData.INVARID;
				mFabricComplexIconUIList[i].SetDispFromCostumeOrPictureData( data );
			} );
		// The grid is repositioned after every slot has been updated.
		mFabricCostumeListGrid.Reposition();
	}

	private void SetHaveCoin( int haveCoin )
	{
		mHaveCoinLabelUI.SetText( haveCoin );
	}

	private void SetNeedCoin( int needCoin )
	{
		mNeedCoinLabelUI.SetText( needCoin );
	}

	private void SetGrayOutStartCombineButton( int haveCoin, int needCoin, CostumeOrPictureData baseData, CostumeOrPictureData[] fabricList )
	{
		// The button starts enabled, and any one failed check grays it out: no valid base, an
		// empty fabric list, or fewer coins than needed.
		mStartCombineButtonUI.SetGrayOut( false );

		if( baseData.IsInvalid() )
		{
			mStartCombineButtonUI.SetGrayOut( true );
		}

		if( fabricList.Length <= 0 )
		{
			mStartCombineButtonUI.SetGrayOut( true );
		}

		if( haveCoin < needCoin )
		{
			mStartCombineButtonUI.SetGrayOut( true );
		}
	}
}
}

/*
 * Runs the live game-over sequence: it loads a game-over animation and a countdown animation,
 * plays the game-over animation, and when that animation raises its popup event asks the player to
 * continue, buy more paid currency, or retire. Load must finish before Init, because Init uses the
 * loaded game-over object. Continuing sends a server request for 100 paid currency, then plays the
 * close animation and a three-step countdown, hides this object and calls the continue callback.
 * Retiring plays the close animation, hides the object and calls the retire callback, and
 * cancelling a dialog leads back to the currency check.
 */
using System;
using SydeRel;
using UI;
using UI.MessageBox;
using Common;
using UnityEngine;
using LordaNia;
using Settings = Common.Settings;


public class LiveGameOverUIRoot : UIRootBase
{
    /// <summary>
    /// Number of countdown steps played before play resumes; CounterStart counts down from this
    /// value to 1.
    /// </summary>
    const int CONTINUE_COUNT = 3;
    const string GAMEOVER_OBJECT_PATH = "Front/LwfRoot/GameoverLwfObject";
    const string COUNTER_OBJECT_PATH = "Front/LwfRoot/CounterLwfObject";

    LWFBase mGameoverLwfObject;
    LWFBase mCounterLwfObject;

    /// <summary>
    /// Both callbacks are set in Init and invoked at the end of the continue path and the retire
    /// path respectively.
    /// </summary>
    System.Action onContinue;
    System.Action onRetired;

    LiveContinueCheckUI mLiveContinueCheckUI;

    private GameObject mLiveGameUIRoot;
    private GameObject mLiveButtonUIRoot;
    
    public void Load(Action onCompleted)
    {
        mLiveGameUIRoot = GameObjectUtils.FindWithLog( "LiveGameUIRoot" );
        // Looked up without logging and may be null; LoadBuyPayMoney checks it for null each time
        // it hides or shows it.
        mLiveButtonUIRoot = GameObject.Find( "LiveButtonUIRoot" );

        var GameOverRoot = GameObjectUtils.FindWithLog( "LiveGameOverUIRoot" );
        mLiveContinueCheckUI = new LiveContinueCheckUI( GameOverRoot, "LiveContinueCheckUI" );

        var task = new AsyncTaskList();

        // Each task stores its loaded object and then reports through onEnded; OnCompleted below
        // reads both fields, so it relies on both loads having delivered a result.
        task.AddTask( ( onEnded ) =>
            {
                Live_GameOver.Load( gameObject, GAMEOVER_OBJECT_PATH, ( result ) =>
                    {
                        mGameoverLwfObject = result;
                    }, onEnded );
            } );

        task.AddTask( ( onEnded ) =>
            {
                Work_Count_Down.Load( gameObject, COUNTER_OBJECT_PATH, ( result ) =>
                    {
                        mCounterLwfObject = result;
                    }, onEnded );
            } );

        task.OnCompleted = () =>
            {
                // Both animations are placed at the screen origin converted to LWF coordinates
                // before the caller is told loading is done.
                mGameoverLwfObject.GameObject.SetLocalPosition(LWFBase.ToLwfPosition(Vector2.zero));
                mCounterLwfObject.GameObject.SetLocalPosition(LWFBase.ToLwfPosition(Vector2.zero));
                onCompleted.Call();
            };
        task.Start();
    }

    public void Init( Action continueCB, Action retiredCB )
    {
        /*
          @memo 実行順を確保するために、gameobjectはここでActiveにする
        */
        onContinue = continueCB;
        onRetired = retiredCB;
        gameObject.SetActive( true );

        // The popup event from the start animation opens the first dialog by way of the currency
        // check.
        mGameoverLwfObject.SetEvent( "AppearPopupEvent", PayMoneyLackConfirmation );
        mGameoverLwfObject.Play( "Label_Start", false );
        SoundManager.PlaySe( SEType.LIVE_OVER );
    }

    /// <summary>
    /// Plays one countdown step and registers EndEvent for it: with count 3, Label_3_Start plays,
    /// its end starts count 2 with Label_2_Start, then count 1 with Label_1_Start, and the end of
    /// step 1 calls onEnded instead of recursing.
    /// </summary>
    private void CounterStart( int count, Action onEnded )
    {
        mCounterLwfObject.SetEvent( "EndEvent", () =>
            {
                if ( count <= 1 )
                {
                    onEnded.Call();
                }
                else
                {
                    CounterStart( count - 1, onEnded );
                }
            } );

        mCounterLwfObject.Play( "Label_" + count + "_Start", false );
        SoundManager.PlaySe( SEType.MINIGAME_CDOWN );
    }

    private void ContinueCheckMessage()
    {
        // ここでコンティニューの確認画面
        mLiveContinueCheckUI.Open( LiveContinueCheckUI.OPEN_TYPE.CONTINUE,
            () => Continue(),
            () => RetiredCheckMessage() );
    }

    /// <summary>
    /// Shown when the balance is under 100; accepting opens the shop instead of continuing,
    /// declining leads to the retire confirmation.
    /// </summary>
    private void JumpBuyPayMoneyCheckMessage()
    {
        mLiveContinueCheckUI.Open( LiveContinueCheckUI.OPEN_TYPE.STAR_BUY,
            /* star 不足 && yes 押下 時に起動 */() => LoadBuyPayMoney(),
            () => RetiredCheckMessage() );
    }

    private void RetiredCheckMessage()
    {
        // リタイア確認メッセージ
        MessageBoxManager.OpenOkCancelMessageBox(Settings.LiveUISettings.RetiredCheckText,null, null, () => Retired(),() => PayMoneyLackConfirmation());
    }

    private void PayMoneyLackConfirmation()
    {
        // 100 matches the amount sent in Continue and subtracted in onRecvContinue; a balance of
        // 99 opens the buy dialog and a balance of 100 opens the continue dialog.
        if ( LordaNia.PlayerDataManager.PayMoney < 100L )
        {
            JumpBuyPayMoneyCheckMessage();
        }
        else
        {
            ContinueCheckMessage();
        }

    }

    private void Continue()
    {
        // The handler is attached before the request is sent so the reply reaches onRecvContinue.
        GameClientProtocol.recv_action_continue_live_r += onRecvContinue;
        GameClientProtocol.send_action_continue_live( new UseItemData( 2, 0, 100u ) );
    }

    private void onRecvContinue( GameClientProtocol.JsonRecvParamActionContinueLiveR param )
    {
        RESULT_CODE resul_code = param.getResult();
        // On failure an error box is shown and nothing else changes: no currency is deducted and
        // no countdown starts.
        if ( resul_code != RESULT_CODE.RESULT_OK )
        {
            ErrorMessageBoxManager.OpenNoHandlingRpc();
            return;
        }

        // The local balance is reduced by the same 100 only after the server reports success.
        PlayerDataManager.CalcPayMoney( -100 );

        TimeManager.TimeScale = 0f; // Countdownが終わるまでは時間停止


        // The countdown starts only when the close animation ends, and onContinue runs after this
        // object has been hidden.
        mGameoverLwfObject.SetEvent( "EndEvent",() =>
            {
                CounterStart( CONTINUE_COUNT,() =>
                    {
                        GameoverEnd();
                        onContinue.Call();
                    } );
            } );
        mGameoverLwfObject.Play( "Label_Close_Start", false );
    }

    private void LoadBuyPayMoney()
    {
        // Runs three steps in order: hide the live UI behind a fade, show the shop until the
        // player backs out, then fade back in and check the balance again.
        var task = new SyncTaskList();
        task.AddTask( ( onEnded ) =>
            {
                FadeManager.FadeOut( () =>
                    {
                        gameObject.SetActive( false );
                        mLiveGameUIRoot.SetActive(false);
                        if(mLiveButtonUIRoot!=null)
                            mLiveButtonUIRoot.SetActive( false );
                        onEnded.Invoke();
                    } );
            } );

        task.AddTask( ( onEnded ) =>
            {
                Loader.LoadGameObject<UI.SubMenu.Shop.ShopPayUIRoot>( loadObj =>
                    {
                        var go = GameObject.Instantiate( loadObj ) as GameObject;
                        go.name = go.name.Replace( "(Clone)", string.Empty );

                        var shopPayUIRoot = go.SafeGetComponent<UI.SubMenu.Shop.ShopPayUIRoot>();
                        shopPayUIRoot.EnablePlayBGM( false );

                        go.SetActive( true );
                        // The shop's back action fades out, destroys the shop instance and shows
                        // this object and the live UI roots again before ending the step.
                        shopPayUIRoot.mBacked = () =>
                            {
                                FadeManager.FadeOut( () =>
                                    {
                                        GameObject.DestroyImmediate( go );
                                        gameObject.SetActive( true );
                                        mLiveGameUIRoot.SetActive(true);
                                        if(mLiveButtonUIRoot!=null)
                                            mLiveButtonUIRoot.SetActive(true);
                                        onEnded.Invoke();
                                    } );
                            };
                        FadeManager.FadeIn( null );
                    } );
                } );

        task.AddTask( ( onEnded ) =>
            {
                FadeManager.FadeIn( () =>
                  {
                      // Checking again after the shop means a purchase of enough currency leads to
                      // the continue dialog, and too little leads back to the buy dialog.
                      PayMoneyLackConfirmation();
                  } );
            } );

        task.Start();
    }

    private void Retired()
    {
        // Same close animation as a continue but with no countdown; onRetired runs once this
        // object is hidden.
        mGameoverLwfObject.SetEvent( "EndEvent", () =>
            {
                GameoverEnd();
                onRetired.Call();
            } );
        mGameoverLwfObject.Play( "Label_Close_Start", false );
    }

    private void GameoverEnd()
    {
        gameObject.SetActive( false );
    }
}

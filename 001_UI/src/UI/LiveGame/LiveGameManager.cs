/*
 * Unity component that owns one LiveRhythmGame and fronts it for the scene. It builds the game in
 * Awake, wires the left and right touch areas to it in Start, and forwards initialization, play,
 * stop, pause, markers and time to it. Its owner drives it by calling UpdateSelf and UpdateTime
 * rather than through Unity's Update. Most calls return quietly once OnDestroy has released the
 * game, and Reset swaps in a fresh game instance.
 */
using Common;
using LordaNia;
using System;
using System.Collections.Generic;
using UI.RhythmGame;
using SydeRel;
using UnityEngine;

namespace UI.LiveGame
{
	sealed public class LiveGameManager : CachableMonoBehaviour
	{
		// 変数類
		//初期化完了フラグ
		private bool mIsInit = false;
		//リズムゲーム制御クラス
		private LiveRhythmGame mLiveGame = null;

		//タッチエリアL (左判定用タッチエリア情報をキャッシュ)
		private RhythmGameInputArea mInputArea_L = null;
		//タッチエリアR (右判定用タッチエリア情報をキャッシュ)
		private RhythmGameInputArea mInputArea_R = null;

		//ライブ中にタッチが可能か
		public bool InputEnable = true;

		/// <summary>
		/// マーカー判定結果通達用イベント
		/// </summary>
		public event Action< JUDGE_TYPE > OnMarkerJudgeEvent
		{
			// Handlers are added to the current inner game, not stored here. Subscribe only after
			// Awake, and subscribe again after Reset, because the new instance starts without
			// them.
			add{mLiveGame.OnMarkerJudgeEvent += value;}
			remove{mLiveGame.OnMarkerJudgeEvent -= value;}
		}
		
		/// <summary>
		/// 音楽プレイ開始と終了通知用イベント
		/// </summary>
		public event Action< LiveRhythmGame.STATE_TYPE > OnStateChangeEvent
        {
			add{mLiveGame.OnStateChangeEvent += value;}
			remove{mLiveGame.OnStateChangeEvent -= value;}
		}

		/// <summary>
		/// 画面がタッチされた時
		/// </summary>
		public event Action< RhythmGame.DIR_TYPE,Vector2 > OnTouchPressEvent;
		/// <summary>
		/// 画面がタッチから離されたとき
		/// </summary>
		public event Action< RhythmGame.DIR_TYPE,Vector2 > OnTouchReleaseEvent;

		/// <summary>
		/// 初期化完了しているか返す
		/// </summary>
		public bool isInit
        {
            get { return mIsInit; }
        }

		/// <summary>
		/// 現在のゲームの状態を返す
		/// </summary>
		public LiveRhythmGame.STATE_TYPE State
        {
            // Reads through to the inner game, so the game must exist (after Awake, before
            // OnDestroy).
            get { return mLiveGame.GetState(); }
        }

		// --------------------------
		// MonoBehaviour セクション
		// --------------------------

		void Awake()
		{
			mLiveGame = new LiveRhythmGame();
		}

		// Use this for initialization
		void Start ()
		{
			//タッチエリアの取得
			GameObject touchArea_L = gameObject.GetParent().FindDeepWithLog("TouchArea_L", true);
			// Both areas feed the same handlers; the DIR_TYPE argument tells left from right.
			mInputArea_L = touchArea_L.GetComponent<RhythmGameInputArea>();
			mInputArea_L.OnTouchPress += onTouchPress;
			mInputArea_L.OnTouchRelease += onTouchRelease;

			GameObject touchArea_R = gameObject.GetParent().FindDeepWithLog("TouchArea_R", true);
			mInputArea_R = touchArea_R.GetComponent<RhythmGameInputArea>();
			mInputArea_R.OnTouchPress += onTouchPress;
			mInputArea_R.OnTouchRelease += onTouchRelease;
			
		}

		//毎フレーム実行される
		public void UpdateSelf()
        {
            if (mLiveGame == null) return;
			mLiveGame.UpdateSelf();
		}

		// 精密時間を加算する
		public void UpdateTime( long nowTime )
		{
			if( mLiveGame == null ) return;
			mLiveGame.UpdateTime( nowTime );
		}

		/// <summary>
		/// Destroying and nulling the game turns the guarded methods below into no-ops from then
		/// on.
		/// </summary>
		void OnDestroy()
		{
			if (mLiveGame != null)
			{
				mLiveGame.Destroy();
				mLiveGame = null;
			}

			mIsInit = false;
		}

		//-----------------------
		// other セクション
		//-----------------------

		/// <summary>
		/// 初期化処理
		/// </summary>
		/// <param name="rhythmGameMusicData">楽曲データ</param>
		/// <param name="skillMgr">使用中スキルデータ</param>
		/// <param name="musicRank">自分の楽曲ランク</param>
		public void Init(RhythmGameMusicData rhythmGameMusicData,
						 LiveSkillManager skillMgr,
						 MusicRankMst musicRank, 
						 Dictionary<string,Texture> pictureTexDic,
						 bool isDisableAppeal
						)
		{
            // Must come after Awake, since mLiveGame is created there; after Reset the flag stays
            // false until Init is called again.
            mIsInit = true;
			//曲などのデータをセット
			mLiveGame.Init(rhythmGameMusicData, skillMgr, musicRank,pictureTexDic,isDisableAppeal);
		}

		/// <summary>
		/// 残ってる物を全部放り投げる
		/// </summary>
		public void Reset()
		{
			// Destroys the current game and builds a fresh one; event handlers and appeal
			// callbacks attached earlier stay with the old instance.
			mLiveGame.Destroy();
			mLiveGame = new LiveRhythmGame();
			mIsInit = false;
		}

		/// <summary>
		/// ゲームオーバーを無効化するイベントセット
		/// </summary>
		public void SetDisableGameover( bool flag ) 
		{
			if (mLiveGame == null) return;
			mLiveGame.DisableGameover = flag;
		}

		/// <summary>
		///	ゲームスタート処理
		/// </summary>
		public void GamePlay()
		{
			if (mLiveGame == null) return;
			mLiveGame.Play();
		}

		/// <summary>
		///　ゲームを停止する
		/// </summary>
		public void GameStop()
		{
			if (mLiveGame == null) return;
			mLiveGame.Stop();
		}

		//マーカーを全て破棄する
		public void DeleteMarkerAll()
		{
			if (mLiveGame == null) return;
			mLiveGame.DeleteMarkerAll ();
		}

		public void CreateMarker(  MusicMarkerData markerData , long time , int arrivalTime )
		{
			mLiveGame.CreateMarker( markerData , time , arrivalTime );
		}

		//各入力エリアに触れた時の処理
		public void onTouchPress( RhythmGame.DIR_TYPE type, Vector2 pos )
		{
			//Pressタッチイベントを通達
			OnTouchPressEvent.Call( type, pos );

			// The press reaches listeners before this check, so they still see touches while
			// InputEnable is false; only the game's judging is skipped.
			if( InputEnable == false ) return;
			//ゲーム開始前か、ゲーム終了後にタッチされたらスルー
			if (mLiveGame == null) return;
			mLiveGame.TouchPress( type, pos );
		}

		public void onTouchRelease( RhythmGame.DIR_TYPE type, Vector2 pos )
		{
			//Releaseタッチイベントを通達
			OnTouchReleaseEvent.Call( type, pos );

			if( InputEnable == false ) return;
			//ゲーム開始前か、ゲーム終了後にタッチされたらスルー
			if (mLiveGame == null) return;

			// Same order as for presses: listeners hear the release even when input is disabled.
			mLiveGame.TouchRelease( type, pos );
		}

        public void SetAppealStartCallBack( Action callback )
        {
            if( mLiveGame == null ) return;
            // Uses +=, so each call adds another callback instead of replacing the earlier one.
            mLiveGame.onAppealStart += callback;
        }

        public void SetAppealEndCallBack( Action callback )
        {
            if( mLiveGame == null ) return;
            mLiveGame.onAppealTimeEnd += callback;
        }

        public void SetPause( bool flag )
        {
            if( mLiveGame == null ) return;
            mLiveGame.SetPause( flag );
        }

    }
}

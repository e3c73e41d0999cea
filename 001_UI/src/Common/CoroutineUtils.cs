/*
 * Runs callbacks as Unity coroutines on one shared host component, which the static constructor
 * creates with its own GameObject. The CallWait*, CallNumberOfFrames and CallOfSeconds methods
 * each start a matching Do* iterator on that host, which waits a frame, some seconds, a number of
 * frames or for a condition, then calls back. CallOfCounts is instead run through StartCoroutine
 * or stepped by hand through CallOfCountsFromDelegate.
 */
using System;
using System.Collections;
using UnityEngine;
using SydeRel;

namespace Common
{
	public static class CoroutineUtils
	{
		//*** Field...
		private static readonly MonoBehaviour _monoBehaviour;

		//　生成.
		static CoroutineUtils()
		{
			var go = new GameObject( "CoroutineUtils" );
			go.DontDestroyOnLoad();
			_monoBehaviour = go.AddComponent<MonoBehaviour>();
		}

		public static void SetParent( GameObject gameObject )
		{
			_monoBehaviour.SetParent( gameObject );
		}

		//-----------------------------------------------------------------

		/*********************************************************************
		 * 条件コルーチン
		 *********************************************************************/
		public static void CallWaitForCondition( Func<bool> condition, Action act = null )
		{
			// Only this method checks the host; once the host is destroyed the request is dropped
			// and act never runs.
			if( _monoBehaviour.HasBeenDestroyed() )
			{
				return;
			}
			_monoBehaviour.StartCoroutine( DoCallWaitForCondition( condition, act ) );
		}
		public static IEnumerator DoCallWaitForCondition( Func<bool> condition, Action act )
		{
			// The condition is tested before the first yield, so an already-true condition runs
			// act in the calling frame.
			while( condition() == false )
			{
				yield return 0;
			}
			act.Call();
		}

		/*********************************************************************
		 * とりあえず1フレームだけ待って実行するコルーチン
		 *********************************************************************/
		public static void CallWaitForOneFrame( Action act )
		{
			_monoBehaviour.StartCoroutine( DoCallWaitForOneFrame( act ) );
		}
		public static void CallWaitForSeconds( float seconds, Action act )
		{
			_monoBehaviour.StartCoroutine( DoCallWaitForSeconds( seconds, act ) );
		}

		private static IEnumerator DoCallWaitForOneFrame( Action act )
		{
			yield return 0;
			act.Call();
		}
		private static IEnumerator DoCallWaitForSeconds( float seconds, Action act )
		{
			yield return new WaitForSeconds( seconds );
			act.Call();
		}

		/*********************************************************************
		 * 何フレームかカウントして実行するコルーチン
		 *********************************************************************/
		public static void CallNumberOfFrames( int frame, Action onCompleted, Action onUpdated = null )
		{
			_monoBehaviour.StartCoroutine( DoCallNumberOfFrames( frame, onCompleted, onUpdated ) );
		}

		public static IEnumerator DoCallNumberOfFrames( int frame, Action onCompleted, Action onUpdated = null )
		{
			// onCompleted is invoked directly and must not be null. With frame 3, onUpdated runs
			// on three frames and onCompleted on the fourth; with frame 0, onCompleted runs at
			// once.
			for(int i = 0; i < frame; ++i)
			{
				onUpdated.Call();
				yield return 0;
			}
			onCompleted();
		}

		/*********************************************************************
		 * Yield戻り値がIntの型でカウントして実行するコルーチンです。
		 *********************************************************************/
		/*
		 *	【使い方】
		 *
		 *	CoroutineUtils.StartCoroutine( CoroutineUtils.CallOfCounts( 180, () =>
		 *	{
     *		// 終了時に呼ばれます。
     *		Logger.Debug( "終了" );
		 *	},
     *	() =>
     *	{
     *		// 更新時に呼ばれます。
     *		Logger.Debug( "更新" );
		 *	}) );
		 */
		public static IEnumerator CallOfCounts( int count, Action onCompleted, Action onUpdated = null )
		{
			// With count 3, onUpdated runs on each of three MoveNext steps and onCompleted on the
			// third, when the pre-decrement reaches 0; with count 1 or less, everything finishes
			// in the first step.
			onUpdated.Call();
			while( --count > 0 )
			{
				yield return count;
				onUpdated.Call();
			}

			onCompleted();

			onUpdated = null;
			onCompleted = null;
		}
		/// <summary>
		/// CallOfCountsのyield return時に呼び出すデリゲートを返します。
		/// </summary>
		/// <param name="count">フレーム数</param>
		/// <param name="onCompleted">終了処理</param>
		/// <param name="onUpdated">フレーム毎に呼ばれる</param>
		/// <returns></returns>
		public static System.Action CallOfCountsFromDelegate( int count, Action onCompleted, Action onUpdated = null )
		{
			// Each call of the returned action advances the iterator one step, so the caller sets
			// the pace; calls after completion do nothing.
			var coroutine = CoroutineUtils.CallOfCounts( count, () =>
			{
				onCompleted();
			}, 
			() =>
			{
				onUpdated.Call();
			});
			return ()=> coroutine.MoveNext();
		}

		public static void CallOfSeconds( float sec, Action onCompleted, Action<float> onUpdated = null )
		{
			_monoBehaviour.StartCoroutine( DoCallOfSeconds( sec, onCompleted, onUpdated ) );
		}

		public static IEnumerator DoCallOfSeconds( float sec, Action onCompleted, Action<float> onUpdated = null )
		{
			float nowSec = 0f;
			// With sec 0.05 and 0.02-second frames, onUpdated gets 0.02 and then 0.04, and
			// onCompleted runs when the total reaches 0.06; counting starts in the calling frame.
			while( ( nowSec += Time.deltaTime ) < sec )
			{
				onUpdated.Call( nowSec );
				yield return 0;
			}
			onCompleted();
		}

		//-----------------------------------------------------------------

		//　コルーチンを実行する。
		public static void StartCoroutine( IEnumerator routice )
		{
			_monoBehaviour.StartCoroutine( routice );
		}

		/// <summary>
		/// コルーチンの描いたロジックを実行し続ける。
		/// </summary>
		public static void Update( Action onUpdate )
		{
			_monoBehaviour.StartCoroutine( DoUpdate( onUpdate ) );
		}
		private static IEnumerator DoUpdate( Action onUpdate )
		{
			// This loop has no exit condition: onUpdate runs every frame, starting in the calling
			// frame, until the host's coroutines stop.
			while( true )
			{
				onUpdate();
				yield return 0;
			}
		}
	}
}

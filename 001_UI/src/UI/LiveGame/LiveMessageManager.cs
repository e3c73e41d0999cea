/*
 * Queues skill and item messages and plays them one at a time through a LiveSkillMessage loaded
 * from a prefab. The head of mSkillMsgList is the message on screen. PushMessage starts playback
 * only when the queue was empty, loading the prefab first if needed. Each finished tween removes
 * the head, runs its callback and plays the next message.
 */
using Common;
using System;
using System.Collections.Generic;
using Live;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI.LiveGame
{
	// スキルが発動したときに表示するメッセージを管理する
	public class LiveMessageManager : CachableMonoBehaviour
	{
		private LiveSkillMessage mSkillMsg;

		private List<SkillMessageData> mSkillMsgList = new List<SkillMessageData>();

		public void Init( Action onInitEnd )
		{
			// Loading is asynchronous, and onInitEnd is invoked whether or not the prefab loaded.
			Loader.LoadAsyncGameObject( "2D/UI/LiveUI/Prefabs/SkillMessage" , ( prefab ) =>
			{
				if( prefab != null )
				{
					var objSkillMsg = GameObject.Instantiate( prefab ) as GameObject;
					// gameObject is checked again because this component may be destroyed before
					// the load finishes.
					if( objSkillMsg != null && gameObject != null )
					{
						objSkillMsg.SetParent( gameObject );
						objSkillMsg.SetLocalScale( Vector3.one );

						mSkillMsg = objSkillMsg.GetComponent<LiveSkillMessage>();
					}
				}
				onInitEnd.Invoke();
			} );

			// Se の準備
			SoundManager.PlaySe( SEType.START_SKILL , 0f );
			SoundManager.PlaySe( SEType.START_ITEM , 0f );
		}

		public void PushSkillMessage( string skillName , string effectDescription , Texture tex , Action onTweenEnd = null )
		{
			PushMessage( skillName , effectDescription , tex , SEType.START_SKILL , onTweenEnd );
		}

		public void PushUseItemMessage( string effectDescription  , Action onTweenEnd = null )
		{
			PushMessage( string.Empty , effectDescription , null , SEType.START_ITEM , onTweenEnd );
		}

		private void PushMessage( string skillName , string effectDescription , Texture tex , SEType playSe = SEType.NONE , Action onTweenEnd = null )
		{
			// Message データを追加
			mSkillMsgList.Add( new SkillMessageData( skillName , effectDescription , tex , playSe , onTweenEnd ) );

			// 再生中のメッセージがなかったら再生開始
			if( mSkillMsgList.Count <= 1 )
			{
				if( mSkillMsg == null )
				{
					// 初期化してから再生
					Init( PlayNextSkillMessage );
				}
				else
				{
					PlayNextSkillMessage();
				}
			}
		}

		private void PlayNextSkillMessage()
		{
			if( mSkillMsgList.Count == 0 ) return;
			var data = mSkillMsgList[0];

			// The end callback removes the finished head before recursing, so the next entry
			// becomes index 0; an empty list stops the chain.
			mSkillMsg.Play( data.SkillName ,
							data.EffectDescription ,
							data.Picture ,
							data.PlaySeType ,
							() =>
							{
								// メッセージを破棄
								mSkillMsgList.RemoveAt( 0 );

								// メッセージ終了アクションを呼ぶ
								data.OnTweenEnd.Call();

								// 次のメッセージを再生
								PlayNextSkillMessage();
							} );
		}

		private class SkillMessageData
		{
			public string SkillName;
			public string EffectDescription;
			public Texture Picture;
			public SEType PlaySeType;
			public Action OnTweenEnd;

			public SkillMessageData( string skillName , string effectDescription , Texture tex , SEType playSe , Action onTweenEnd )
			{
				SkillName = skillName;
				EffectDescription = effectDescription;
				Picture = tex;
				PlaySeType = playSe;
				OnTweenEnd = onTweenEnd;
			}
		}
	}
}

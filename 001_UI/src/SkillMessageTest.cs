/*
 * Test scene for skill messages. Start finds the message manager and runs tasks in order:
 * initialise the manager, hide the player top UI and the tap effect manager, then additively load
 * two UI scenes. After that, each left click pushes the configured skill name and description.
 */
using UnityEngine;

using UI.LiveGame;
using Common;
using SydeRel;

public class SkillMessageTest : CachableMonoBehaviour
{
	[SydeRel.Label("スキル名")]
	public string SkillName = "スキル名";
	
	[SydeRel.Label("効果説明")]
	public string EffectDescription = "効果説明";
	
	private bool mIsInit = false;
	private bool mIsSkillPlay = false;
	
	private LiveMessageManager mMessageMgr;

	[SydeRel.Button("編集オブジェクト選択", "EditMessageObjectSelect")]
	public string debug_EditObjectPath = "SkillMessage(Clone)";
	
	void Start()
	{
		// タグでとってくると最初にアクティブでないオブジェクトがFindできないため
		// シーンに登録すると、かなり遅くなるので、別の方法に。
		GameObject go = GameObjectUtils.FindWithLog("MessageUIRoot");
		mMessageMgr = go.GetComponent<LiveMessageManager>();
		SyncTaskList stl = new SyncTaskList(null);
		// Each task calls onEnded so the list can move on to the next task.
		stl.AddTask( ( onEnded ) => { mMessageMgr.Init( () => { onEnded(); } ); } );
		stl.AddTask( (onEnded ) => 
								{
									GameObject obj = GameObject.Find( "PlayerTopUIRoot" );
									if( obj != null )
									{
										obj.SetActive( false );
									}
									obj = GameObject.Find( "SystemUIRoot/TapEffectManager" );
									if( obj != null )
									{
										obj.SetActive( false );
									}
									onEnded();
								} );
		stl.AddTask( ( onEnded ) => { LevelLoader.LoadAdditive( "LiveGameUI" , () => { onEnded(); } ); } );
		stl.AddTask( ( onEnded ) => { LevelLoader.LoadAdditive( "LiveButtonUI" , () => { onEnded(); } ); } );
		// Assigned after the list was created with null, so initialisation ends by setting
		// mIsInit.
		stl.OnCompleted = onInitEnd;
		stl.Start();
	}
	
	private void onInitEnd()
	{
		mIsInit = true;
	}
	
	private void Update()
	{
		// Blocks new clicks until the current message's completion callback clears mIsSkillPlay.
		if( mIsInit == true && mIsSkillPlay == false )
		{
			if( Input.GetMouseButtonDown( 0 ) == true )
			{
				mIsSkillPlay = true;
				mMessageMgr.PushSkillMessage( SkillName , EffectDescription , null , () => {mIsSkillPlay = false;} );
			}
		}
	}
}

/*
 * Character avatar preview scene: an IMGUI panel, built from the character table and from folders
 * under Assets/Resources, picks a character, per-part model IDs, a live motion set and an appeal
 * attribute. OnGUI notices when the character or part combo box closes and sets mEndSelected; the
 * next Update runs SelectedChangeCheck, which writes changed choices into mAvatarParam and raises
 * mChangeFlag, then rebuilds the avatar through UpdateAvatar. UpdateAvatar replaces the shown
 * avatar only once creation succeeds and, when motion playback is on, loads and then plays the
 * main animation. OnGUI draws nothing until InitGUI has set mGUIInit.
 */
using System.Collections.Generic;
using System.IO;

using UnityEngine;

using Avatar;
using Common;
using SydeRel;

/// <summary>
/// アバター確認用シーン
/// </summary>
public class ModelCheckScene : MonoBehaviour
{
	#region Constants
	/// <summary>
	/// Serves as a Resources load prefix and, in InitGUI, is appended to the on-disk
	/// Assets/Resources path so that its subfolder names become the music IDs.
	/// </summary>
	private static readonly string MOTION_FOLDER_PATH = "3D/Motions/Live/";
	private static readonly string APPEAL_ROOT_DIR = "3D/Motions/Appeal/";
	private const string CHARA_MAIN_ANIMATION_NAME = "main_anim";
	private const string CHARA_APPEAL_ANIMATION_NAME = "appeal_anim";
	#endregion Constants
	
	#region Private Fields
	/// <summary>
	/// Entry i is paired with combo box i and, in SelectedChangeCheck, with (PARTS_TYPE)i, so this
	/// order must follow the enum order.
	/// </summary>
	private string[] mDirNames = new string[]{
		"top",
		"bottom",
		"face",
		"hair",
		"shoes",
		"faceacc",
		"headacc",
		"backacc",
	};
	/// <summary>
	/// Part folders whose ID list also starts with "0", added in GetIDList.
	/// </summary>
	private string[] mAddNullDirNames = new string[]{
		"faceacc",
		"headacc",
		"backacc",
	};

	private bool mIsPlayMotion = false;
	private bool mIsPause = false;
	/// <summary>
	/// Raised by the playback toggle and by SelectedChangeCheck; Update clears it and rebuilds the
	/// avatar.
	/// </summary>
	private bool mChangeFlag = false;
	
	private bool mGUIInit = false;

	private CharaAvatar mAvatar;
	public CharaAvatarParam mAvatarParam;
	private ComboBox mCharaIdCombobox = null;
	private ComboBox mMusicNameCombobox = null;
	private ComboBox mMusicPatternCombobox = null;
	private ComboBox mMotionRankCombobox = null;
	private ComboBox[] mPartsComboboxArray = null;
	/// <summary>
	/// Whether any character or part combo box was open on this OnGUI pass; the _Old copy holds the
	/// previous pass so a true-to-false change can be caught.
	/// </summary>
	private bool mIsSelected = false;
	private bool mIsSelected_Old = false;
	private bool mEndSelected = false;

	private ComboBox mAppealAttrCombobox = null;
	#endregion Private Fields
	
	#region Unity Lifecycle
	void Start () 
	{
		InitGUI();
		UpdateAvatar();
		CoroutineUtils.CallWaitForOneFrame(() =>
			{
				GameObject sysUI = GameObject.Find("SystemUIRoot");
				if(sysUI != null )
				{
					sysUI.SetActive(false);
				}
                GameObject debugMenu = GameObject.Find("DebugMenuUIRoot");
                if (debugMenu != null )
				{
					debugMenu.SetActive(false);
				}			
			});	
	}

	void Update()
	{
		SelectedChangeCheck();

		// 変更があった場合はモデルを再生成する
		if(mChangeFlag == true)
		{
			mChangeFlag = false;
			UpdateAvatar();
		}		
	}
	#endregion Unity Lifecycle
	
	#region Public Methods
	public void UpdateAvatar()
	{
		// Kept so it can be destroyed after a successful rebuild or restored if the rebuild
		// throws.
		CharaAvatar oldAvatar = mAvatar;
		CharaAvatar createAvatar = null;

		AvatarUtility.CreateAvatar(mAvatarParam,string.Empty, delegate(CharaAvatar avatar)
			{
				try
				{
					createAvatar = avatar;

					// A null result leaves both mAvatar and the old avatar untouched.
					if( createAvatar == null )
						return;

					// モーション再生設定ならモーション生成を行う
					if( mIsPlayMotion == true)
					{
						var taskList = new SyncTaskList();

						// メインアニメーション
						taskList.AddTask(delegate(System.Action onEnded)
						                 {
												InitMainAnimation(createAvatar ,onEnded);
						                 });

						// 再生
						taskList.AddTask(delegate(System.Action onEnded)
						                 {
												PlayAnimation(createAvatar,CHARA_MAIN_ANIMATION_NAME);
						                 	    // PlayAnimation has no completion callback, so the
						                 	    // task ends itself here.
						                 	    onEnded();
						                 });

						taskList.Start();
					}
					
					mAvatar = createAvatar;

					// 成功したので古いのを消す
					if( oldAvatar != null )
					{
						DestroyImmediate(oldAvatar.gameObject);
					}
				}
				catch
				{
					// On any exception the half-built avatar is removed and the previous one stays
					// active.
					if( createAvatar != null )
					{
						DestroyImmediate(createAvatar.gameObject);
					}
					mAvatar = oldAvatar;
				}
			});
	}

	private void InitMainAnimation(CharaAvatar avatar,System.Action onCompleted)
	{
		// モーションの読み込み
		string motionPath = MOTION_FOLDER_PATH + mMusicNameCombobox.SelectItem;
		var pattern = mMusicPatternCombobox.SelectItem.ToLower();
		// The rank combo offers only "1" to "3", so Parse gets a digit; rank 2 with pattern "B"
		// gives "3D/Motions/Live/<music>/chara_motion_02_b".
		var rank = int.Parse (mMotionRankCombobox.SelectItem);

		// The body and face loads are both added to this list, and onCompleted goes to its
		// constructor.
		var taskList = new AsyncTaskList(onCompleted);
		
		taskList.AddTask(delegate(System.Action onEnded)
		{
			string fileName = string.Format("chara_motion_{0:00}_{1}",rank,pattern);
			avatar.SetAnimation(motionPath + "/" + fileName,CHARA_MAIN_ANIMATION_NAME,onEnded);
		});
		
		taskList.AddTask(delegate(System.Action onEnded)
		{
			string fileName = string.Format("face_motion_{0:00}_{1}",rank,pattern);
			avatar.SetFaceAnimation(motionPath + "/" + fileName,CHARA_MAIN_ANIMATION_NAME,onEnded);
		});
		
		taskList.Start();
	}

	private void InitAppealAnimation(CharaAvatar avatar,System.Action onCompleted)
	{
        var charMst = LordaNia.CharTable.Find(avatar.AvatarParam.CharaID);
        var charaName = charMst.FolderName;
		var attrType = mAppealAttrCombobox.SelectItem;
		
		var taskList = new SydeRel.AsyncTaskList(onCompleted);
		
		taskList.AddTask(delegate(System.Action onEnded)
		{
			// With attribute text X this gives "3D/Motions/Appeal/<folder>/x_chara_motion", using
			// the character's FolderName from the table.
			string fileName = string.Format("{0}/{1}_chara_motion",APPEAL_ROOT_DIR + charaName,attrType.ToLower());
			avatar.SetAnimation(fileName,CHARA_APPEAL_ANIMATION_NAME,onEnded);
		});
		
		taskList.AddTask(delegate(System.Action onEnded)
		{
			string fileName = string.Format("{0}/{1}_face_motion",APPEAL_ROOT_DIR + charaName,attrType.ToLower());
			avatar.SetFaceAnimation(fileName,CHARA_APPEAL_ANIMATION_NAME,onEnded);
		});
		
		taskList.Start();		
	}
	
	/// <summary>
	/// Body and face are played under the same clip name so both start together.
	/// </summary>
	private static void PlayAnimation(CharaAvatar avatar,string playName)
	{
		avatar.PlayAnimation(playName,0.0f);	
		avatar.PlayFaceAnimation(playName,0.0f);
	}
	#endregion Public Methods
	
	#region GUI
	// 初期の描画位置
	public UnityEngine.Transform OnGUIBase;

	/// <summary>
	/// Combo box positions are fixed from OnGUIBase here, while OnGUI recomputes label positions on
	/// every pass.
	/// </summary>
	private void InitGUI()
	{
		// 初期の描画位置
		Vector3 guipos = OnGUIBase.GetLocalPosition();

		// 表示したいデータを取る
        var list = LordaNia.CharTable.Items;
		var datas = new string[list.Length];
		for(int i = 0 ; i < list.Length ; i++)
		{
			// Stored as "id:name"; SelectedChangeCheck splits on ':' and parses the first part
			// back to the ID.
			datas[i] = list[i].CharId + ":" + list[i].Name;
		}
		
		// キャラIDのコンボボックス
		mCharaIdCombobox = new ComboBox(new Rect(guipos.x + 50,guipos.y + 200,100,20),datas);
		
		// パーツ系のコンボボックス
		mPartsComboboxArray = new ComboBox[mDirNames.Length];
		for(int i = 0 ; i < mDirNames.Length ; i++)
		{
			// Rows are 22 pixels apart from y+222, matching the part labels drawn in OnGUI.
			mPartsComboboxArray[i] = new ComboBox(new Rect(guipos.x + 50,guipos.y + 222 + (i * 22),100,20), GetIDList(mDirNames[i]));
		}

		// 音楽が収まっているフォルダ名から音楽IDを取る
		var currentDir = Directory.GetCurrentDirectory();
		// Built from the process working directory, so it relies on that directory holding the
		// project's Assets folder.
		var root = currentDir + "/Assets/Resources/" + MOTION_FOLDER_PATH;
		var pathToMp3 = Directory.GetDirectories(root);
		var musicIds = new List<string>();
		foreach(var path in pathToMp3)
		{
			musicIds.Add(Path.GetFileName(path));
		}
		
		// music
		mMusicNameCombobox = new ComboBox(new Rect(guipos.x, guipos.y + 100,120,20),musicIds.ToArray());
		
		// music pattern
		mMusicPatternCombobox = new ComboBox(new Rect(guipos.x + 140, guipos.y + 100, 30, 20),
			new string[]{
				"A",
				"B",
				"C"});

		// motion rank
		mMotionRankCombobox = new ComboBox(new Rect(guipos.x + 190, guipos.y + 100, 30, 20),
			new string[]{
				"1",
				"2",
				"3"});

		// attribute type
		var attrList = new List<string>();
		// Values 0 to 3 are cast to ATTRIBUTE_TYPE, NONE is skipped, and the enum names become the
		// appeal combo entries.
		for(int i=0; i<4; i++)
		{
			var attr = (ATTRIBUTE_TYPE)i;
			if(attr == ATTRIBUTE_TYPE.NONE)
			{
				continue;
			}
			attrList.Add( attr.ToString() );
		}

		mAppealAttrCombobox = new ComboBox(new Rect(guipos.x, guipos.y + 150, 120, 20), attrList.ToArray());
		
		mGUIInit = true;
	}

	private void SelectedChangeCheck()
	{
		if(mEndSelected == true)
		{
			mEndSelected = false;

			if(mCharaIdCombobox != null)
			{
				// For an item "12:Name" this yields 12; a rebuild is requested only when it
				// differs from the current CharaID.
				int charaId = int.Parse(mCharaIdCombobox.SelectItem.Split(":")[0]);
				if(charaId != mAvatarParam.CharaID)
				{
					mAvatarParam.CharaID = charaId;
					mChangeFlag = true;
				}
			}
			if(mPartsComboboxArray != null)
			{
				for(int i=0;i<mPartsComboboxArray.Length;i++)
				{
					int num;
					// Skips entries that are empty or not numeric.
					if(int.TryParse(mPartsComboboxArray[i].SelectItem,out num) == false)
					{
						continue;
					}

					var pd = mAvatarParam.GetPartsID((PARTS_TYPE)i);
					if(pd == null)
					{
						continue;
					}

					// Numeric comparison, so "0005" and "5" count as the same model.
					int newId = int.Parse(mPartsComboboxArray[i].SelectItem);
					int oldId = pd.ModelID;
					if(newId != oldId)
					{
						pd.ModelID = int.Parse(mPartsComboboxArray[i].SelectItem);
						mChangeFlag = true;
					}
				}
			}
		}
	}
	
	private string[] GetIDList(string folderName)
	{
		List<string> ids = new List<string>();

		// nullモデルの対応
		if(mAddNullDirNames.Any((name) => name == folderName))
		{
			ids.Add("0");
		}

		try
		{
			string currentPath = Directory.GetCurrentDirectory() + "/Assets/Resources/" + "3D/Models/Charas/";
	
			var dir = Directory.GetDirectories(currentPath + folderName);
			foreach(string name in dir)
			{
	            // The last '_' segment of the folder path is the ID, e.g. ".../top/top_0005" gives
	            // "0005"; repeated IDs are kept once, compared as strings.
	            var str_id = name.Split(new []{'_'}).Last();
	            if(ids.Any(id => id == str_id))
				{
					continue;
				}

				ids.Add(str_id);
			}
		}
		catch
		{
		}
		
		return ids.ToArray();
	}
	
	void OnGUI()
	{
		// GUIデータの初期化が終わっていない場合は処理しない
		if(mGUIInit == false)
		{
			return;
		}
		
		// 選択終了確認用
		if(mEndSelected == false)
		{
			// OnGUI can run several times per frame, once per GUI event, so this open-state
			// sampling happens on each pass.
			mIsSelected_Old = mIsSelected;
			mIsSelected = false;
			
			if(mCharaIdCombobox != null)
			{
				if(mCharaIdCombobox.isSelected == true)
				{
					mIsSelected = true;
				}
			}
			if(mPartsComboboxArray != null)
			{
				foreach(var comb in mPartsComboboxArray)
				{
					if(comb == null)
					{
						continue;
					}
					if(comb.isSelected == true)
					{
						mIsSelected = true;
						break;
					}
				}
			}
		
			// コンボボックスが閉じた
			if(mIsSelected == false && mIsSelected_Old == true)
			{
				// Stays set, and sampling stays paused, until SelectedChangeCheck in Update clears
				// it.
				mEndSelected = true;
			}
		}
		
		// 初期の描画位置
		Vector3 guipos = OnGUIBase.GetLocalPosition();
		
		GUI.Label(new Rect(guipos.x, guipos.y + 200, 50, 20),"CharaID");
		if(mCharaIdCombobox != null)
		{
			// 文字選択時は他の描画はしない
			if(mIsSelected == false || mCharaIdCombobox.isSelected == true)
			{
				mCharaIdCombobox.Update_OnGUI();
			}			
		}
			
		if(mPartsComboboxArray != null)
		{
			for(int i = 0 ; i < mDirNames.Length ; i++)
			{
				GUI.Label(new Rect(guipos.x, guipos.y + 222 + (i * 22) ,50,20),mDirNames[i]);
				if(mPartsComboboxArray[i] != null)
				{
					// 文字選択時は他の描画はしない
					if(mIsSelected == false || mPartsComboboxArray[i].isSelected  == true)
					{
						mPartsComboboxArray[i].Update_OnGUI();
					}
				}
			}
		}
		
		bool beforeFlag = mIsPlayMotion;
		// A change of the toggle raises mChangeFlag, so the avatar is rebuilt with or without the
		// main motion.
		mIsPlayMotion = GUI.Toggle(new Rect(guipos.x + 20,guipos.y + 2,120,20),mIsPlayMotion, "モーション" +(mIsPlayMotion == true ? "停止":"再生"));
		if(beforeFlag != mIsPlayMotion)
		{
			mChangeFlag = true;
		}
		
		bool beforePause = mIsPause;
		mIsPause = GUI.Toggle(new Rect(guipos.x + 20,guipos.y + 22,120,20),mIsPause, "一時停止");
		if(beforePause != mIsPause)
		{
			// A time scale of 0 halts everything driven by scaled time.
			Time.timeScale = (mIsPause == true ? 0 : 1);
		}
		
		GUI.Label(new Rect(guipos.x + 50, guipos.y + 80,200,20),"BGM");
		if(mMusicNameCombobox != null)
		{
			mMusicNameCombobox.Update_OnGUI();
		}

		GUI.Label(new Rect(guipos.x + 130, guipos.y + 80,200,20),"パターン");
		if(mMusicPatternCombobox != null)
		{
			mMusicPatternCombobox.Update_OnGUI();
		}

		GUI.Label(new Rect(guipos.x + 190, guipos.y + 80,200,20),"ランク");
		if(mMotionRankCombobox != null)
		{
			mMotionRankCombobox.Update_OnGUI();
		}

		GUI.Label(new Rect(guipos.x + 50, guipos.y + 130,200,20),"アピール属性");
		if(mAppealAttrCombobox != null)
		{
			mAppealAttrCombobox.Update_OnGUI();
		}

		// Plays on the current mAvatar without a rebuild, loading the body and face appeal clips
		// first and then starting them.
		if(GUI.Button(new Rect(guipos.x + 140,guipos.y + 150,180,20),"アピールモーション再生") == true )
		{
			var taskList = new SydeRel.SyncTaskList();
			
			// メインアニメーション
			taskList.AddTask(delegate(System.Action onEnded)
			                 {
								InitAppealAnimation(mAvatar ,onEnded);
			                 });
			
			// 再生
			taskList.AddTask(delegate(System.Action onEnded)
			                 {
								PlayAnimation(mAvatar,CHARA_APPEAL_ANIMATION_NAME);
			                 	onEnded();
			                 });
			
			taskList.Start();
		}
	}
	#endregion GUI
}

/*
 * Builds and shows the avatar for one deck slot on the costume screen. SetDisp stores the slot,
 * the deck list and the change flags, and marks a rebuild. On the next Update it reads the
 * equipped costumes, destroys the old avatar and requests a new one asynchronously. A creation
 * counter drops callbacks from older requests. Once an avatar arrives, it is parented under
 * mParent and its bones per costume type are cached for GetBone. A CharaAvatarBehaviour is
 * attached, idle and change motions are loaded, and then playback starts and a listener is
 * notified. LateUpdate drives body and face time from mAnimationStartTime.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Avatar;
using Common;
using SydeRel;
using LordaNia;
using CostumeDataWithMst = LordaNia.CostumeDataWithMst;
using CostumeMst = LordaNia.CostumeMst;
using CostumeMstExtensions = LordaNia.CostumeMstExtensions;
using CostumeDataWithMstExtensions = LordaNia.CostumeDataWithMstExtensions;
using DeckData = LordaNia.DeckData;
using DeckDataExtensions = LordaNia.DeckDataExtensions;
using DeckCharData = LordaNia.DeckCharData;
using DeckCharDataExtensions = LordaNia.DeckCharDataExtensions;
using CharMst = LordaNia.CharMst;
using CharTable = LordaNia.CharTable;
using CostumeTypeUtils = LordaNia.CostumeTypeUtils;
using Settings = Common.Settings;

namespace UI.MainMenu.Costume
{
	public sealed class CharaAvatarController : IDisposable
	{
		const string ANIM_NAME = "Idol";
		const string CHANGE_ANIM_NAME = "Change";

		readonly GameObject mParent;
		CharaAvatar mAvatar;
		// 現在表示しているアバターの
		int mCharId;
		int mDeckId;
		POSITION_TYPE mPositionType;
		readonly Dictionary<COSTUME_TYPE, int> mCostumeIdTable = new Dictionary<COSTUME_TYPE, int> ();
		/// <summary>
		/// Has a key for each type in CostumeTypeUtils.List, each null until an avatar finishes
		/// loading.
		/// </summary>
		readonly Dictionary<COSTUME_TYPE, GameObject> mBoneTable = new Dictionary<COSTUME_TYPE, GameObject>();
		bool mIsMoveX = true;
		bool mIsUpdate;
		bool mIsActive;
		/// <summary>
		/// Bumped on each rebuild and used as the requested avatar's name, so a callback can tell
		/// whether it belongs to the latest request.
		/// </summary>
		int mCreateCount;
		bool mIsChangedCostume;
		COSTUME_TYPE mCangedCostumeType;
		bool mIsGettedBone;
		LordaNia.DeckList mDeckList;
		Common.CharaAvatarBehaviour mCharaAvatarBehaviour;
		/// <summary>
		/// Remembered so the behaviour added to each new avatar gets pinch enabled, even when
		/// PinchEnable ran before loading finished.
		/// </summary>
		bool mIsPinchEnable;

		/// <summary>
		/// The Time.time at which the current clip started. LateUpdate plays from this point.
		/// </summary>
		float mAnimationStartTime;

		public CharaAvatarController(GameObject gameObject)
		{
			this.mParent = gameObject;
			foreach (var type in CostumeTypeUtils.List) {
				this.mCostumeIdTable [type] = -1;
				this.mBoneTable [type] = null;
			}
		}

		/// <summary>
		/// The owner sets these callbacks; only this class invokes them, from the load completion.
		/// </summary>
		public Action<COSTUME_TYPE> mChangedCostume { private get; set; }
		public Action mNotChangedCostume { private get; set; }
		public Camera TargetCamera { get; set; }

		public void Update() 
		{
			// The active state is applied every frame, so an avatar that arrives later still takes
			// the last UpdateActive value.
			if (this.mAvatar != null && this.mAvatar.gameObject != null) {
				this.mAvatar.SetActive (this.mIsActive);
			}

			// The flag collapses several SetDisp calls in one frame into a single rebuild.
			if (this.mIsUpdate) {
				this.UpdateAvatar ();
				this.mIsUpdate = false;
			}
		}
		//updateアニメーションがずれるのを防ぐため
		public void LateUpdate() 
		{
			if (this.mAvatar != null && this.mAvatar.gameObject != null) {
				// Example: a clip started at 12.0 s; at 12.5 s both body and face are set to 0.5
				// s, keeping them in step.
				var tempTime = Time.time - this.mAnimationStartTime;
				this.mAvatar.SetAnimationTime (tempTime);
				this.mAvatar.SetFaceAnimationTime (tempTime);
			}
		}

		private void UpdateAvatar()
		{
			// Finds the deck by mDeckId, then the character in the mPositionType slot, and gathers
			// that character's costumes.
			var deckList = this.mDeckList.List;
			var deckData = deckList.FindAtDeckId (this.mDeckId);
			var deckCharList = deckData.deck_char_list;
			var deckChar = deckCharList.FindAtPositionType (this.mPositionType);
			var costumeList = deckChar.GetCostumeList ();
			var deckCharId = deckChar.CharId;

			var types = CostumeTypeUtils.List;

			// タイプごとに分別
			var costumePartsDataTable = new Dictionary<COSTUME_TYPE, PartsData>();

			// A type with no equipped costume, or with no master data, gets null parts.
			foreach (var type in types) {
				var data = costumeList.FindAtCostumeType (type);
				var mst = data != null ? data.CostumeMst : null;
				costumePartsDataTable [type] = mst != null ? mst.ToPartsData () : null;
			}

			var avatarParam = new CharaAvatarParam (
				deckCharId,
				ATTRIBUTE_TYPE.NON,
				costumePartsDataTable[COSTUME_TYPE.TOP],
				costumePartsDataTable[COSTUME_TYPE.BOTTOM],
				new PartsData(10000100,0),//アクセ_トルソー_ストーン0
				costumePartsDataTable[COSTUME_TYPE.HAIR],
				costumePartsDataTable[COSTUME_TYPE.SHOE],
				costumePartsDataTable.GetOrDefault(COSTUME_TYPE.FACEACC, null),
				costumePartsDataTable.GetOrDefault(COSTUME_TYPE.HEADACC, null),
				costumePartsDataTable.GetOrDefault(COSTUME_TYPE.BACKACC, null)
			);

            // Example: requests "3" and "4" are made in turn; if "3" finishes after "4" was
            // requested, its name no longer matches and it is destroyed below.
            this.mCreateCount++;
            // Destroys the previous avatar and clears mIsGettedBone, so a pending changed-costume
            // wait holds until the new bones are cached.
            this.Dispose();
            AvatarUtility.CreateAvatar(avatarParam,this.mCreateCount.ToString(), (avatar) =>
		    {
		        if (avatar == null)
				{
					return;
				}

                foreach (var smRenderer in avatar.GetComponentsInChildren<SkinnedMeshRenderer>())
                {
                    smRenderer.updateWhenOffscreen = false;
                    smRenderer.castShadows = false;
                    smRenderer.receiveShadows = false;
                    //なぜかスキニングが非表示になるバグの修正
                    //localBoundsを拡大して十分に大きく
                    smRenderer.localBounds = new Bounds(smRenderer.localBounds.center, new Vector3(10, 10, 10));
                }
                avatar.SetLayerRecursively(0);

		        
                if (mCreateCount.ToString() != avatar.name)
				{
					GameObject.Destroy(avatar.gameObject);
					return;
				}

                // Drops an avatar built for a character other than the one this request read from
                // the deck.
                if (avatar.AvatarParam.CharaID != deckCharId)
				{
                    GameObject.Destroy(avatar.gameObject);
					return;
				}
                
                //衣装が成功した時だけchardIDを登録
                mCharId = deckCharId;
                mAvatar = avatar;

                var charData = CharTable.Find(mCharId);
                // Characters missing from CharTable load motions from the "common" folder.
                var folderName = charData != null ? charData.FolderName : "common";
                var motionFolder = "3D/Motions/Costume/" + folderName + "/";

                // Loads four motions: body and face for idle, and body and face for the costume
                // change. Each load is passed its task's onEnded callback to report completion.
                var taskList = new AsyncTaskList();
                taskList.AddTask(onEnded =>
                {
                    avatar.SetAnimation(motionFolder + "chara_idling", ANIM_NAME, onEnded);
                });
                taskList.AddTask(onEnded =>
                {
                    avatar.SetFaceAnimation(motionFolder + "face_idling", ANIM_NAME, onEnded);
                });
                taskList.AddTask(onEnded =>
                {
                    avatar.SetAnimation(motionFolder + "costume_change", CHANGE_ANIM_NAME, onEnded);
                });
                taskList.AddTask(onEnded =>
                {
                    avatar.SetFaceAnimation(motionFolder + "face_costume_change", CHANGE_ANIM_NAME, onEnded);
                });
                taskList.OnCompleted = () =>
                {
                    if (avatar == null)
					{
						return;
					}

                    // Plays the change clip or idle, depending on the flag stored by SetDisp.
                    this.StartAnim(this.mIsChangedCostume);

                    //ライトなどの設定がVIEWと違うため、3DRootのレイヤーを変更する
                    avatar.SetLayerRecursively(9);

					// 衣装を脱がしてカメラが気持ち悪い位置状態を阻止
					if (this.mIsChangedCostume)
					{
						// Waits until bones are cached and the avatar is active before reporting
						// the changed type, so a listener moving the camera to a bone finds it.
						CoroutineUtils.CallWaitForCondition(
							() => 
								this.mIsGettedBone && 
								this.mAvatar != null && 
								this.mAvatar.gameObject != null &&
								this.mAvatar.gameObject.activeSelf,
							() => this.mChangedCostume.Call(this.mCangedCostumeType)
						);
					}
					else
					{
						this.mNotChangedCostume.Call();
					}
                };
                // Loading starts before parenting; if the avatar is destroyed below, OnCompleted
                // returns early on its null check.
                taskList.Start();

				if (this.mParent == null)
				{
					GameObject.Destroy (avatar.gameObject);
					return;
				}
				
				// アタッチ
				avatar.SafeSetParent (this.mParent);
				avatar.ResetLocalPosition ();

				foreach (var type in types) {
					// Bone names come from settings per type; a name that is not found leaves that
					// entry as whatever FindDeep returns.
					this.mBoneTable [type] = avatar.FindDeep (Settings.CostumeUISettings.GetBoneName (type));
				}

				this.mIsGettedBone = true;

				// 何故かRichButtonCrickの継承置換えがうまくいかないのでGameObjectにAddしている
				this.mCharaAvatarBehaviour = avatar.AddComponent<CharaAvatarBehaviour> ();
				this.mCharaAvatarBehaviour.TargetCamera = this.TargetCamera;
				// Horizontal and vertical dragging are exclusive, and the reverse flag follows
				// vertical mode.
				this.mCharaAvatarBehaviour.mIsAutoMove = false;
				this.mCharaAvatarBehaviour.mCanMoveX = this.mIsMoveX;
				this.mCharaAvatarBehaviour.mCanMoveY = !this.mIsMoveX;
				this.mCharaAvatarBehaviour.mZoomUpMax = Settings.CostumeUISettings.CameraNearPos;
				// Zoom runs between CameraNearPos at the near end and -3 at the far end.
				this.mCharaAvatarBehaviour.mZoomOutMax = -3.0f;
				this.mCharaAvatarBehaviour.IsReverse = !this.mIsMoveX;

				if (this.mIsPinchEnable)
				{
					this.mCharaAvatarBehaviour.PinchEnable ();
				}
            });
		}
			
		public void Dispose()
		{
			if (this.mAvatar == null) {
				return;
			}
			GameObject.Destroy (this.mAvatar.gameObject);
			this.mIsGettedBone = false;
		}

		public void SetDisp(POSITION_TYPE positionType, int deckId, bool isChangedCostume, COSTUME_TYPE changedCostumeType, LordaNia.DeckList deckList)
		{
			this.mPositionType = positionType;
			this.mDeckId = deckId;
			this.mIsChangedCostume = isChangedCostume;
			this.mCangedCostumeType = changedCostumeType;
			this.mDeckList = deckList;
			this.mIsUpdate = true;
		}

		public GameObject GetBone(COSTUME_TYPE costumeType)
		{
			return this.mBoneTable.GetOrDefault (costumeType, null);
		}

		public void UpdateActive(bool isActive)
		{
			var tempIsActive = this.mIsActive;
			this.mIsActive = isActive;
			// Restarts the animation only on an inactive-to-active change with an avatar present,
			// so repeated true calls do not restart it.
			if (this.mAvatar != null && this.mIsActive && !tempIsActive) {
				this.StartAnim (this.mIsChangedCostume);
			}
		}

		private void StartAnim(bool isChangedCostume)
		{
			if (isChangedCostume) 
			{
				// When the change clip ends, body and face cross-fade into idle over 0.6 s, and
				// the clock restarts for LateUpdate.
				this.mAvatar.OnEndAnimationEvent += () =>
				{
					var animName = ANIM_NAME;
					var changeTime = 0.6f;
					this.mAvatar.CrossFadeAnimation (animName, changeTime, 0);
					this.mAvatar.CrossFadeFaceAnimation (animName, changeTime, 0);
					this.mAnimationStartTime = Time.time;
				};

				var changeAnimName = CHANGE_ANIM_NAME;
				this.mAvatar.PlayAnimation (changeAnimName, 0);
				this.mAvatar.PlayFaceAnimation (changeAnimName, 0);
				// Resets the clock so LateUpdate plays the change clip from its start.
				this.mAnimationStartTime = Time.time;
			} 
			else
			{
				var animName = ANIM_NAME;
				this.mAvatar.PlayAnimation (animName, 0);
				this.mAvatar.PlayFaceAnimation (animName, 0);
				this.mAnimationStartTime = Time.time;
			}
		}

		public void SetIsMoveX(bool isMoveX)
		{
			this.mIsMoveX = isMoveX;
		}

		public void PinchEnable()
		{
			this.mIsPinchEnable = true;
		}
	}
}

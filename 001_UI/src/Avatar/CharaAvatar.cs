/*
 * Builds and animates a character avatar from separate part GameObjects (top, bottom, face, hair,
 * shoes and three accessories), each held with its settings in arrays indexed by PARTS_TYPE. Body
 * clips travel one path: SetAnimation collects the Animation components of the top, bottom, shoes
 * and hair on its first call, then loads a clip asynchronously and registers it under a name on
 * each of them; PlayAnimation or CrossFadeAnimation start it, and LateUpdate pins a finished
 * non-looping clip just before its end, clears IsPlaying and fires OnEndAnimationEvent. Face clips
 * follow a parallel path through a single Animation and IsFacePlaying. ChangeParts swaps a part
 * while carrying over its transform, layer, registered clips and current playback time. Hide
 * states must be set before the first SetAnimation, because the animated parts are collected only
 * once.
 */
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Avatar
{
    public class CharaAvatar : MonoBehaviour
    {
        /// <summary>
        /// Non-looping clips count as finished this many seconds before their length, and their
        /// time is held there: a 3.0 s clip is treated as ended once its time reaches 2.8, and its
        /// time is then set back to 2.8.
        /// </summary>
        private const float TIME_OFFSET = 0.2f;

        /// <summary>
        /// Fired from LateUpdate whenever IsPlaying is false and then cleared, so each subscription
        /// is notified once; subscribing while nothing is playing fires on the next LateUpdate.
        /// </summary>
        public event Action OnEndAnimationEvent;
        public event Action OnEndFaceAnimationEvent;

        /// <summary>
        /// Name last passed to PlayAnimation or CrossFadeAnimation; the end check, SetAnimationTime
        /// and CopyPartsAnimation look up clip states by it.
        /// </summary>
        private string mPlayAnimName = null;
        /// <summary>
        /// Indexed by PARTS_TYPE; only the TOP, BOTTOM, SHOES and HAIR slots are ever filled, and
        /// hidden or missing parts leave their slot null, so every loop over it skips nulls.
        /// </summary>
        private Animation[] mAnim = null;

        private string mPlayFaceAnimName = null;
        private Animation mFaceAnim = null;

        public CharaAvatarParam AvatarParam { get; set; }

        /// <summary>
        /// The typed setting properties are views onto PartsSettings; because the getters use "as",
        /// a slot holding a different settings type reads as null.
        /// </summary>
        public TopPartsSettings TopSetting
        {
            get { return PartsSettings[(int)PARTS_TYPE.TOP] as TopPartsSettings; }
            set { PartsSettings[(int)PARTS_TYPE.TOP] = value; }
        }

        public BottomPartsSettings BottomSetting
        {
            get { return PartsSettings[(int)PARTS_TYPE.BOTTOM] as BottomPartsSettings; }
            set { PartsSettings[(int)PARTS_TYPE.BOTTOM] = value; }
        }

        public FacePartsSettings FaceSetting
        {
            get { return PartsSettings[(int)PARTS_TYPE.FACE] as FacePartsSettings; }
            set { PartsSettings[(int)PARTS_TYPE.FACE] = value; }
        }

        public HairPartsSettings HairSetting
        {
            get { return PartsSettings[(int)PARTS_TYPE.HAIR] as HairPartsSettings; }
            set { PartsSettings[(int)PARTS_TYPE.HAIR] = value; }
        }

        public ShoesPartsSettings ShoesSetting
        {
            get { return PartsSettings[(int)PARTS_TYPE.SHOES] as ShoesPartsSettings; }
            set { PartsSettings[(int)PARTS_TYPE.SHOES] = value; }
        }

        public FaceAccPartsSettings FaceAccSetting
        {
            get { return PartsSettings[(int)PARTS_TYPE.FACE_ACC] as FaceAccPartsSettings; }
            set { PartsSettings[(int)PARTS_TYPE.FACE_ACC] = value; }
        }

        public HeadAccPartsSettings HeadAccSetting
        {
            get { return PartsSettings[(int)PARTS_TYPE.HEAD_ACC] as HeadAccPartsSettings; }
            set { PartsSettings[(int)PARTS_TYPE.HEAD_ACC] = value; }
        }

        public BackAccPartsSettings BackAccSetting
        {
            get { return PartsSettings[(int)PARTS_TYPE.BACK_ACC] as BackAccPartsSettings; }
            set { PartsSettings[(int)PARTS_TYPE.BACK_ACC] = value; }
        }

        public GameObject[] Parts = new GameObject[(int)PARTS_TYPE.MAX];
        public PartsBaseSettings[] PartsSettings = new PartsBaseSettings[(int)PARTS_TYPE.MAX];

        /// <summary>
        /// Read only by SetAnimation on its first call, so changing a hide state afterwards does
        /// not change which parts animate.
        /// </summary>
        private bool[] mIsPartsHide = new bool[(int)PARTS_TYPE.MAX];

        /// <summary>
        /// Becomes true when a body clip starts and false as soon as any collected part reaches the
        /// end threshold of a non-looping clip.
        /// </summary>
        public bool IsPlaying;

        /// <summary>
        /// Every body clip name registered by SetAnimation, in order, including repeats;
        /// CopyPartsAnimation re-registers all of them on a replacement part.
        /// </summary>
        private List<string> mAnimNameList = new List<string>();
        private List<string> mFaceAnimNameList = new List<string>();

        public GameObject GetParts(PARTS_TYPE partsType)
        {
            return Parts[(int)partsType];
        }

        public bool GetPartsHideState(PARTS_TYPE partsType)
        {
            return mIsPartsHide[(int)partsType];
        }

        public void SetPartsHideState(PARTS_TYPE partsType, bool state)
        {
            mIsPartsHide[(int)partsType] = state;
        }

        void LateUpdate()
        {
            EndCheckAnimation();
            EndCheckFaceAnimation();
        }

        /// <summary>
        /// Looping clips and parts without a state for the current name are skipped with continue,
        /// so the IsPlaying check at the end still runs for them.
        /// </summary>
        private void EndCheckAnimation()
        {
            if (mAnim != null)
            {
                if (!string.IsNullOrEmpty(mPlayAnimName))
                {
                    foreach (var anim in mAnim)
                    {
                        if (anim == null)
                            continue;

                        // The Animation indexer yields no state when no clip with that name was
                        // added to this part.
                        AnimationState animState = anim[mPlayAnimName];
                        if (animState == null)
                            continue;

                        if (animState.wrapMode == WrapMode.Loop)
                            continue;

                        if (animState.length - TIME_OFFSET <= animState.time)
                        {
                            animState.time = animState.length - TIME_OFFSET;
                            IsPlaying = false;
                        }
                    }
                }
            }

            if (!IsPlaying)
            {
                OnEndAnimationEvent.Call();
                OnEndAnimationEvent = null;
            }
        }

        /// <summary>
        /// Unlike the body check, a missing or looping face clip returns early, so
        /// OnEndFaceAnimationEvent is not fired on that frame.
        /// </summary>
        private void EndCheckFaceAnimation()
        {
            if (mFaceAnim != null)
            {
                if (!string.IsNullOrEmpty(mPlayFaceAnimName))
                {
                    AnimationState animState = mFaceAnim[mPlayFaceAnimName];
                    if (animState == null)
                        return;

                    if (animState.wrapMode == WrapMode.Loop)
                        return;

                    if (animState.length - TIME_OFFSET <= animState.time)
                    {
                        animState.time = animState.length - TIME_OFFSET;
                        IsFacePlaying = false;
                    }
                }
            }

            if (!IsFacePlaying)
            {
                OnEndFaceAnimationEvent.Call();
                OnEndFaceAnimationEvent = null;
            }
        }

        /// <summary>
        /// On the first call the parts are found by the lower-cased enum name (PARTS_TYPE.TOP is
        /// searched as "top"). The loaded model is instantiated only to read the clip of its
        /// Animation component and is destroyed at once; onCompleted runs even when no parts were
        /// collected.
        /// </summary>
        public void SetAnimation(string path, string animName, Action onCompleted)
        {
            if (mAnim == null)
            {
                mAnim = new Animation[(int)PARTS_TYPE.MAX];

                var typeList = new PARTS_TYPE[] { PARTS_TYPE.TOP, PARTS_TYPE.BOTTOM, PARTS_TYPE.SHOES, PARTS_TYPE.HAIR };
                foreach (var type in typeList)
                {
                    if (GetPartsHideState(type))
                        continue;

                    var parts = base.gameObject.transform.FindDeep(type.ToString().ToLower());
                    if (parts == null)
                        continue;

                    mAnim[(int)type] = parts.GetComponent<Animation>();
                }
            }

            Loader.LoadAsyncModel(path, loadData =>
            {
                if (mAnim != null)
                {
                    GameObject instance = loadData.Instantiate();
                    var animClip = instance.animation.clip;
                    GameObject.DestroyImmediate(instance);

                    mAnimNameList.Add(animName);

                    foreach (var anim in mAnim)
                    {
                        if (anim == null)
                            continue;

                        anim.AddClip(animClip, animName);
                    }
                }

                onCompleted.Call();
            });
        }

        /// <summary>
        /// The time argument is the start offset in seconds and is applied only when Play succeeds.
        /// A part without a state for the name returns from the method, so parts after it in
        /// PARTS_TYPE order are left as they were.
        /// </summary>
        public void PlayAnimation(string animName, float time = 0.0f)
        {
            if (mAnim == null)
                return;

            mPlayAnimName = animName;

            foreach (var anim in mAnim)
            {
                if (anim == null)
                    continue;

                var animState = anim[animName];
                if (animState == null)
                    return;

                if (anim.Play(animName))
                {
                    animState.time = time;
                    IsPlaying = true;
                }
            }
        }

        /// <summary>
        /// Unlike PlayAnimation, the start time and IsPlaying are set whether or not the cross-fade
        /// starts.
        /// </summary>
        public void CrossFadeAnimation(string animName, float fadeTime = 0.0f, float time = 0.0f)
        {
            if (mAnim == null)
                return;

            mPlayAnimName = animName;

            foreach (var anim in mAnim)
            {
                if (anim == null)
                    continue;

                var animState = anim[animName];
                if (animState == null)
                    return;

                anim.CrossFade(animName, fadeTime);
                animState.time = time;
                IsPlaying = true;
            }
        }

        /// <summary>
        /// Seeks each part that is currently playing, then runs the end check, so seeking past
        /// length minus TIME_OFFSET clamps the time and fires OnEndAnimationEvent within this call.
        /// </summary>
        public void SetAnimationTime(float time)
        {
            if (mAnim == null)
                return;

            foreach (var anim in mAnim)
            {
                if (anim == null || !anim.isPlaying)
                    continue;

                var animState = anim[mPlayAnimName];
                if (animState == null)
                    continue;

                animState.time = time;

                EndCheckAnimation();
            }
        }

        /// <summary>
        /// The face Animation is looked up under "face" only while none is cached, and the clip is
        /// added before the temporary instance is destroyed.
        /// </summary>
        public void SetFaceAnimation(string path, string animName, Action onCompleted)
        {
            if (mFaceAnim == null)
            {
                var parts = base.gameObject.transform.FindDeep(PARTS_TYPE.FACE.ToString().ToLower());
                mFaceAnim = parts.GetComponent<Animation>();
            }

            Loader.LoadAsyncModel(path, loadData =>
            {
                if (mFaceAnim != null)
                {
                    GameObject instance = loadData.Instantiate();
                    mFaceAnim.AddClip(instance.animation.clip, animName);
                    GameObject.DestroyImmediate(instance);

                    mFaceAnimNameList.Add(animName);
                }

                onCompleted.Call();
            });
        }

        /// <summary>
        /// Same flow as PlayAnimation for the single face Animation; the name is stored even when
        /// no state exists for it.
        /// </summary>
        public void PlayFaceAnimation(string animName, float time = 0.0f)
        {
            if (mFaceAnim == null)
                return;

            mPlayFaceAnimName = animName;

            var animState = mFaceAnim[mPlayFaceAnimName];
            if (animState == null)
                return;

            if (mFaceAnim.Play(animName))
            {
                animState.time = time;
                IsFacePlaying = true;
            }
        }

        public void CrossFadeFaceAnimation(string animName, float fadeTime = 0.0f, float time = 0.0f)
        {
            if (mFaceAnim == null)
                return;

            mPlayFaceAnimName = animName;

            var animState = mFaceAnim[mPlayFaceAnimName];
            if (animState == null)
                return;

            mFaceAnim.CrossFade(animName, fadeTime);
            animState.time = time;
            IsFacePlaying = true;
        }

        /// <summary>
        /// Does nothing unless the face Animation is playing; a seek past the end threshold fires
        /// OnEndFaceAnimationEvent right away.
        /// </summary>
        public void SetFaceAnimationTime(float time)
        {
            if (mFaceAnim == null)
                return;

            if (!mFaceAnim.isPlaying)
                return;

            var animState = mFaceAnim[mPlayFaceAnimName];
            if (animState == null)
                return;

            animState.time = time;

            EndCheckFaceAnimation();
        }

        public bool IsFacePlaying;

        /// <summary>
        /// Adds a "shadow" child 0.001 above the avatar's origin holding two copies of the prefab,
        /// each tracking one toe bone through its LiveCharacterShadow component. The copies sit at
        /// 0.0001 and 0.0002, so they are not coplanar. Nothing is created when either toe bone is
        /// missing.
        /// </summary>
        public static void SetShadow(CharaAvatar avatar, GameObject shadowPrefab)
        {
            if (avatar == null || shadowPrefab == null)
                return;

            var footL = avatar.FindDeepWithLog("Bone_LeftToeBase");
            var footR = avatar.FindDeepWithLog("Bone_RightToeBase");
            if (footL == null || footR == null)
                return;

            var shadowObj = new GameObject("shadow");
            shadowObj.SetParent(avatar);
            shadowObj.SetLocalPosition(0, 0.001f, 0);
            shadowObj.SetLocalScale(Vector3.one);

            var shadowFootL = shadowPrefab.Instantiate();
            var shadowFootR = shadowPrefab.Instantiate();

            shadowFootL.SetParent(shadowObj);
            shadowFootL.SetLocalPosition(new Vector3(0, 0.0001f, 0));

            shadowFootR.SetParent(shadowObj);
            shadowFootR.SetLocalPosition(new Vector3(0, 0.0002f, 0));

            shadowFootL.GetComponent<LiveCharacterShadow>().Target = footL.gameObject;
            shadowFootR.GetComponent<LiveCharacterShadow>().Target = footR.gameObject;
        }

        /// <summary>
        /// If no part of this type exists yet, the TOP part serves as the template for parent,
        /// scale, position, rotation and layer, and the check below keeps that TOP from being
        /// destroyed.
        /// </summary>
        public void ChangeParts(PARTS_TYPE type, GameObject parts)
        {
            GameObject oldParts = GetParts(type);
            if (oldParts == null)
            {
                oldParts = GetParts(PARTS_TYPE.TOP);
            }

            parts.SetParent(oldParts.GetParent());
            parts.SetLocalScale(oldParts.GetLocalScale());
            parts.SetLocalPosition(oldParts.GetLocalPosition());
            parts.SetLocalEulerAngle(oldParts.GetLocalEulerAngles());
            parts.SetLayerRecursively(oldParts.layer);

            switch (type)
            {
                case PARTS_TYPE.TOP:
                    CopyPartsAnimation(oldParts, parts, type);

                    // The face hangs under the top's head bone, so it must move to the new top's
                    // "Bone_Head" before the old top is destroyed, or DestroyImmediate would take
                    // the face with it.
                    Parts[(int)PARTS_TYPE.FACE].SetParent(parts.FindDeepWithLog("Bone_Head", true));
                    Parts[(int)PARTS_TYPE.FACE].SetLocalPosition(Vector3.zero);
                    Parts[(int)PARTS_TYPE.FACE].SetLocalEulerAngle(Vector3.zero);
                    break;
                case PARTS_TYPE.BOTTOM:
                case PARTS_TYPE.HAIR:
                case PARTS_TYPE.SHOES:
                    CopyPartsAnimation(oldParts, parts, type);
                    break;
                case PARTS_TYPE.FACE:
                    ChangeFaceParts(oldParts, parts);
                    break;
                case PARTS_TYPE.FACE_ACC:
                case PARTS_TYPE.HEAD_ACC:
                case PARTS_TYPE.BACK_ACC:
                    break;
                default:
                    break;
            }

            // Checks the slot itself rather than oldParts, so a borrowed TOP template survives.
            if (GetParts(type) != null)
            {
                GameObject.DestroyImmediate(oldParts);
            }

            Parts[(int)type] = parts;
        }

        /// <summary>
        /// No-op until SetAnimation has run. Copies every registered clip by name from the old
        /// part's Animation, takes over its mAnim slot, and, once any body clip has been played,
        /// restarts that clip on the new part at the old part's current time so both stay in step.
        /// Both parts need an Animation component.
        /// </summary>
        private void CopyPartsAnimation(GameObject oldParts, GameObject newParts, PARTS_TYPE type)
        {
            if (mAnim == null)
                return;

            int partsType = (int)type;

            Animation oldAnim = oldParts.GetComponent<Animation>();
            Animation newAnim = newParts.GetComponent<Animation>();

            int listNum = mAnimNameList.Count;
            for (int i = 0; i < listNum; ++i)
            {
                newAnim.AddClip(oldAnim.GetClip(mAnimNameList[i]), mAnimNameList[i]);
            }

            mAnim[partsType] = newAnim;

            if (mPlayAnimName != null)
            {
                newAnim.Play(mPlayAnimName);
                var animState = newAnim[mPlayAnimName];
                animState.time = oldAnim[mPlayAnimName].time;
            }
        }

        /// <summary>
        /// Clips are copied from mFaceAnim, not from oldParts. With no face clip registered the
        /// loop is empty, and the play-name check below is skipped because mPlayFaceAnimName is
        /// only set once mFaceAnim exists.
        /// </summary>
        private void ChangeFaceParts(GameObject oldParts, GameObject newParts)
        {
            Animation newAnim = newParts.GetComponent<Animation>();

            int listNum = mFaceAnimNameList.Count;
            for (int i = 0; i < listNum; ++i)
            {
                newAnim.AddClip(mFaceAnim.GetClip(mFaceAnimNameList[i]), mFaceAnimNameList[i]);
            }

            Animation oldAnim = mFaceAnim;
            mFaceAnim = newAnim;

            if (mPlayFaceAnimName != null)
            {
                newAnim.Play(mPlayFaceAnimName);
                var animState = newAnim[mPlayFaceAnimName];
                animState.time = oldAnim[mPlayFaceAnimName].time;
            }

            // Overrides the pose copied from the old face in ChangeParts, placing the new face at
            // the origin of its parent.
            newParts.SetLocalPosition(Vector3.zero);
            newParts.SetLocalEulerAngle(Vector3.zero);
        }

        /// <summary>
        /// Fills avatarParam at the integer values of POSITION_1 through POSITION_3, so the array
        /// must reach POSITION_3's value; positions without character data in the selected deck
        /// keep their previous entries.
        /// </summary>
        public static void InitAvatarParam(int selectedDeckId, CharaAvatarParam[] avatarParam)
        {
            for (int i = (int)POSITION_TYPE.POSITION_1; i <= (int)POSITION_TYPE.POSITION_3; ++i)
            {
                POSITION_TYPE position = (POSITION_TYPE)i;
                List<DeckData> decks = CostumeDeckListManager.DeckList.List;
                DeckCharData charData = DeckDataExtensions.GetDeckCharData(decks, selectedDeckId, position);
                if (charData == null)
                    continue;

                CostumeDataWithMst[] costumeList = charData.GetCostumeList();
                int charId = charData.CharId;
                COSTUME_TYPE[] costumeTypeList = CostumeTypeUtils.List;

                Dictionary<COSTUME_TYPE, PartsData> partsDic = new Dictionary<COSTUME_TYPE, PartsData>();

                // Costume types with no equipped costume or no master data map to null parts data.
                for (int j = 0; j < costumeTypeList.Length; ++j)
                {
                    CostumeDataWithMst data = costumeList.FindAtCostumeType(costumeTypeList[j]);
                    CostumeMst mst = (data != null) ? data.CostumeMst : null;
                    partsDic[costumeTypeList[j]] = (mst != null) ? mst.ToPartsData() : null;
                }

                DeckData deckData = DeckDataExtensions.FindAtDeckId(decks, selectedDeckId);
                CostumeDataWithMst accentCostume = deckData.FindAccentCostumeData();

                // The face slot always gets the same fixed PartsData rather than one from the
                // deck, and the attribute comes from the deck's accent costume.
                CharaAvatarParam param = new CharaAvatarParam
                (
                    charId,
                    accentCostume.AttributeType,
                    partsDic[COSTUME_TYPE.TOP],
                    partsDic[COSTUME_TYPE.BOTTOM],
                    new PartsData(10000100, 0),
                    partsDic[COSTUME_TYPE.HAIR],
                    partsDic[COSTUME_TYPE.SHOE],
                    partsDic[COSTUME_TYPE.FACEACC],
                    partsDic[COSTUME_TYPE.HEADACC],
                    partsDic[COSTUME_TYPE.BACKACC]
                );

                avatarParam[i] = param;
            }
        }
    }
}

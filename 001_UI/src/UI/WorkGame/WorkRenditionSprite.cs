/*
 * Builds and drives the animated scene for a work mini-game: idol sprites with their textures, one
 * background shadow sprite, three telops (start, time-up, speed-up) and a countdown. Create loads
 * everything in three phases on a task list: textures first, then idol animations, then the
 * shadow, telop and countdown sprites. When all three finish, it applies textures and positions
 * and calls the caller's callback. After that, the public Play, End, Pause, FrameIn and CountDown
 * methods show, hide and replay the stored sprites. Shadows and idols are cloned under a back root
 * and telops and the countdown under a front root, so front sprites draw over back ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using UnityEngine;
using LordaNia;
using SydeRel;

namespace UI.WorkGame
{
    public sealed class WorkRenditionSprite
    {
        private const float ADJUSTED_POSITION_VALUE = 0.25f;

        //アイドルID
        private const int CENTER_IDOL = 0;
        private const int LEFT_IDOL = 1;
        private const int RIGHT_IDOL = 2;

        //LWFの重なり順インデックス
        private const int LAYER_FRONT = 0;
        private const int LAYER_BACK = 1;

        //SE変更のため、キューの先頭から順番に従っている
        private const int TELOP_START = 0;
        private const int TELOP_TIMEUP = 1;
        private const int TELOP_SPEEDUP = 2;

        //ファイルパス/オブジェクト名
        private const string PATH_LWF = "2D/LWF/Work/";
        private const string TARGET_MOB = "Mob";
        private const string TARGET_IDOL = "Character";
        private const string LABEL_END_EVENT = "EndEvent";
        private const string LABEL_START = "Label_Start";

        /// <summary>
        /// レンダリング を保持するディクショナリ
        /// </summary>
        private Dictionary<uint, LWFBase> mIdolSpriteTable;

        /// <summary>
        /// 影 を保持するリスト
        /// </summary>
        private List<LWFBase> mShadowSpriteList;

        /// <summary>
        /// 入退場 を保持するリスト
        /// </summary>
        private List<LWFBase> mTelopList;

        /// <summary>
        /// 3・2・1・はじめ を保持するオブジェクト
        /// </summary>
        private LWFBase mCountDownSprite;

        /// <summary>
        /// テクスチャリソースを保存するディクショナリ
        /// </summary>
        private Dictionary<uint, Texture2D> mIdolTextureTable;

        /// <summary>
        /// 影・レンダリングなどのベースになるオブジェクト
        /// </summary>
        private GameObject mBaseLwfObject;

        /// <summary>
        /// 影・レンダリングを背面レイヤーに配置するためのルート
        /// </summary>
        private Transform mBackRootTrans;

        /// <summary>
        /// 入退場・3・2・1・はじめを前面レイヤーに配置するためのルート
        /// </summary>
        private Transform mFrontRootTrans;

        /// <summary>
        /// レンダリングするアイドルIDの配列
        /// </summary>
        private uint[] mIdolIds;

        /// <summary>
        /// Position row matched by the business type and the work character type. GetWorkPath and
        /// GetIdolPositionArray check it for null: the first then yields an empty path and the
        /// second returns no positions, so SetIdolPosition leaves the idols where they are.
        /// </summary>
        private BusinessPositionMst mMiniMst;

        /// <summary>
        /// 生成した数をカウントするメンバ
        /// ロード完了の際に0に-&gt;次のステップで+1していく
        /// </summary>
        private int mCreatCount;

        /// <summary>
        /// The constructor only allocates containers and looks up scene objects, so the scene must
        /// already contain LwfObject and the WorkRenditionUIRoot children before this class is
        /// built.
        /// </summary>
        public WorkRenditionSprite()
        {
            Init();
        }

        /// <summary>
        /// テクスチャーリソースのロード<br/>
        /// アイドルアクションデータのロード<br/>
        /// 影アクションデータのロード<br/>
        /// それぞれ、終了したら呼び出し元に通知する
        /// </summary>
        public void Create(BusinessMst mst, uint[] ids, Action onLoadCompleted)
        {
            // The match is chosen before anything is queued because GetWorkPath and the load
            // callbacks all read mMiniMst.
            mMiniMst = BusinessPositionTable.Items
                 .Find(c => c.BusinessType == mst.BusinessType &&
                            c.WorkCharType == mst.WorkCharType);
            
            // The three phases added to task run in the order they are added. Its OnCompleted runs
            // only after the last phase calls end, so textures and positions are applied once
            // every sprite exists.
            var task = new SyncTaskList();
            mIdolIds = ids;

            AsyncTaskList asyncTasks = new AsyncTaskList();

            //テクスチャリソースの読み込み
            {
                task.AddTask(end =>
                {
                    // The loop variable i is not used. Each queued task reads the shared counter
                    // when it runs and then increments it, so the nth task to run loads the
                    // texture for mIdolIds[n].
                    Array.ForEach(ids, i => asyncTasks.AddTask(next =>
                    {
                        uint id = GetIdolId(mCreatCount);
                        LoadIdolTexture(id, next);
                        mCreatCount++;
                    }));

                    asyncTasks.OnCompleted = () =>
                    {
                        // The counter goes back to zero so that the idol-sprite phase walks
                        // mIdolIds again from index 0.
                        mCreatCount = 0;
                        end();
                    };

                    asyncTasks.Start();
                });
            }

            //アイドルアクションデータのロード
            {
                task.AddTask(end =>
                {
                    // A fresh list is needed because the previous one has already run its tasks
                    // and OnCompleted; the texture phase's closure still points at the variable,
                    // but that phase is finished.
                    asyncTasks = new AsyncTaskList();

                    Array.ForEach(ids, i => asyncTasks.AddTask(next =>
                    {
                        uint id = GetIdolId(mCreatCount);
                        GameObject obj = CreateLwfObject();
                        LoadIdolSprite(obj, GetWorkPath(TARGET_IDOL), id, next);
                        mCreatCount++;
                    }));

                    asyncTasks.OnCompleted = () =>
                    {
                        mCreatCount = 0;
                        end();
                    };

                    asyncTasks.Start();
                });

            }

            //影アクションデータのロード
            {
                // This phase loads one shadow, three telops in TELOP_START, TELOP_TIMEUP,
                // TELOP_SPEEDUP order, and the countdown. mTelopList is filled by load callbacks,
                // so indexing it by the TELOP constants relies on the loads completing in this
                // order.
                task.AddTask(end =>
                {
                    asyncTasks = new AsyncTaskList();
                    asyncTasks.AddTask(next =>
                    {
                        GameObject backObj = CreateLwfObject();
                        LoadShadowSprite(backObj, GetWorkPath(TARGET_MOB), next, LAYER_BACK);
                    });
                    asyncTasks.AddTask(next =>
                    {
                        GameObject frontObj = CreateLwfObject(true);
                        LoadTelopSprite(frontObj, next, TELOP_START);
                    });

                    asyncTasks.AddTask(next =>
                    {
                        GameObject frontObj = CreateLwfObject(true);
                        LoadTelopSprite(frontObj, next, TELOP_TIMEUP);
                    });

                    asyncTasks.AddTask(next =>
                    {
                        GameObject frontObj = CreateLwfObject(true);
                        LoadTelopSprite(frontObj, next, TELOP_SPEEDUP);
                    });

                    asyncTasks.AddTask(next =>
                    {
                        GameObject frontObj = CreateLwfObject(true);
                        LoadCountDownSprite(frontObj, next);
                    });

                    asyncTasks.OnCompleted = () =>
                    {
                        end();
                    };

                    asyncTasks.Start();
                });
            }

            task.OnCompleted = () =>
            {
                // The template object is hidden once cloning is done, so only the clones stay
                // visible in the scene.
                mBaseLwfObject.SetActive(false);

                //テクスチャの貼り付け
                SetIdolTexture();
                //座標設定
                SetIdolPosition();
                SetShadowPosition();

                onLoadCompleted();
            };

            task.Start();
        }

        /// <summary>
        /// The SE starts right after the telop begins playing; the end callback fires later, when
        /// the animation reaches its EndEvent label.
        /// </summary>
        public void FrameInStartTelop(Action end)
        {
            FrameInTelop(TELOP_START, end);
            SoundManager.PlaySe(SEType.MINIGAME_START);
        }

        public void FrameInTimeupTelop(Action end)
        {
            FrameInTelop(TELOP_TIMEUP, end);
            SoundManager.PlaySe(SEType.MINIGAME_TIMEUP);
        }

        public void FrameInSpeedupTelop(Action end)
        {
            //デフォルトの座標ではノーツが見えるため、補正をかける
            mTelopList[TELOP_SPEEDUP].GameObject.transform.SetPosition(Vector2.zero);

            FrameInTelop(TELOP_SPEEDUP, end);
            SoundManager.PlaySe(SEType.MINIGAME_CUTIN);
        }

        /// <summary>
        /// index is zero-based: 0 plays Label_1_Start and 4 plays Label_5_Start. Index 5 or more,
        /// or a countdown that never loaded, returns without playing anything.
        /// </summary>
        public void StartCountDown(int index)
        {
            if (mCountDownSprite == null)
            {
                return;
            }
            string[] countDownLabel = new string[]
            {
                "Label_1_Start",
                "Label_2_Start",
                "Label_3_Start",
                "Label_4_Start",
                "Label_5_Start",
            };

            if (index >= countDownLabel.Length)
            {
                return;
            }

            mCountDownSprite.SetActive(true);
            mCountDownSprite.Play(countDownLabel[index], false);
            SoundManager.PlaySe(SEType.MINIGAME_CDOWN);
        }

        /// <summary>
        /// Idols play their default animation. Each shadow plays a label built from the row's
        /// WorkCharType, so the shadow's LWF data must contain Label_&lt;Type&gt;_Front_Start.
        /// </summary>
        public void PlayRendition()
        {
            //アイドル
            foreach (var sprite in mIdolSpriteTable)
            {
                sprite.Value.SetActive(true);
                sprite.Value.Play();
            }

            //影
            foreach (var sprite in mShadowSpriteList)
            {
                // Example: a WorkCharType that converts to Foo gives the label
                // Label_Foo_Front_Start.
                var shadowName = mMiniMst.WorkCharType.ToUpperCamel();

                string label = "Label_{0}_Front_Start".FormatWith(shadowName);

                sprite.SetActive(true);
                sprite.Play(label, false);
            }
        }

        /// <summary>
        /// Idols and shadows are stopped and hidden, but telops and the countdown are left as they
        /// are. PlayRendition can show the same sprites again.
        /// </summary>
        public void EndRendition()
        {
            foreach (var sprite in mIdolSpriteTable)
            {
                sprite.Value.Stop();
                sprite.Value.SetActive(false);
            }
            foreach (var sprite in mShadowSpriteList)
            {
                sprite.SetActive(false);
                sprite.Stop();
            }
        }

        /// <summary>
        /// true pauses and false resumes every idol, shadow, telop and the countdown, if it was
        /// loaded. This way a paused game freezes any telop that is in the middle of playing.
        /// </summary>
        public void PauseRendition(bool flg)
        {
            if (flg)
            {
                foreach (var sprite in mIdolSpriteTable)
                {
                    sprite.Value.Pause();
                }
                foreach (var sprite in mShadowSpriteList)
                {
                    sprite.Pause();
                }
                foreach (var sprite in mTelopList)
                {
                    sprite.Pause();
                }
                if (mCountDownSprite != null)
                {
                    mCountDownSprite.Pause();
                }
            }
            else
            {
                foreach (var sprite in mIdolSpriteTable)
                {
                    sprite.Value.Resume();
                }
                foreach (var sprite in mShadowSpriteList)
                {
                    sprite.Resume();
                }
                foreach (var sprite in mTelopList)
                {
                    sprite.Resume();
                }
                if (mCountDownSprite != null)
                {
                    mCountDownSprite.Resume();
                }
            }
        }

        /// <summary>
        /// index selects from the ids passed to Create. An out-of-range index becomes id 0, and the
        /// ContainsKey check then skips playback unless 0 is itself a loaded id. The judge type is
        /// converted into a label name, for example Label_&lt;Judge&gt;_Start. The sprite's
        /// EndEvent handler sends it back to Label_Start afterwards.
        /// </summary>
        public void PlayIdolAction(JUDGE_TYPE type, int index = 0)
        {
            uint id = GetIdolId(index);
            if (mIdolSpriteTable.ContainsKey(id) == false)
            {
                return;
            }
            LWFBase sprite = mIdolSpriteTable[id];
            string label = "Label_{0}_Start".FormatWith(type.ToUpperCamel());

            sprite.Play(label, false);
        }

        public void PlayShadowAction(UI.RhythmGame.MARKER_TYPE type)
        {
            if (type == RhythmGame.MARKER_TYPE.SIZEOF)
            {
                return;
            }
        }

        /// <summary>
        /// 破棄するとき
        /// </summary>
        public void MyDestroy()
        {
            //リソースの開放
            mIdolSpriteTable.Clear();
            mIdolTextureTable.Clear();
            mIdolIds.Clear();
        }

        /// <summary>
        /// Containers are created here, before Create runs, so the Pause and End methods can loop
        /// over empty collections even if Create was never called.
        /// </summary>
        private void Init()
        {
            mIdolSpriteTable = new Dictionary<uint, LWFBase>();
            mIdolTextureTable = new Dictionary<uint, Texture2D>();
            mShadowSpriteList = new List<LWFBase>();
            mTelopList = new List<LWFBase>();
            mCountDownSprite = null;
            //ロード済みのオブジェクトを取得する
            mBaseLwfObject = GameObjectUtils.FindWithLog("LwfObject");
            GameObject root;
            root = GameObjectUtils.FindWithLog("WorkRenditionUIRoot/Back");
            if (root != null) { mBackRootTrans = root.transform; }
            root = GameObjectUtils.FindWithLog("WorkRenditionUIRoot/Front");
            if (root != null) { mFrontRootTrans = root.transform; }

        }

        /// <summary>
        /// Each idol sprite gets the texture stored under the same id. An idol whose texture failed
        /// to load keeps the texture from its LWF data.
        /// </summary>
        private void SetIdolTexture()
        {
            //リソースの貼り付け
            foreach (var pair in mIdolSpriteTable)
            {
                uint id = pair.Key;
                if (mIdolTextureTable.ContainsKey(id) == false)
                {
                    continue;
                }

                pair.Value.SetTexture(mIdolTextureTable[id]);
            }
        }

        /// <summary>
        /// Positions are assigned in the dictionary's enumeration order: the first entry gets the
        /// center position, the second the left, and the third the right. Any entries after the
        /// third keep the position they had when cloned.
        /// </summary>
        private void SetIdolPosition()
        {
            Vector2[] posArray = GetIdolPositionArray();

            if (posArray == null)
            {
                return;
            }

            int i = 0;
            foreach (var pair in mIdolSpriteTable)
            {
                pair.Value.GameObject.transform.localPosition = posArray[i];
                ++i;
                if (i >= posArray.Length)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// アイドルの座標配列を取得する
        /// </summary>
        private Vector2[] GetIdolPositionArray()
        {
            if (mMiniMst == null)
            {
                return null;
            }

            // The size is three to match CENTER_IDOL, LEFT_IDOL and RIGHT_IDOL. The table
            // coordinates are converted into LWF space before they are used as local positions.
            Vector2[] posArray = new Vector2[3];
            posArray[CENTER_IDOL] = LWFBase.ToLwfPosition(new Vector2(mMiniMst.CenterX, mMiniMst.CenterY));
            posArray[LEFT_IDOL] = LWFBase.ToLwfPosition(new Vector2(mMiniMst.LeftX, mMiniMst.LeftY));
            posArray[RIGHT_IDOL] = LWFBase.ToLwfPosition(new Vector2(mMiniMst.RightX, mMiniMst.RightY));

            return posArray;
        }

        /// <summary>
        /// Each shadow is placed at the LWF origin, and its z is lowered by one more than the one
        /// before. The first shadow therefore sits at z-1 and a second one at z-2. layerValue has
        /// entries for at most two shadows.
        /// </summary>
        private void SetShadowPosition()
        {
            //重なり順調整
            float[] layerValue = new float[] { -1f, -1f };
            Vector3 pos = LWFBase.ToLwfPosition(Vector2.zero);

            for (int i = 0; i < mShadowSpriteList.Count; ++i)
            {
                pos.z += layerValue[i];
                mShadowSpriteList[i].GameObject.transform.localPosition = pos;
            }
            
        }

        /// <summary>
        /// The texture path is the idol work path followed by _texture_ and the character's folder
        /// name. A null texture is skipped, but end is still called so that the texture phase can
        /// finish. A repeated id keeps the texture that arrived first.
        /// </summary>
        private void LoadIdolTexture(uint id, Action end)
        {
            string filePath = GetWorkPath(TARGET_IDOL);
            var mst = CharTable.Find((int)id);
            string texturePath = filePath + "_texture_" + mst.FolderName;

            Loader.LoadTexture2D(texturePath, tex =>
            {
                if (tex != null)
                {
                    if (mIdolTextureTable.ContainsKey(id) == false)
                    {
                        mIdolTextureTable.Add(id, tex);
                    }
                }

                end();
            });
        }

        private void LoadIdolSprite(GameObject obj, uint id, Action end)
        {
            obj.name = "IdolSprite_" + id;
            Work_Exchange_Meeting_Character.Load(obj, s =>
            {
                if (s != null)
                {
                    s.mEndEvent = () =>
                    {
                        s.LabelStart(mMiniMst.BusinessType.ToUpperCamel(), false);
                    };
                    s.SetActive(false);
                    mIdolSpriteTable.Add(id, s);
                }

                end();
            });
        }

        /// <summary>
        /// The EndEvent handler is registered without waiting for the load to finish. Each time the
        /// animation reaches EndEvent it jumps back to Label_Start, so an idol loops its start
        /// animation between judge actions. Sprites are hidden until PlayRendition.
        /// </summary>
        private void LoadIdolSprite(GameObject obj, string path, uint id, Action end)
        {
            obj.name = "IdolSprite_" + id;
            LwfUI ui = obj.GetComponentWithLog<LwfUI>();
            LWFBase sprite = new LWFBase(ui);
            sprite.Load(path, () =>
            {
                sprite.SetActive(false);
                mIdolSpriteTable.Add(id, sprite);
                end();
            });

            sprite.SetEvent(LABEL_END_EVENT, () =>
            {
                sprite.Play(LABEL_START, false);
            });
        }

        /// <summary>
        /// A missing clone or an empty path (no position row) still calls end, so the phase does
        /// not stall. The sprite is added to the list at once, before its load callback runs.
        /// </summary>
        private void LoadShadowSprite(GameObject obj, string path, Action end, int index)
        {
            if (obj == null || path.IsNullOrEmpty())
            {
                end();
                return;
            }

            obj.name = "Shadow_" + index;
            LwfUI ui = obj.GetComponentWithLog<LwfUI>();
            LWFBase sprite = new LWFBase(ui);
            sprite.Load(path, () =>
            {
                end();
                sprite.SetActive(false);
            });

            mShadowSpriteList.Add(sprite);
        }

        /// <summary>
        /// A telop that is already showing is stopped and hidden first, so a repeated call restarts
        /// it from the beginning. SetEvent is called on every play, so end goes to the caller of
        /// the latest play. The telop hides itself when it reaches EndEvent.
        /// </summary>
        private void FrameInTelop(int index, Action end)
        {
            LWFBase sprite = mTelopList[index];

            if (sprite.IsActive)
            {
                sprite.Stop();
                sprite.SetActive(false);
            }

            sprite.SetActive(true);
            sprite.SetEvent(LABEL_END_EVENT, () =>
            {
                sprite.SetActive(false);
                end();
            });

            sprite.Play();
        }

        /// <summary>
        /// index follows the TELOP constants: 0 loads the start telop, 1 the time-up telop and 2
        /// the speed-up telop. Any other value loads nothing and never calls end. Loaded telops are
        /// hidden and centered at the LWF origin until FrameInTelop shows them.
        /// </summary>
        private void LoadTelopSprite(GameObject obj, Action end, int index)
        {
            if (obj == null)
            {
                return;
            }

            obj.name = "Telop_" + index;
            Action<LWFBase> Func = s =>
            {
                if (s != null)
                {
                    s.SetActive(false);
                    var pos = LWFBase.ToLwfPosition(Vector2.zero);
                    s.GameObject.transform.localPosition = pos;
                    mTelopList.Add(s);
                }

                end();
            };
            switch (index)
            {
                case 0:
                    //Start
                    Work_Start.Load(obj, s =>
                    {
                        Func(s);
                    });
                    break;
                case 1:
                    //Time_Up
                    Work_Time_Up.Load(obj, s =>
                    {
                        Func(s);
                    });
                    break;
                case 2:
                    //Speed_Up
                    Work_Speed_Up.Load(obj, s =>
                    {
                        Func(s);
                    });
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The countdown loads through the clone's LwfUI component. It is centered and hidden, and
        /// it is assigned to mCountDownSprite only when the load succeeds. StartCountDown and
        /// PauseRendition check that field for null.
        /// </summary>
        private void LoadCountDownSprite(GameObject obj, Action end)
        {
            if (obj == null)
            {
                return;
            }
            obj.name = "CountDown";
            LwfUI ui = obj.GetComponentWithLog<LwfUI>();
            Work_Count_Down.Load(ui, s =>
            {
                if (s != null)
                {
                    mCountDownSprite = s;
                    var pos = LWFBase.ToLwfPosition(Vector2.zero);
                    s.GameObject.transform.localPosition = pos;
                    s.SetActive(false);
                }

                end();
            });
        }

        /// <summary>
        /// Example: a BusinessType whose name is FOO_BAR and the target Character give
        /// 2D/LWF/Work/Work_Foo_Bar_Character.lwfdata/Work_Foo_Bar_Character.
        /// </summary>
        private string GetWorkPath(string target)
        {
            if (mMiniMst == null)
            {
                return string.Empty;
            }
            string type = mMiniMst.BusinessType.ToString();
            type = ToPath(type);
            string bname = "Work_" + type + "_" + target;
            string path = bname + ".lwfdata/" + bname;
            return PATH_LWF + path;
        }

        /// <summary>
        /// A negative or too-large index gives 0 instead of throwing, so callers must treat 0 as
        /// "no idol".
        /// </summary>
        private uint GetIdolId(int index)
        {
            if (index < 0 || index >= mIdolIds.Length)
            {
                return 0;
            }
            return mIdolIds[index];
        }

        /// <summary>
        /// Each call clones the template LWF object. Front clones get layer 13 and go under the
        /// front root; back clones get layer 12 and go under the back root. The method returns null
        /// when the template was not found, and the loaders check for that.
        /// </summary>
        private GameObject CreateLwfObject(bool isFront = false)
        {
            if (mBaseLwfObject == null)
            {
                return null;
            }

            GameObject obj = MonoBehaviour.Instantiate(mBaseLwfObject) as GameObject;

            if (isFront)
            {
                obj.layer = 13;
                obj.transform.parent = mFrontRootTrans;
            }
            else
            {
                obj.layer = 12;
                obj.transform.parent = mBackRootTrans;
            }

            return obj;
        }

        /// <summary>
        /// The text is split on underscores, with empty pieces dropped. Each piece is given an
        /// uppercase first letter and lowercase remaining letters, then the pieces are joined with
        /// single underscores. Example: ABC__dEF becomes Abc_Def. Null or empty input is returned
        /// unchanged.
        /// </summary>
        private static string ToPath(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }

            string[] array = str
                .Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => char.ToUpperInvariant(s[0]) + s.ToLower().Substring(1, s.Length - 1))
                .ToArray();

            return string.Join("_", array);
        }
    }
}

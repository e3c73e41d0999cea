/*
 * Holds the arcade monitor-set configuration: a fixed table of ten MonitorSetData entries, each
 * pairing a picture with a cut-in, camera pattern, effect and character position type.
 * MonitorSetData resolves ids through the master tables and the picture list, adjusts its settings
 * when the picture isn't found, and converts to and from SerializableMonitorSetData for saving.
 * ArcadeManager's static constructor fills the table with defaults, and Set and Random overwrite
 * it. Further static helpers queue the data requests needed before the arcade top screen and load
 * stage banner textures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;
using UI.Arcade;

namespace UI
{

    /// <summary>
    /// Property bag for saving. It keeps only the ids and the position type, not the master rows;
    /// MonitorSetData looks the rows up again when rebuilt from it.
    /// </summary>
    [Serializable]
    public sealed class SerializableMonitorSetData
    {
        public SerializableMonitorSetData()
        {
        }

        public SerializableMonitorSetData(int number, uint pictureUniqId, int pictureCutInId,
            int cameraPatternId,
            int pictureEffectId, POSITION_TYPE positionType)
        {
            mNumber = number;
            mPictureUniqId = pictureUniqId;
            mPositionType = positionType;
            mPictureCutInId = pictureCutInId;
            mCameraPatternId = cameraPatternId;
            mPictureEffectId = pictureEffectId;
        }

        public int mNumber { get; set; }
        public uint mPictureUniqId { get; set; }
        public int mPictureCutInId { get; set; }
        public int mCameraPatternId { get; set; }
        public int mPictureEffectId { get; set; }
        public POSITION_TYPE mPositionType { get; set; }
    }

    public sealed class MonitorSetData
    {
        public readonly int mNumber;
        public readonly uint mPictureUniqId;
        public readonly int mPictureCutInId;
        public readonly int mCameraPatternId;
        public readonly int mPictureEffectId;
        public readonly POSITION_TYPE mPositionType;

        public readonly PictureDataWithMst mPictureDataWithMst;
        public readonly PictureCutInMst mPictureCutInMst;
        public readonly PictureEffectMst mPictureEffectMst;
        public readonly CameraPatternMst mCameraPatternMst;
        public readonly SWITCH_CAMERA_TYPE mCameraType;

        /// <summary>
        /// Resolves each id through its master table before handing the rows to the row-based
        /// constructor.
        /// </summary>
        public MonitorSetData(int number, uint pictureUniqId, int pictureCutInId,
            int cameraPatternId, int pictureEffectId,
            POSITION_TYPE positionType)
            : this(number, pictureUniqId,
                PictureCutInTable.Find(pictureCutInId),
                CameraPatternTable.Find(cameraPatternId), PictureEffectTable.Find(pictureEffectId),
                positionType)
        {
        }

        public MonitorSetData(int number, uint pictureUniqId, PictureCutInMst pictureCutInMst,
            CameraPatternMst cameraPatternMst, PictureEffectMst pictureEffectMst,
            POSITION_TYPE positionType)
        {
            mNumber = number;
            mPictureUniqId = pictureUniqId;
            mPositionType = positionType;
            mPictureCutInMst = pictureCutInMst;
            mPictureEffectMst = pictureEffectMst;
            mCameraPatternMst = cameraPatternMst;

            // The id fields are read back from the rows passed in, so in this constructor they
            // always match the referenced masters.
            mPictureDataWithMst = PictureListManager.Find(pictureUniqId);
            mPictureCutInId = pictureCutInMst.PictureCutinId;
            mPictureEffectId = pictureEffectMst.PictureEffectId;
            mCameraPatternId = cameraPatternMst.CameraPatternId;
            mCameraType = mCameraPatternMst.CameraType;

            // When no picture is found, the uniq id is reset to 0, which makes IsValidatePicture
            // false. The position type is then replaced by the first one the camera pattern
            // permits, unless ContainsAny reports it as allowed; this needs CanUsePositionTypeList
            // to be non-empty.
            if (mPictureDataWithMst == null)
            {
                mPictureUniqId = 0;
                var canUsePositionTypeList = mCameraPatternMst.CanUsePositionTypeList;
                if (!mPositionType.ContainsAny(canUsePositionTypeList))
                    mPositionType = canUsePositionTypeList[0];
            }
        }

        /// <summary>
        /// Rebuilds from saved data, so ids from a save are checked again against the current
        /// tables and picture list.
        /// </summary>
        public MonitorSetData(SerializableMonitorSetData data)
            : this(data.mNumber, data.mPictureUniqId, data.mPictureCutInId,
                data.mCameraPatternId, data.mPictureEffectId, data.mPositionType)
        {
        }


        /// <summary>
        /// Read only when IsValidatePicture is true, because otherwise the constructor found no
        /// picture and the resolved picture is null.
        /// </summary>
        public int PictureId
        {
            get { return mPictureDataWithMst.PictureId; }
        }

        public bool IsValidatePicture
        {
            get { return mPictureUniqId != 0; }
        }

        public bool IsInvalidatePicture
        {
            get { return !IsValidatePicture; }
        }

        /// <summary>
        /// A set counts as picture-only when its position type holds SIZEOF.
        /// </summary>
        public bool IsOnlyPicture
        {
            get { return mPositionType == POSITION_TYPE.SIZEOF; }
        }

        public bool IsNotOnlyPicture
        {
            get { return !IsOnlyPicture; }
        }

        /// <summary>
        /// Matches by reference rather than by id, so only a row object taken from
        /// PictureCutInTable.Items is found. The same holds for the next two properties.
        /// </summary>
        public int PictureCutInIndex
        {
            get { return PictureCutInTable.Items.FindIndex(c => ReferenceEquals(c, mPictureCutInMst)); }
        }

        public int PictureEffectIndex
        {
            get { return PictureEffectTable.Items.FindIndex(c => ReferenceEquals(c, mPictureEffectMst)); }
        }

        public int CameraPatternIndex
        {
            get { return CameraPatternTable.Items.FindIndex(c => ReferenceEquals(c, mCameraPatternMst)); }
        }

        public SerializableMonitorSetData ToSerializable()
        {
            return new SerializableMonitorSetData(mNumber, mPictureUniqId, mPictureCutInId, mCameraPatternId,
                mPictureEffectId, mPositionType);
        }

        public static string GetCameraTypeSpriteName(int cameraPatternId)
        {
            var cameraPattern = CameraPatternTable.FindAtCameraPatternId(cameraPatternId);
            return cameraPattern.ImageFilenameSmall;
        }

        public static string GetPictureEffectSpriteName(int pictureEffectId)
        {
            var pictureEffect = PictureEffectTable.FindAtPictureEffectId(pictureEffectId);
            return pictureEffect.ImageFilenameSmall;
        }

        /// <summary>
        /// Builds a multi-line text with one labelled line per setting. A missing picture prints a
        /// fixed placeholder instead of a name.
        /// </summary>
        public string ToInfo()
        {
            var builder = new System.Text.StringBuilder();
            builder.AppendLine("番号：{0}", mNumber);
            builder.AppendLine("ブロマイド：{0}", (mPictureDataWithMst != null ? mPictureDataWithMst.Name : "なし"));
            builder.AppendLine("表示方法：{0}", mPictureCutInMst.Name);
            builder.AppendLine("カメラタイプ：{0}({1})", mCameraPatternMst.Name, mCameraPatternMst.CameraType.GetDispName());
            builder.AppendLine("エフェクト：{0}", mPictureEffectMst.Name);
            builder.AppendLine("キャラクター表示：{0}", mPositionType.ToName());
            return builder.ToString();
        }

        /// <summary>
        /// 適当に
        /// </summary>
        public static MonitorSetData CreateRandom(int number)
        {
            // The picture is left out (id 0) when RandomUtils.Range(3) returns 0 or when the
            // picture list yields no element. The cut-in, camera pattern, effect and position are
            // each picked at random.
            var isInvalide = RandomUtils.Range(3) == 0;

            var list = PictureListManager.PictureList;

            var pictureDataWithMst = list.ElementAtRandomOrDefault();

            var id = (isInvalide || pictureDataWithMst == null) ? 0 : pictureDataWithMst.PictureUniqId;

            return new MonitorSetData(number, (uint) id, PictureCutInTable.Items.ElementAtRandom(),
                CameraPatternTable.Items.ElementAtRandom(),
                PictureEffectTable.Items.ElementAtRandom(), PositionTypeUtils.List.ElementAtRandom());
        }

        /// <summary>
        /// デフォルト情報
        /// </summary>
        public static MonitorSetData CreateDefault(int number)
        {
            // Uses the first row of each table and of the position type list, with picture id 0.
            return new MonitorSetData(number, 0, PictureCutInTable.Items[0],
                CameraPatternTable.Items[0], PictureEffectTable.Items[0], PositionTypeUtils.List[0]);
        }
    }

    public static class MonitorSetDataExtensions
    {
        /// <summary>
        /// Set numbers start at 1 in ArcadeManager, so number 1 finds the entry stored at index 0.
        /// </summary>
        public static MonitorSetData FindAtNumber(this IList<MonitorSetData> self, int number)
        {
            return self.Find(c => c.mNumber == number);
        }
        
        /// <summary>
        /// Sorts by set number before looking each picture up, so the result follows set number
        /// rather than storage order. A set with no valid picture gives whatever
        /// PictureListManager.Find returns for its id.
        /// </summary>
        public static PictureDataWithMst[] ToArcadePictureList(this IList<MonitorSetData> self)
        {
            return self.OrderBy(c => c.mNumber)
                .Select(c => PictureListManager.Find(c.mPictureUniqId))
                .ToArray();
        }
    }

    public static class ArcadeManager
    {
        /// <summary>
        /// Builds ten default sets numbered 1 to 10, using picture id 0, the first cut-in, camera
        /// pattern and effect rows, and POSITION_TYPE.NON. If no picture is found for id 0, the
        /// constructor's missing-picture rule may replace NON with an allowed position.
        /// </summary>
        static ArcadeManager()
        {
            mMonitorSetList = new MonitorSetData[NUM_MONITOR_SET];
            NUM_MONITOR_SET.Times(i =>
            {
                var monitorSetData = new MonitorSetData(i + 1, 0, PictureCutInTable.Items[0],
                    CameraPatternTable.Items[0],
                    PictureEffectTable.Items[0], POSITION_TYPE.NON);
                mMonitorSetList[i] = monitorSetData;
            });
        }

        private const int NUM_MONITOR_SET = 10;

        private static readonly MonitorSetData[] mMonitorSetList;

        /// <summary>
        /// Returns the backing array itself, so callers can change its entries in place.
        /// </summary>
        public static MonitorSetData[] MonitorSetList { get { return mMonitorSetList; } }

        /// <summary>
        /// 各セットにデータを入れる。
        /// ただしnullは代入しない。
        /// </summary>
        public static void Set(params MonitorSetData[] list)
        {
            // Reads list[0] to list[9], so list needs at least ten entries. A null entry leaves
            // the current set at that index unchanged, and unlike Random nothing is saved here.
            NUM_MONITOR_SET.Times(i =>
            {
                var item = list[i];
                if (item == null)
                    return;

                mMonitorSetList[i] = item;
            });
        }

        public static void Random()
        {
            NUM_MONITOR_SET.Times(i =>
            {
                var num = i + 1;
                var data = MonitorSetData.CreateRandom(num);
                mMonitorSetList[i] = data;
            });

            // The random table is saved right after it replaces all ten sets.
            Common.GameSaveDataManager.SaveMonitorSetList(mMonitorSetList);
        }


        /// <summary>
        /// Returns the position types a camera type can look at. FIXED gives a one-element array
        /// holding the enum's default value. The two tracking types give the distinct LookPosition
        /// values of the matching track or motion-data rows, and any other type gives an empty
        /// array. For example, three CHARA_TRACK patterns looking at two positions yield two
        /// entries.
        /// </summary>
        public static POSITION_TYPE[] GetCanSelectPositionType(SWITCH_CAMERA_TYPE cameraType)
        {
            var cameraPatternList = CameraPatternTable.FindAllAtCameraType(cameraType);
            var cameraPatternIdAry = cameraPatternList.Select(c => c.TypeCameraId).ToArray();

            switch (cameraType)
            {
                case SWITCH_CAMERA_TYPE.FIXED:
                    return new POSITION_TYPE[1];
                case SWITCH_CAMERA_TYPE.CHARA_TRACK:
                    var cameraTrackList = cameraPatternIdAry.Select(c => CameraTrackTable.FindAtTypeCameraId(c)).ToArray();
                    var trackResult = cameraTrackList.Select(c => c.LookPosition).Distinct().ToArray();
                    return trackResult;
                case SWITCH_CAMERA_TYPE.MOTION_DATA:
                    var motionDataList = cameraPatternIdAry.Select(c => CameraMotionDataTable.FindAtTypeCameraId(c)).ToArray();
                    var result = motionDataList.Select(c => c.LookPosition).Distinct().ToArray();
                    return result;
                default:
                    return new POSITION_TYPE[0];
            }
        }

        public static void SendGetArcadeData(Action onCompleted = null)
        {
            // Arcade scene state is reset before any request is queued.
            LiveScene.InitBeforeArcadeTop();

            // Completion builds the avatar parameters from the selected arcade deck, which relies
            // on the deck list loaded by the queued tasks.
            var taskList = new SyncTaskList(() =>
            {
                var deckData = ArcadeDeckListManager.GetSelectedDeckData();
                LiveScene.ArcadeModeSettings.AvatarParams = deckData.ToCharaAvatarParamList();
                onCompleted.Call();
            });
            taskList.AddTask(CostumeDeckListManager.SafeSendGetCostumeDeckList);
            taskList.AddTask(LiveMusicDataManager.SendGetArcadeLiveList);
            taskList.AddTask(Common.GameSaveDataManager.LoadArcadeDeckList);
            taskList.AddTask(PictureListManager.SendGetPictureList);
            taskList.Start();
        }

        public static void LoadReleaseBunnerList(IList<LiveStageMst> liveStageList, List<BunnerData> bunnerList,
            Action onCompleted = null)
        {
            // The target list is cleared before loading. Each released stage adds one task that
            // loads its banner texture by StargId, appends a BunnerData when the texture callback
            // fires, and then ends that task. onCompleted is handed to the task list as its
            // completion callback.
            var list = liveStageList.GetReleaseList();
            var taskList = new SyncTaskList(onCompleted);
            bunnerList.Clear();
            list.ForEach(c =>
            {
                taskList.AddTask(onEnded =>
                {
                    Loader.LoadTexture("2D/Banner/Stage/" + c.StargId, tex =>
                    {
                        bunnerList.Add(new BunnerData(tex, c.StargId, c.StageUniqId, c.StageName));
                        onEnded.Call();
                    });
                });
            });
            taskList.Start();
        }
    }
}

/*
 * Pairs a type camera ID with a camera motion file name and the position the camera looks toward,
 * and loads that motion on request. LoadMotionData resolves the file under the monitor motions
 * folder through Loader and hands back the clip, or null, via a callback.
 */
using System;
using SydeRel;

namespace LordaNia
{
    [Serializable]
    public sealed class CameraMotionDataMst
    {
        /// <summary>
        /// 型カメラID
        /// </summary>
        [UnityEngine.SerializeField] private int _typeCameraId;

        /// <summary>
        /// モーションファイル名
        /// </summary>
        [UnityEngine.SerializeField] private string _motionFileName;

        /// <summary>
        /// 注視語ポジション
        /// </summary>
        [UnityEngine.SerializeField] private POSITION_TYPE _lookPosition;

        /// <summary>
        /// Leaves every field at its default: ID 0, a null file name, and the zero value of
        /// POSITION_TYPE.
        /// </summary>
        public CameraMotionDataMst()
        {
        }

        public CameraMotionDataMst(
            int type_camera_id
            , string motion_file_name
            , POSITION_TYPE look_position)
        {
            _typeCameraId = type_camera_id;
            _motionFileName = motion_file_name;
            _lookPosition = look_position;
        }
        /// <summary>
        /// 型カメラID
        /// </summary>
        public int TypeCameraId { get { return _typeCameraId; } }

        /// <summary>
        /// モーションファイル名
        /// </summary>
        public string MotionFileName { get { return _motionFileName; } }

        /// <summary>
        /// 注視語ポジション
        /// </summary>
        public POSITION_TYPE LookPosition { get { return _lookPosition; } }

        public override string ToString()
        {
            return CJSONDataManager.ToJson (this, 4).Unescape().ToShiftJis();
        }

        /// <summary>
        /// モーションファイルを読み込みます。
        /// </summary>
        public void LoadMotionData (System.Action<UnityEngine.AnimationClip> act)
        {
            // The stored file name is appended to a fixed folder, so "cam_a" resolves to
            // 3D/Motions/Monitor/cam_a.
            var path = "3D/Motions/Monitor/" + MotionFileName;
            Loader.LoadAsyncModel (path, (UnityEngine.GameObject loadData) => {
                // A failed load passes null to act, so callers must handle a null clip.
                if(loadData == null)
                {
                    act.Call(null);
                }
                else
                {
                    // The clip comes from the legacy Animation component on the loaded object.
                    act.Call(loadData.animation.clip);
                }
            });
        }
    }
}

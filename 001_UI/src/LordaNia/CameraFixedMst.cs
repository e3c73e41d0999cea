/*
 * Read-only record of one fixed camera setup: an integer type camera ID, a camera position, a
 * look-at point and a field of view, taken from one CSV row. Unity serializes the private fields.
 * Callers read the values through getters or through Vector3 views that combine the three axis
 * values, or they turn the record into a Live.Camera.FixedMonitorSet.
 */
using System;
using SydeRel;

namespace LordaNia
{
    [Serializable]
    public sealed class CameraFixedMst
    {
        /// <summary>
        /// 型カメラID
        /// </summary>
        [UnityEngine.SerializeField] private int _typeCameraId;

        /// <summary>
        /// カメラ位置(x)
        /// </summary>
        [UnityEngine.SerializeField] private float _cameraPosX;

        /// <summary>
        /// カメラ位置(y)
        /// </summary>
        [UnityEngine.SerializeField] private float _cameraPosY;

        /// <summary>
        /// カメラ位置(z)
        /// </summary>
        [UnityEngine.SerializeField] private float _cameraPosZ;

        /// <summary>
        /// 注目位置(x)
        /// </summary>
        [UnityEngine.SerializeField] private float _lookAtX;

        /// <summary>
        /// 注目位置(y)
        /// </summary>
        [UnityEngine.SerializeField] private float _lookAtY;

        /// <summary>
        /// 注目位置(z)
        /// </summary>
        [UnityEngine.SerializeField] private float _lookAtZ;

        /// <summary>
        /// FOV
        /// </summary>
        [UnityEngine.SerializeField] private float _fov;

        /// <summary>
        /// Leaves every field at its default, which is zero for the ID and all floats.
        /// </summary>
        public CameraFixedMst()
        {
        }

        /// <summary>
        /// Arguments follow the CSV column order used by CameraFixedTable.LoadFromCsv.
        /// </summary>
        public CameraFixedMst(
            int type_camera_id
            , float camera_pos_x
            , float camera_pos_y
            , float camera_pos_z
            , float look_at_x
            , float look_at_y
            , float look_at_z
            , float fov)
        {
            _typeCameraId = type_camera_id;
            _cameraPosX = camera_pos_x;
            _cameraPosY = camera_pos_y;
            _cameraPosZ = camera_pos_z;
            _lookAtX = look_at_x;
            _lookAtY = look_at_y;
            _lookAtZ = look_at_z;
            _fov = fov;
        }
        /// <summary>
        /// 型カメラID
        /// </summary>
        public int TypeCameraId { get { return _typeCameraId; } }
        
        /// <summary>
        /// カメラ位置(x)
        /// </summary>
        public float CameraPosX { get { return _cameraPosX; } }
        
        /// <summary>
        /// カメラ位置(y)
        /// </summary>
        public float CameraPosY { get { return _cameraPosY; } }
        
        /// <summary>
        /// カメラ位置(z)
        /// </summary>
        public float CameraPosZ { get { return _cameraPosZ; } }
        
        /// <summary>
        /// 注目位置(x)
        /// </summary>
        public float LookAtX { get { return _lookAtX; } }
        
        /// <summary>
        /// 注目位置(y)
        /// </summary>
        public float LookAtY { get { return _lookAtY; } }
        
        /// <summary>
        /// 注目位置(z)
        /// </summary>
        public float LookAtZ { get { return _lookAtZ; } }
        
        /// <summary>
        /// FOV
        /// </summary>
        public float Fov { get { return _fov; } }
        
        public override string ToString()
        {
            // Serializes this record to JSON through CJSONDataManager, then passes the text
            // through Unescape and ToShiftJis.
            return CJSONDataManager.ToJson (this, 4).Unescape().ToShiftJis();
        }

        /// <summary>
        /// Builds a new Vector3 from the three stored floats on each read. Vector3 is a struct, so
        /// writing to the result never changes the record.
        /// </summary>
        public UnityEngine.Vector3 CameraPos { get { return new UnityEngine.Vector3 (CameraPosX, CameraPosY, CameraPosZ); } }
        /// <summary>
        /// Combines the look-at values the same way: LookAtX 0, LookAtY 1.5 and LookAtZ 0 give (0,
        /// 1.5, 0).
        /// </summary>
        public UnityEngine.Vector3 LookAt { get { return new UnityEngine.Vector3 (LookAtX, LookAtY, LookAtZ); } }

        /// <summary>
        /// Creates a new FixedMonitorSet on every call from the name, the two combined vectors and
        /// Fov. The name defaults to an empty string.
        /// </summary>
        public Live.Camera.FixedMonitorSet CreateCameraData(string name = "")
        {
            return new Live.Camera.FixedMonitorSet (name, CameraPos, LookAt, Fov);
        }
    }
}

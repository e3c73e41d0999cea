/*
 * Describes one selectable camera pattern. It holds a pattern ID, a switch camera type, a type
 * camera ID, a display name and description, four image file names, and a text list of positions
 * where the pattern may be used. The position list is kept as raw text. Each read of
 * CanUsePositionTypeList turns it into POSITION_TYPE values by passing every '/'-separated token
 * through ToPositionType.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;

namespace LordaNia
{
    [Serializable]
    public sealed class CameraPatternMst
    {
        /// <summary>
        /// カメラパターンID
        /// </summary>
        [UnityEngine.SerializeField] private int _cameraPatternId;

        /// <summary>
        /// カメラ種類
        /// </summary>
        [UnityEngine.SerializeField] private SWITCH_CAMERA_TYPE _cameraType;

        /// <summary>
        /// 型カメラID
        /// </summary>
        [UnityEngine.SerializeField] private int _typeCameraId;

        /// <summary>
        /// カメラ名
        /// </summary>
        [UnityEngine.SerializeField] private string _name;

        /// <summary>
        /// 説明
        /// </summary>
        [UnityEngine.SerializeField] private string _desc;

        /// <summary>
        /// イメージファイル名(小)
        /// </summary>
        [UnityEngine.SerializeField] private string _imageFilenameSmall;

        /// <summary>
        /// イメージファイル名(中)
        /// </summary>
        [UnityEngine.SerializeField] private string _imageFilenameMiddle;

        /// <summary>
        /// イメージファイル名(上)
        /// </summary>
        [UnityEngine.SerializeField] private string _imageFilenameTop;

        /// <summary>
        /// イメージファイル名(前)
        /// </summary>
        [UnityEngine.SerializeField] private string _imageFilenameFront;

        /// <summary>
        /// 使用可能ポジションリスト
        /// </summary>
        [UnityEngine.SerializeField] private string _canUsePositionList;

        /// <summary>
        /// Leaves the ID and type fields at their zero values and every string null.
        /// </summary>
        public CameraPatternMst()
        {
        }

        /// <summary>
        /// Stores the arguments as given. The position list stays unparsed until
        /// CanUsePositionTypeList is read.
        /// </summary>
        public CameraPatternMst(
            int camera_pattern_id
            , SWITCH_CAMERA_TYPE camera_type
            , int type_camera_id
            , string name
            , string desc
            , string image_filename_small
            , string image_filename_middle
            , string image_filename_top
            , string image_filename_front
            , string can_use_position_list)
        {
            _cameraPatternId = camera_pattern_id;
            _cameraType = camera_type;
            _typeCameraId = type_camera_id;
            _name = name;
            _desc = desc;
            _imageFilenameSmall = image_filename_small;
            _imageFilenameMiddle = image_filename_middle;
            _imageFilenameTop = image_filename_top;
            _imageFilenameFront = image_filename_front;
            _canUsePositionList = can_use_position_list;
        }
        /// <summary>
        /// カメラパターンID
        /// </summary>
        public int CameraPatternId { get { return _cameraPatternId; } }

        /// <summary>
        /// カメラ種類
        /// </summary>
        public SWITCH_CAMERA_TYPE CameraType { get { return _cameraType; } }

        /// <summary>
        /// 型カメラID
        /// </summary>
        public int TypeCameraId { get { return _typeCameraId; } }

        /// <summary>
        /// カメラ名
        /// </summary>
        public string Name { get { return _name; } }

        /// <summary>
        /// 説明
        /// </summary>
        public string Desc { get { return _desc; } }

        /// <summary>
        /// イメージファイル名(小)
        /// </summary>
        public string ImageFilenameSmall { get { return _imageFilenameSmall; } }

        /// <summary>
        /// イメージファイル名(中)
        /// </summary>
        public string ImageFilenameMiddle { get { return _imageFilenameMiddle; } }

        /// <summary>
        /// イメージファイル名(上)
        /// </summary>
        public string ImageFilenameTop { get { return _imageFilenameTop; } }

        /// <summary>
        /// イメージファイル名(前)
        /// </summary>
        public string ImageFilenameFront { get { return _imageFilenameFront; } }

        /// <summary>
        /// 使用可能ポジションリスト
        /// </summary>
        public string CanUsePositionList { get { return _canUsePositionList; } }

        public override string ToString()
        {
            // Serializes the record to JSON through CJSONDataManager, then applies Unescape and
            // ToShiftJis to the text.
            return CJSONDataManager.ToJson (this, 4).Unescape().ToShiftJis();
        }

		/// <summary>
		/// 使用可能ポジションリスト
		/// </summary>
        public POSITION_TYPE[] CanUsePositionTypeList { 
            get {
                // Splits the stored text on '/'. "LEFT/RIGHT" gives two tokens, and an empty
                // string gives one empty token, which ToPositionType turns into SIZEOF.
                var idStrs = _canUsePositionList.Split(new char[]{'/'});
                
                // A new array is built on every read, so each access parses the text again, and
                // callers may change the result without affecting the record.
                var result = new List<POSITION_TYPE>();
                foreach(var idStr in idStrs)
                {
                    // Token order and duplicates are kept: "LEFT/LEFT" yields two LEFT entries.
                    result.Add(ToPositionType(idStr));
                }
                return result.ToArray();
            } 
        }
        
        /// <summary>
        /// Ascii文字列から変換した列挙体を返す
        /// </summary>
        /// <returns>The position type.</returns>
        /// <param name="str">String.</param>
        private static POSITION_TYPE ToPositionType(string str)
        {
            // Matches each token exactly and case-sensitively. Lower-case text or a token with
            // padding, such as " LEFT", falls through to the default.
            switch (str)
            {
                case "NON":
                    return POSITION_TYPE.SIZEOF;
                case "ALL":
                    return POSITION_TYPE.NON;
                case "LEFT":
                    return POSITION_TYPE.LEFT;
                case "CENTER":
                    return POSITION_TYPE.CENTER;
                case "RIGHT":
                    return POSITION_TYPE.RIGHT;
                default:
                    // Unrecognised tokens give SIZEOF, the same result as the NON token.
                    return POSITION_TYPE.SIZEOF;
            }
        }
    }
}

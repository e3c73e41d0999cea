/*
 * Holds one character's master data: an ID plus profile text, asset names, a BODY_SIZE_TYPE body
 * size, and default clothing and accessory IDs. The full constructor fills every field at once,
 * and the get-only properties keep the record read-only to other code afterwards. The
 * parameterless constructor lets a serializer create an empty instance and fill the
 * [SerializeField] private fields directly. ToString turns the whole record into text for
 * inspection.
 */
using SydeRel;
using System;
using UnityEngine;
using System.Xml.Serialization;

/// <summary>
/// キャラマスター
/// </summary>
namespace LordaNia
{
    /// <summary>
    /// CharMst クラス。
    /// </summary>
    [Serializable]
    public sealed class CharMst
    {
        /// <summary>
        /// Leaves every field at its default, null for strings and the zero value for BodySize, so
        /// the instance is only meaningful once a serializer has populated it.
        /// </summary>
        public CharMst() { }
        /// <summary>
        /// Each parameter goes to exactly one field in the same order, so a caller passing
        /// positional arguments must follow this order. first_name lands in FirstName and name
        /// lands in Name. Because height, weight, age and birthday are strings, no parsing or range
        /// check happens here.
        /// </summary>
        public CharMst( Int32 char_id, String first_name, String name, String first_name_kana, String last_name_kana, String adventure_name, String height, String weight, String figure, String blood_group, String age, String birthday, String description, String cv, String address_name, String folder_name, String voice_name, BODY_SIZE_TYPE body_size, String default_clothes, String default_acc )
        {
            _charId = char_id;
            _firstName = first_name;
            _name = name;
            _firstNameKana = first_name_kana;
            _lastNameKana = last_name_kana;
            _adventureName = adventure_name;
            _height = height;
            _weight = weight;
            _figure = figure;
            _bloodGroup = blood_group;
            _age = age;
            _birthday = birthday;
            _description = description;
            _cv = cv;
            _addressName = address_name;
            _folderName = folder_name;
            _voiceName = voice_name;
            _bodySize = body_size;
            _defaultClothes = default_clothes;
            _defaultAcc = default_acc;
        }

        /// <summary>
        /// キャラID
        /// </summary>
        [SerializeField]
        Int32 _charId;
        /// <summary>
        /// CharId is the only integer key; the record itself does nothing to enforce that it is
        /// unique.
        /// </summary>
        public Int32 CharId { get { return _charId; } }

        /// <summary>
        /// 名前
        /// </summary>
        [SerializeField]
        String _firstName;
        public String FirstName { get { return _firstName; } }

        /// <summary>
        /// 名字
        /// </summary>
        [SerializeField]
        String _name;
        public String Name { get { return _name; } }

        /// <summary>
        /// 名前
        /// </summary>
        [SerializeField]
        String _firstNameKana;
        public String FirstNameKana { get { return _firstNameKana; } }

        /// <summary>
        /// 名字
        /// </summary>
        [SerializeField]
        String _lastNameKana;
        public String LastNameKana { get { return _lastNameKana; } }

        /// <summary>
        /// 二つ名
        /// </summary>
        [SerializeField]
        String _adventureName;
        public String AdventureName { get { return _adventureName; } }

        /// <summary>
        /// 身長
        /// </summary>
        [SerializeField]
        String _height;
        /// <summary>
        /// Height is kept as raw text, so a consumer needing a number must parse it itself and
        /// handle empty or non-numeric values.
        /// </summary>
        public String Height { get { return _height; } }

        /// <summary>
        /// 体重
        /// </summary>
        [SerializeField]
        String _weight;
        public String Weight { get { return _weight; } }

        /// <summary>
        /// プロフィール
        /// </summary>
        [SerializeField]
        String _figure;
        public String Figure { get { return _figure; } }

        /// <summary>
        /// 血液型
        /// </summary>
        [SerializeField]
        String _bloodGroup;
        public String BloodGroup { get { return _bloodGroup; } }

        /// <summary>
        /// 年齢
        /// </summary>
        [SerializeField]
        String _age;
        public String Age { get { return _age; } }

        /// <summary>
        /// 誕生日
        /// </summary>
        [SerializeField]
        String _birthday;
        public String Birthday { get { return _birthday; } }

        /// <summary>
        /// 説明
        /// </summary>
        [SerializeField]
        String _description;
        public String Description { get { return _description; } }

        /// <summary>
        /// 中の人
        /// </summary>
        [SerializeField]
        String _cv;
        public String Cv { get { return _cv; } }

        /// <summary>
        /// address表示用
        /// </summary>
        [SerializeField]
        String _addressName;
        public String AddressName { get { return _addressName; } }

        /// <summary>
        /// 使用するフォルダ名
        /// </summary>
        [SerializeField]
        String _folderName;
        public String FolderName { get { return _folderName; } }

        /// <summary>
        /// キャラ用登録ボイス名
        /// </summary>
        [SerializeField]
        String _voiceName;
        public String VoiceName { get { return _voiceName; } }

        /// <summary>
        /// 体型
        /// </summary>
        [SerializeField]
        BODY_SIZE_TYPE _bodySize;
        /// <summary>
        /// BodySize is the only enum-typed field, so any value of BODY_SIZE_TYPE, including one
        /// outside its named members, is accepted unchanged.
        /// </summary>
        public BODY_SIZE_TYPE BodySize { get { return _bodySize; } }

        /// <summary>
        /// デフォルト衣装ID
        /// </summary>
        [SerializeField]
        String _defaultClothes;
        public String DefaultClothes { get { return _defaultClothes; } }

        /// <summary>
        /// デフォルトアクセID
        /// </summary>
        [SerializeField]
        String _defaultAcc;
        public String DefaultAcc { get { return _defaultAcc; } }

        /// <summary>
        /// CharMst クラスのインスタンスの文字列表現を返します。
        /// </summary>
        public override String ToString()
        {
            // Passes the instance to CJSONDataManager.ToJson with 4 as its second argument, then
            // applies Unescape and ToShiftJis to the result. The returned text is whatever that
            // chain produces.
            return CJSONDataManager.ToJson( this, 4 ).Unescape().ToShiftJis();
        }

    }
}

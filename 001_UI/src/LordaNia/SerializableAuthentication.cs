/*
 * Holds an Authentication's device ID, device type, invite code, user name and address ID in
 * serializable form. The constructor copies them in, casting the numeric fields to int, and
 * ToAuthentication builds a new Authentication with those casts reversed.
 */
using System;

namespace LordaNia
{
    /// <summary>認証の構造体</summary>
    [Serializable]
    public sealed class SerializableAuthentication
    {
        /// <summary>端末識別ID</summary>
        public string Uuid;
        /// <summary>端末タイプ</summary>
        public int DeviceType;
        /// <summary>招待コード</summary>
        public string InviteCode;
        /// <summary>ユーザー名</summary>
        public string UserName;
        /// <summary>居住地</summary>
        public int AddressId;
        /// <summary>デフォルトコンストラクタ</summary>
        public SerializableAuthentication() { }
        /// <summary>Dataからのコンストラクタ</summary>
        public SerializableAuthentication(Authentication data)
        {
            // Strings are reference copies, so a null or empty value comes back unchanged after a
            // round trip.
            Uuid = data.uuid;
            // device_type and address_id go out as int and back as uint, which keeps their 32 bits
            // in the default unchecked context.
            DeviceType = (int)data.device_type;
            InviteCode = data.invite_code;
            UserName = data.user_name;
            AddressId = (int)data.address_id;
        }
        /// <summary>Dataへの変換</summary>
        public Authentication ToAuthentication()
        {
            return new Authentication
            {
                uuid = Uuid,
                device_type = (uint)DeviceType,
                invite_code = InviteCode,
                user_name = UserName,
                address_id = (uint)AddressId,
            };
        }
    }
}

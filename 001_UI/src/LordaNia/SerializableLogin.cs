/*
 * Carries a Login's device ID and device type in serializable form, and ToLogin rebuilds a new
 * Login from them.
 */
using System;

namespace LordaNia
{
    /// <summary>ログインの構造体</summary>
    [Serializable]
    public sealed class SerializableLogin
    {
        /// <summary>端末ID</summary>
        public string Uuid;
        /// <summary>端末タイプ</summary>
        public int DeviceType;
        /// <summary>デフォルトコンストラクタ</summary>
        public SerializableLogin() { }
        /// <summary>Dataからのコンストラクタ</summary>
        public SerializableLogin(Login data)
        {
            Uuid = data.uuid;
            // device_type goes to int here and returns as uint in ToLogin, so the raw 32 bits are
            // kept in the default unchecked context.
            DeviceType = (int)data.device_type;
        }
        /// <summary>Dataへの変換</summary>
        public Login ToLogin()
        {
            return new Login
            {
                uuid = Uuid,
                device_type = (uint)DeviceType,
            };
        }
    }
}

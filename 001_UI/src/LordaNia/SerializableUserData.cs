using System;

namespace LordaNia
{
    /// <summary>ユーザーデータのクラス</summary>
    [Serializable]
    public sealed class SerializableUserData
    {
        /// <summary>ネイティブユーザーID</summary>
        public int NativeUserId;
        /// <summary>生年月</summary>
        public string BirthYearMonth;
        /// <summary>CESAレーティング</summary>
        public int CesaLimitAge;
        /// <summary>招待コード</summary>
        public string InviteCode;
        /// <summary>デフォルトコンストラクタ</summary>
        public SerializableUserData() { }
        /// <summary>Dataからのコンストラクタ</summary>
        public SerializableUserData(UserData data)
        {
            // native_user_id is cast back to ulong, so only its low 32 bits survive here. A value
            // with the top bit set, such as 0x80000000, comes back sign-extended as
            // 0xFFFFFFFF80000000.
            NativeUserId = (int)data.native_user_id;
            BirthYearMonth = data.birth_year_month;
            // The uint to int cast wraps, and ToUserData's cast back restores the exact uint.
            CesaLimitAge = (int)data.cesa_limit_age;
            InviteCode = data.invite_code;
        }
        /// <summary>Dataへの変換</summary>
        public UserData ToUserData()
        {
            // BirthYearMonth and InviteCode pass through unchanged, including null.
            return new UserData
            {
                native_user_id = (ulong)NativeUserId,
                birth_year_month = BirthYearMonth,
                cesa_limit_age = (uint)CesaLimitAge,
                invite_code = InviteCode,
            };
        }
    }
}

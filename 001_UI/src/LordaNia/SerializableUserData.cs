/*
 * Keeps a UserData's native user ID, birth year-month text, age-rating limit and invite code in a
 * serializable class. It converts from UserData in the constructor and back in ToUserData.
 */
using System;

namespace LordaNia
{
    /// <summary>ユーザーデータのクラス</summary>
    [Serializable]
    public sealed class SerializableUserData
    {
        /// <summary>ネイティブユーザーID</summary>
        public ulong NativeUserId;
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
            // native_user_id is kept whole, as the protocol's 64-bit value, so ToUserData restores it exactly.
            NativeUserId = data.native_user_id;
            // birth_year_month is copied as a string and is not checked or parsed here.
            BirthYearMonth = data.birth_year_month;
            // cesa_limit_age is the only field cast through int, and ToUserData casts it back with
            // (uint).
            CesaLimitAge = (int)data.cesa_limit_age;
            InviteCode = data.invite_code;
        }
        /// <summary>Dataへの変換</summary>
        public UserData ToUserData()
        {
            return new UserData
            {
                native_user_id = NativeUserId,
                birth_year_month = BirthYearMonth,
                cesa_limit_age = (uint)CesaLimitAge,
                invite_code = InviteCode,
            };
        }
    }
}

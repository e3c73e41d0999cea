/*
 * Copies a PlayerData into a flat class of public ints and strings that can be serialized, and
 * ToPlayerData rebuilds a fresh PlayerData from it. Each numeric field is stored as int on the way
 * in and cast back to its protocol type on the way out, while strings pass through untouched. The
 * constructor and ToPlayerData must stay field-for-field in step, because a field handled in only
 * one of them is lost on a round trip.
 */
using System;

namespace LordaNia
{
    /// <summary>プレイヤー情報の構造体</summary>
    [Serializable]
    public sealed class SerializablePlayerData
    {
        /// <summary>ユーザーID</summary>
        public int UserId;
        /// <summary>ユーザー名</summary>
        public string UserName;
        /// <summary>認証フラグ</summary>
        public int AuthFlag;
        /// <summary>レベル</summary>
        public int Level;
        /// <summary>経験値</summary>
        public int Exp;
        /// <summary>エナジー</summary>
        public int Energy;
        /// <summary>回復時間</summary>
        public int RecoveryTimeUt;
        /// <summary>アーケードエナジー</summary>
        public int ArcadeEnergy;
        /// <summary>アーケード回復時間</summary>
        public int ArcadeRecoveryTimeUt;
        /// <summary>フリーマネー</summary>
        public int FreeMoney;
        /// <summary>フレンドポイント</summary>
        public int FriendPoint;
        /// <summary>コスチュームの最大数</summary>
        public int CostumeMax;
        /// <summary>アイテムの最大数</summary>
        public int ItemMax;
        /// <summary>写真の最大数</summary>
        public int PictureMax;
        /// <summary>ランダムIDX</summary>
        public int RandomIdx;
        /// <summary>居住地ID</summary>
        public int AddressId;
        /// <summary>チュートリアル番号</summary>
        public int TutorialId;
        /// <summary>出撃管理クラスランク</summary>
        public int WorkGrade;
        /// <summary>ユーザーコメント</summary>
        public string UserComment;
        /// <summary>検索ID</summary>
        public string SearchId;
        /// <summary>データが再度取りに行った最終日付</summary>
        public string LastUpdated;
        /// <summary>有償マネー</summary>
        public int PayMoney;
        /// <summary>デフォルトコンストラクタ</summary>
        public SerializablePlayerData() { }
        /// <summary>Dataからのコンストラクタ</summary>
        public SerializablePlayerData(PlayerData data)
        {
            UserId = (int)data.user_id;
            UserName = data.user_name;
            // auth_flag needs no cast because it widens implicitly to int. ToPlayerData narrows it
            // back with (byte), which keeps only the low 8 bits, so a value of 300 held here would
            // come back as 44.
            AuthFlag = data.auth_flag;
            Level = (int)data.level;
            Exp = (int)data.exp;
            Energy = (int)data.energy;
            // Time fields such as recovery_time_ut are also held as int. A value of 3000000000
            // reads as -1294967296 here, but the (uint) cast in ToPlayerData restores it.
            RecoveryTimeUt = (int)data.recovery_time_ut;
            ArcadeEnergy = (int)data.arcade_energy;
            ArcadeRecoveryTimeUt = (int)data.arcade_recovery_time_ut;
            FreeMoney = (int)data.free_money;
            FriendPoint = (int)data.friend_point;
            CostumeMax = (int)data.costume_max;
            ItemMax = (int)data.item_max;
            PictureMax = (int)data.picture_max;
            RandomIdx = (int)data.random_idx;
            AddressId = (int)data.address_id;
            // tutorial_id is cast to int here and to ulong in ToPlayerData. Any bits above the low
            // 32 are dropped, and a negative int such as -1 comes back as 18446744073709551615.
            TutorialId = (int)data.tutorial_id;
            WorkGrade = (int)data.work_grade;
            UserComment = data.user_comment;
            SearchId = data.search_id;
            LastUpdated = data.last_updated;
            PayMoney = (int)data.pay_money;
        }
        /// <summary>Dataへの変換</summary>
        public PlayerData ToPlayerData()
        {
            // The object initializer sets only the listed fields, and any other PlayerData fields
            // keep their default values.
            return new PlayerData
            {
                user_id = (uint)UserId,
                user_name = UserName,
                auth_flag = (byte)AuthFlag,
                level = (uint)Level,
                exp = (uint)Exp,
                energy = (uint)Energy,
                recovery_time_ut = (uint)RecoveryTimeUt,
                arcade_energy = (uint)ArcadeEnergy,
                arcade_recovery_time_ut = (uint)ArcadeRecoveryTimeUt,
                free_money = (uint)FreeMoney,
                friend_point = (uint)FriendPoint,
                costume_max = (uint)CostumeMax,
                item_max = (uint)ItemMax,
                picture_max = (uint)PictureMax,
                random_idx = (uint)RandomIdx,
                address_id = (uint)AddressId,
                tutorial_id = (ulong)TutorialId,
                work_grade = (uint)WorkGrade,
                user_comment = UserComment,
                search_id = SearchId,
                last_updated = LastUpdated,
                pay_money = (uint)PayMoney,
            };
        }
    }
}

/*
 * Converts between server records and flat serializable copies, and maps several game enums to
 * display text, voice types and related values. SerializablePictureDeckData and
 * SerializableCameraSet copy each field of a PictureDeckData or CameraSet into plain ints and
 * convert back through narrowing casts. The two sort-type utilities build their name lists once,
 * in static constructors, from SystemDialogTable messages, so the lists are fixed at each class's
 * first use. The other static classes are extension methods built from switch tables, where any
 * unlisted value falls to a fixed default such as null, zero, an empty array or a fallback enum
 * member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace LordaNia
{
    #region ローカルデータ構造体

    /// <summary>
    /// シリアライズ用写真デッキデータ
    /// </summary>
    [Serializable]
    public sealed class SerializablePictureDeckData
    {
        /// <summary>
        /// デッキID
        /// </summary>
        public int DeckId;

        /// <summary>
        /// 所属する写真のユニークID
        /// </summary>
        public int[] PictureUniqIdList;

        #region コンストラクタ

        /// <summary>
        /// Leaves both fields at their defaults, so PictureUniqIdList is null until filled; calling
        /// ToPictureDeckData before then throws, since Select rejects a null source.
        /// </summary>
        public SerializablePictureDeckData()
        {
        }

        /// <summary>
        /// Needs data and its id list to be non-null. If the ids are unsigned, one above
        /// int.MaxValue wraps negative, e.g. 3000000000 becomes -1294967296, and the uint cast in
        /// ToPictureDeckData turns it back into 3000000000.
        /// </summary>
        public SerializablePictureDeckData( PictureDeckData data )
        {
            this.DeckId = data.deck_id;
            this.PictureUniqIdList = data.picture_uniq_id_list.Select( c => (int)c ).ToArray();
        }

        #endregion

        /// <summary>
        /// PictureDeckData型に変換する
        /// </summary>
        /// <returns></returns>
        public PictureDeckData ToPictureDeckData()
        {
            // The deck id passes through a byte cast, so only 0–255 survive the round trip; in the
            // default unchecked context 300 becomes 44. A new id array is built, so the result
            // shares no array with this object.
            return new PictureDeckData()
            {
                deck_id = (byte)this.DeckId,
                picture_uniq_id_list = this.PictureUniqIdList.Select( c => (uint)c ).ToArray(),
            };
        }
    }

    /// <summary>
    /// カメラ組み合わせデータ
    /// </summary>
    [Serializable]
    public sealed class SerializableCameraSet
    {
        /// <summary>
        /// カメラ組み合わせID
        /// </summary>
        public int CameraSetId;

        /// <summary>
        /// カメラパターンID
        /// </summary>
        public int CameraPatternId;

        /// <summary>
        /// 写真のユニークID
        /// </summary>
        public int PictureUniqId;

        /// <summary>
        /// カットイン演出タイプ
        /// </summary>
        public int CutinType;

        #region コンストラクタ

        public SerializableCameraSet()
        {
        }

        /// <summary>
        /// Copies the four fields one-to-one; the two ids and the pattern id are cast to int, while
        /// cutin_type is assigned without a cast.
        /// </summary>
        public SerializableCameraSet( CameraSet data )
        {
            this.CameraSetId = (int)data.camera_set_id;
            this.CameraPatternId = (int)data.camera_pattern_id;
            this.PictureUniqId = (int)data.picture_uniq_id;
            this.CutinType = data.cutin_type;
        }

        #endregion

        /// <summary>
        /// CameraSet型に変換する
        /// </summary>
        /// <returns></returns>
        public CameraSet ToCameraSet()
        {
            // Pattern id and cut-in type pass through byte, so values outside 0–255 lose their
            // high bits, while the two ids go through uint, which returns any int stored by the
            // constructor to its original value.
            return new CameraSet()
            {
                camera_set_id = (uint)this.CameraSetId,
                camera_pattern_id = (byte)this.CameraPatternId,
                picture_uniq_id = (uint)this.PictureUniqId,
                cutin_type = (byte)this.CutinType,
            };
        }
    }

    #endregion

    #region ユーティリティ

    public static class CostumeSortTypeUtils
    {
        private static readonly List<string> mNameList;
        /// <summary>
        /// Runs once before the class is first used and steps with ++ through every integer value
        /// from GET_ORDER_ASC up to but not including SIZEOF; a gap in the enum adds an entry for
        /// an undefined value, which ToName makes null. Messages are read at this moment and never
        /// refreshed.
        /// </summary>
        static CostumeSortTypeUtils()
        {
            mNameList = new List<string>();
            for (CostumeSortType type = CostumeSortType.GET_ORDER_ASC; type < CostumeSortType.SIZEOF; ++type)
            {
                mNameList.Add(type.ToName());
            }
        }

        /// <summary>
        /// Returns a new array on each call, so changing it leaves the cached list intact; index i
        /// holds the name of the value i steps after GET_ORDER_ASC.
        /// </summary>
        public static string[] GetNameList()
        {
            return mNameList.ToArray();
        }

        /// <summary>
        /// Pairs the 18 sort types, in the order listed, with COSTUME_005 through COSTUME_022, one
        /// message each; any other value returns null rather than throwing.
        /// </summary>
        public static string ToName(this CostumeSortType self)
        {
            switch (self)
            {
                case CostumeSortType.GET_ORDER_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_005);
                case CostumeSortType.GET_ORDER_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_006);
                case CostumeSortType.NUMBER_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_007);
                case CostumeSortType.NUMBER_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_008);
                case CostumeSortType.NAME_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_009);
                case CostumeSortType.NAME_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_010);
                case CostumeSortType.RARITY_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_011);
                case CostumeSortType.RARITY_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_012);
                case CostumeSortType.LEVEL_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_013);
                case CostumeSortType.LEVEL_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_014);
                case CostumeSortType.ATTRIBUTE_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_015);
                case CostumeSortType.ATTRIBUTE_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_016);
                case CostumeSortType.COST_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_017);
                case CostumeSortType.COST_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_018);
                case CostumeSortType.APPEAL_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_019);
                case CostumeSortType.APPEAL_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_020);
                case CostumeSortType.CAN_EVOLUTION_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_021);
                case CostumeSortType.CAN_EVOLUTION_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_022);
            }
            return null;
        }
    }

    public static class LiveClearTypeUtils
    {
        /// <summary>
        /// Ranks B, A and S in that order; the property hands out this same array instance on every
        /// call, not a copy.
        /// </summary>
        static LIVE_CLEAR_RANK[] mCanAquireStarList = new LIVE_CLEAR_RANK[] { LIVE_CLEAR_RANK.B, LIVE_CLEAR_RANK.A, LIVE_CLEAR_RANK.S };
        public static LIVE_CLEAR_RANK[] CanAquireStarList { get { return mCanAquireStarList; } }

        /// <summary>
        /// Each rank D through S maps to the result type with the same letter; any other value
        /// becomes ABORT.
        /// </summary>
        public static WORK_RESULT_TYPE ToWorkResultType(this LIVE_CLEAR_RANK self)
        {
            switch (self)
            {
                case LIVE_CLEAR_RANK.D: return WORK_RESULT_TYPE.D;
                case LIVE_CLEAR_RANK.C: return WORK_RESULT_TYPE.C;
                case LIVE_CLEAR_RANK.B: return WORK_RESULT_TYPE.B;
                case LIVE_CLEAR_RANK.A: return WORK_RESULT_TYPE.A;
                case LIVE_CLEAR_RANK.S: return WORK_RESULT_TYPE.S;
                default: return WORK_RESULT_TYPE.ABORT;
            }
        }
    }

    public static class PictureSortTypeUtils
    {
        private static readonly List<string> mNameList;
        /// <summary>
        /// Built the same way as the costume list, over PictureSortType from GET_ORDER_ASC up to
        /// SIZEOF, and likewise fixed at first use.
        /// </summary>
        static PictureSortTypeUtils()
        {
            mNameList = new List<string>();
            for (PictureSortType type = PictureSortType.GET_ORDER_ASC; type < PictureSortType.SIZEOF; ++type)
            {
                mNameList.Add(type.ToName());
            }
        }

        public static string[] GetNameList()
        {
            return mNameList.ToArray();
        }

        /// <summary>
        /// Uses exactly the same COSTUME_005–COSTUME_022 messages as CostumeSortTypeUtils.ToName,
        /// so matching entries of the two name lists carry identical text.
        /// </summary>
        public static string ToName(this PictureSortType self)
        {
            switch (self)
            {
                case PictureSortType.GET_ORDER_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_005);
                case PictureSortType.GET_ORDER_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_006);
                case PictureSortType.NUMBER_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_007);
                case PictureSortType.NUMBER_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_008);
                case PictureSortType.NAME_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_009);
                case PictureSortType.NAME_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_010);
                case PictureSortType.RARITY_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_011);
                case PictureSortType.RARITY_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_012);
                case PictureSortType.LEVEL_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_013);
                case PictureSortType.LEVEL_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_014);
                case PictureSortType.ATTRIBUTE_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_015);
                case PictureSortType.ATTRIBUTE_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_016);
                case PictureSortType.COST_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_017);
                case PictureSortType.COST_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_018);
                case PictureSortType.APPEAL_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_019);
                case PictureSortType.APPEAL_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_020);
                case PictureSortType.CAN_EVOLUTION_ASC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_021);
                case PictureSortType.CAN_EVOLUTION_DESC:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COSTUME_022);
            }
            return null;
        }
    }

    public static class RarirtyTypeUtils
    {
        /// <summary>
        /// The six base rarities in the order N, R, HR, SR, SSR, UR; readonly fixes only the
        /// reference, so the array's elements can still be changed by any code.
        /// </summary>
        public static readonly RARITY_TYPE[] mBaseList =
        {
            RARITY_TYPE.N,
            RARITY_TYPE.R,
            RARITY_TYPE.HR,
            RARITY_TYPE.SR,
            RARITY_TYPE.SSR,
            RARITY_TYPE.UR,
        };

        /// <summary>
        /// Each family array holds a base rarity followed by its P and PP forms; ToRarityTypeList
        /// returns these shared arrays directly.
        /// </summary>
        private static readonly RARITY_TYPE[] mNList =
        {
            RARITY_TYPE.N,
            RARITY_TYPE.NP,
            RARITY_TYPE.NPP,
        };

        private static readonly RARITY_TYPE[] mRList =
        {
            RARITY_TYPE.R,
            RARITY_TYPE.RP,
            RARITY_TYPE.RPP,
        };

        private static readonly RARITY_TYPE[] mHRList =
        {
            RARITY_TYPE.HR,
            RARITY_TYPE.HRP,
            RARITY_TYPE.HRPP,
        };

        private static readonly RARITY_TYPE[] mSRList =
        {
            RARITY_TYPE.SR,
            RARITY_TYPE.SRP,
            RARITY_TYPE.SRPP,
        };

        private static readonly RARITY_TYPE[] mSSRList =
        {
            RARITY_TYPE.SSR,
            RARITY_TYPE.SSRP,
            RARITY_TYPE.SSRPP,
        };

        private static readonly RARITY_TYPE[] mURList =
        {
            RARITY_TYPE.UR,
            RARITY_TYPE.URP,
            RARITY_TYPE.URPP,
        };

        /// <summary>
        /// Strips the P or PP step, e.g. SSRPP gives SSR; a value outside the eighteen listed
        /// returns (RARITY_TYPE)0.
        /// </summary>
        public static RARITY_TYPE ToBaseRarityType(this RARITY_TYPE self)
        {
            switch ( self )
            {
                case RARITY_TYPE.N:     return RARITY_TYPE.N;
                case RARITY_TYPE.NP:    return RARITY_TYPE.N;
                case RARITY_TYPE.NPP:   return RARITY_TYPE.N;
                case RARITY_TYPE.R:     return RARITY_TYPE.R;
                case RARITY_TYPE.RP:    return RARITY_TYPE.R;
                case RARITY_TYPE.RPP:   return RARITY_TYPE.R;
                case RARITY_TYPE.HR:    return RARITY_TYPE.HR;
                case RARITY_TYPE.HRP:   return RARITY_TYPE.HR;
                case RARITY_TYPE.HRPP:  return RARITY_TYPE.HR;
                case RARITY_TYPE.SR:    return RARITY_TYPE.SR;
                case RARITY_TYPE.SRP:   return RARITY_TYPE.SR;
                case RARITY_TYPE.SRPP:  return RARITY_TYPE.SR;
                case RARITY_TYPE.SSR:   return RARITY_TYPE.SSR;
                case RARITY_TYPE.SSRP:  return RARITY_TYPE.SSR;
                case RARITY_TYPE.SSRPP: return RARITY_TYPE.SSR;
                case RARITY_TYPE.UR:    return RARITY_TYPE.UR;
                case RARITY_TYPE.URP:   return RARITY_TYPE.UR;
                case RARITY_TYPE.URPP:  return RARITY_TYPE.UR;
            }
            return 0;
        }

        /// <summary>
        /// Returns the whole family of a rarity, e.g. HRP gives { HR, HRP, HRPP }; an unlisted
        /// value gets a new empty array on each call, so a loop over the result never meets null.
        /// </summary>
        public static RARITY_TYPE[] ToRarityTypeList(this RARITY_TYPE self)
        {
            switch (self)
            {
                case RARITY_TYPE.N:
                case RARITY_TYPE.NP:
                case RARITY_TYPE.NPP:
                    return mNList;
                case RARITY_TYPE.R:
                case RARITY_TYPE.RP:
                case RARITY_TYPE.RPP:
                    return mRList;
                case RARITY_TYPE.HR:
                case RARITY_TYPE.HRP:
                case RARITY_TYPE.HRPP:
                    return mHRList;
                case RARITY_TYPE.SR:
                case RARITY_TYPE.SRP:
                case RARITY_TYPE.SRPP:
                    return mSRList;
                case RARITY_TYPE.SSR:
                case RARITY_TYPE.SSRP:
                case RARITY_TYPE.SSRPP:
                    return mSSRList;
                case RARITY_TYPE.UR:
                case RARITY_TYPE.URP:
                case RARITY_TYPE.URPP:
                    return mURList;
            }
            return new RARITY_TYPE[0];
        }

        /// <summary>
        /// True for both P and PP forms, so a PP rarity answers true here and in IsEvolvedSecond;
        /// base forms and unlisted values answer false.
        /// </summary>
        public static bool IsEvolvedFirst(this RARITY_TYPE self)
        {
            switch (self)
            {
                case RARITY_TYPE.N:   return false;
                case RARITY_TYPE.NP:  return true;
                case RARITY_TYPE.NPP: return true;
                case RARITY_TYPE.R:   return false;
                case RARITY_TYPE.RP:  return true;
                case RARITY_TYPE.RPP: return true;
                case RARITY_TYPE.HR:   return false;
                case RARITY_TYPE.HRP:  return true;
                case RARITY_TYPE.HRPP: return true;
                case RARITY_TYPE.SR:   return false;
                case RARITY_TYPE.SRP:  return true;
                case RARITY_TYPE.SRPP: return true;
                case RARITY_TYPE.SSR:   return false;
                case RARITY_TYPE.SSRP:  return true;
                case RARITY_TYPE.SSRPP: return true;
                case RARITY_TYPE.UR:   return false;
                case RARITY_TYPE.URP:  return true;
                case RARITY_TYPE.URPP: return true;
            }
            return false;
        }

        /// <summary>
        /// Only PP forms return true, which with IsEvolvedFirst gives three stages: base (false,
        /// false), P (true, false) and PP (true, true).
        /// </summary>
        public static bool IsEvolvedSecond(this RARITY_TYPE self)
        {
            switch (self)
            {
                case RARITY_TYPE.N:   return false;
                case RARITY_TYPE.NP:  return false;
                case RARITY_TYPE.NPP: return true;
                case RARITY_TYPE.R:   return false;
                case RARITY_TYPE.RP:  return false;
                case RARITY_TYPE.RPP: return true;
                case RARITY_TYPE.HR:   return false;
                case RARITY_TYPE.HRP:  return false;
                case RARITY_TYPE.HRPP: return true;
                case RARITY_TYPE.SR:   return false;
                case RARITY_TYPE.SRP:  return false;
                case RARITY_TYPE.SRPP: return true;
                case RARITY_TYPE.SSR:   return false;
                case RARITY_TYPE.SSRP:  return false;
                case RARITY_TYPE.SSRPP: return true;
                case RARITY_TYPE.UR:   return false;
                case RARITY_TYPE.URP:  return false;
                case RARITY_TYPE.URPP: return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the base name followed by one full-width plus sign per evolution step, e.g. SRPP
        /// gives "SR＋＋"; an unlisted value gives String.Empty.
        /// </summary>
        public static string ToText(this RARITY_TYPE self)
        {
            switch (self)
            {
                case RARITY_TYPE.N: return "N";
                case RARITY_TYPE.NP: return "N＋";
                case RARITY_TYPE.NPP: return "N＋＋";
                case RARITY_TYPE.R: return "R";
                case RARITY_TYPE.RP: return "R＋";
                case RARITY_TYPE.RPP: return "R＋＋";
                case RARITY_TYPE.HR: return "HR";
                case RARITY_TYPE.HRP: return "HR＋";
                case RARITY_TYPE.HRPP: return "HR＋＋";
                case RARITY_TYPE.SR: return "SR";
                case RARITY_TYPE.SRP: return "SR＋";
                case RARITY_TYPE.SRPP: return "SR＋＋";
                case RARITY_TYPE.SSR: return "SSR";
                case RARITY_TYPE.SSRP: return "SSR＋";
                case RARITY_TYPE.SSRPP: return "SSR＋＋";
                case RARITY_TYPE.UR: return "UR";
                case RARITY_TYPE.URP: return "UR＋";
                case RARITY_TYPE.URPP: return "UR＋＋";
            }
            return String.Empty;
        }

        /// <summary>
        /// The voice depends only on the base family, so N, NP and NPP share one voice; any value
        /// outside the table falls back to WORK_BEFORE.
        /// </summary>
        public static Common.SystemVoiceType ToEvolutionCompleteSystemVoiceType(this RARITY_TYPE self)
        {
            switch (self)
            {
                case RARITY_TYPE.N: return Common.SystemVoiceType.EVOLUTION_COMPLETE_N;
                case RARITY_TYPE.NP: return Common.SystemVoiceType.EVOLUTION_COMPLETE_N;
                case RARITY_TYPE.NPP: return Common.SystemVoiceType.EVOLUTION_COMPLETE_N;
                case RARITY_TYPE.R: return Common.SystemVoiceType.EVOLUTION_COMPLETE_R;
                case RARITY_TYPE.RP: return Common.SystemVoiceType.EVOLUTION_COMPLETE_R;
                case RARITY_TYPE.RPP: return Common.SystemVoiceType.EVOLUTION_COMPLETE_R;
                case RARITY_TYPE.HR: return Common.SystemVoiceType.EVOLUTION_COMPLETE_HR;
                case RARITY_TYPE.HRP: return Common.SystemVoiceType.EVOLUTION_COMPLETE_HR;
                case RARITY_TYPE.HRPP: return Common.SystemVoiceType.EVOLUTION_COMPLETE_HR;
                case RARITY_TYPE.SR: return Common.SystemVoiceType.EVOLUTION_COMPLETE_SR;
                case RARITY_TYPE.SRP: return Common.SystemVoiceType.EVOLUTION_COMPLETE_SR;
                case RARITY_TYPE.SRPP: return Common.SystemVoiceType.EVOLUTION_COMPLETE_SR;
                case RARITY_TYPE.SSR: return Common.SystemVoiceType.EVOLUTION_COMPLETE_SSR;
                case RARITY_TYPE.SSRP: return Common.SystemVoiceType.EVOLUTION_COMPLETE_SSR;
                case RARITY_TYPE.SSRPP: return Common.SystemVoiceType.EVOLUTION_COMPLETE_SSR;
                case RARITY_TYPE.UR: return Common.SystemVoiceType.EVOLUTION_COMPLETE_UR;
                case RARITY_TYPE.URP: return Common.SystemVoiceType.EVOLUTION_COMPLETE_UR;
                case RARITY_TYPE.URPP: return Common.SystemVoiceType.EVOLUTION_COMPLETE_UR;
            }
            return Common.SystemVoiceType.WORK_BEFORE;
        }
    }

    #endregion
}

/*
 * Holds the live effect master rows in one static array, and every lookup in this class reads that
 * array. One of the load methods (CSV text, TextAsset, asset bundle, Resources or local data) or
 * SetTable must fill it first, and each load replaces the whole array. Lookups scan the array in
 * order and return the first row or all rows whose field matches. FindHash matches on effect id
 * plus skill level. The extension methods use FindHash and FindAtEffectId to turn effect ids into
 * rows and to fill numbered placeholders in description text.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// LiveEffectテーブルクラス.
    /// </summary>
    public static class LiveEffectTable
    {
        /// <summary>
        /// Null until a load or SetTable runs. System.Array.Find and FindAll throw
        /// ArgumentNullException on a null array, so every lookup depends on that order.
        /// </summary>
        private static LiveEffectMst[] mTable;

        #region "拡張メソッド"

        /// <summary>
        /// Fills only the placeholders suffixed with effectNumber; for effectNumber 2,
        /// "$effect_num2$" is filled and "$effect_num1$" is left for another call. The values come
        /// from the row FindHash finds for this row's EffectId at skillLevel, not from this row's
        /// own fields.
        /// </summary>
        public static string ReplaceDesc(this LiveEffectMst self, int effectNumber, string desc, int skillLevel = 1)
        {
            var resultDesc = desc;

            var effect = FindHash(self.EffectId, skillLevel);
            resultDesc = resultDesc.Replace("$skill_level" + effectNumber + "$", effect.SkillLevel.ToString());
            resultDesc = resultDesc.Replace("$effect_num" + effectNumber + "$", effect.EffectNum.ToString());
            resultDesc = resultDesc.Replace("$start_param" + effectNumber + "$", effect.StartParam.ToString());
            resultDesc = resultDesc.Replace("$end_param" + effectNumber + "$", effect.EndParam.ToString());
            resultDesc = resultDesc.Replace("$start_trigger" + effectNumber + "$", effect.StartTrigger.ToComment());
            resultDesc = resultDesc.Replace("$end_trigger" + effectNumber + "$", effect.EndTrigger.ToComment());

            return resultDesc;
        }
        /// <summary>
        /// Numbers effects by the index ForEach passes plus one, so with a zero-based index the
        /// first entry fills the "...1$" tokens and the second fills the "...2$" tokens. Every
        /// effect uses the same skillLevel.
        /// </summary>
        public static string ReplaceDesc(this IList<LiveEffectMst> self, string desc, int skillLevel = 1)
        {
            // A null or empty list returns desc untouched, so "<br>" and quotes stay as they are
            // in that case.
            if (self.IsNullOrEmpty())
            {
                return desc;
            }

            var resulDesc = desc;

            self.ForEach((c, i) => {
                resulDesc = c.ReplaceDesc(i + 1, resulDesc, skillLevel);
            });
            // Line breaks and quote removal run only after every placeholder is filled. Every
            // double quote is removed, including any inside the text itself.
            resulDesc = resulDesc.Replace("<br>", "\n");
            resulDesc = resulDesc.Replace("\"", string.Empty);
            return resulDesc;
        }
        public static LiveEffectMst[] GetLiveEffectList(string effectIds)
        {
            if (effectIds.IsNullOrWhiteSpace())
                return new LiveEffectMst[0];
            // Ids are separated by '/', so "3/7" gives two rows in that order. Each is the first
            // row with that EffectId, whatever its skill level. An id with no row gives a default
            // element rather than being dropped.
            var list = effectIds.Split('/').Select(c => c.ToInt()).Select(c => LiveEffectTable.FindAtEffectId(c)).ToArray();
            return list;
        }

        #endregion

        #region "ロード・セット"
        /// <summary>
        /// 面倒臭いので自分でセットしてください。
        /// </summary>
        public static void SetTable(LiveEffectMst[] table)
        {
            // Stores the reference without copying, so later changes to the passed array are seen
            // by every lookup.
            mTable = table;
        }

        /// <summary>
        /// CSVを読み込んで解析して自分をセットアップする.
        /// </summary>
        /// <param name="csv">CSV.</param>
        public static void LoadFromCsv(string csv)
        {
            // The piece after the last '\n' is not parsed, so text ending in a newline gives one
            // row per line. There is no header skip, so the first line must be data.
            var lines = csv.Split('\n');
            var length = lines.Length - 1;
            mTable = new LiveEffectMst[length];
            for(var i = 0; i < length; i++)
            {
                // A plain comma split: each line needs at least twelve fields in this fixed order,
                // and no field can contain a comma.
                var items = lines[i].Split(',');
                var effect_id = items[0].ToInt();
                var skill_level = items[1].ToInt();
                var live_effect_type = EnumUtils.Parse<LIVE_EFFECT_TYPE>(items[2]);
                var effect_num = items[3].ToFloat();
                var start_trigger = EnumUtils.Parse<START_TRIGGER_TYPE>(items[4]);
                var start_param = items[5].ToInt();
                var end_trigger = EnumUtils.Parse<END_TRIGGER_TYPE>(items[6]);
                var end_param = items[7].ToInt();
                var effect_file_name = items[8];
                var effect_emit_type = EnumUtils.Parse<EFFECT_EMIT_TYPE>(items[9]);
                var se_name = items[10];
                var live_text = items[11];
                mTable[i] = new LiveEffectMst(effect_id, skill_level, live_effect_type, effect_num, start_trigger, start_param, end_trigger, end_param, effect_file_name, effect_emit_type, se_name, live_text);
            }
        }

        /// <summary>
        /// TextAsessを解析して自分をセットアップする.
        /// </summary>
        public static void LoadFromTextAsset(TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }


        /// <summary>
        /// AssetBundleからCSVを読み込んで解析して自分をセットアップする。
        /// </summary>
        public static void LoadFromAssetBundle(System.Action onCompleted = null)
        {
            // Asynchronous: mTable keeps its previous value until the callback runs, so lookups
            // should wait for onCompleted.
            Loader.LoadAsyncTextAsset("Master/live_effect", (textAsset) => {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// Resourcesから同期的にCSVを読み込んで解析して自分をセットアップする。
        /// </summary>
        public static void Load()
        {
            // Synchronous read from the Resources path; LoadFromLocalData reads a different path.
            LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/live_effect").text);
        }

        /// <summary>
        /// LocalDataからCSVを読み込んで解析して自分をセットアップする。
        /// </summary>
        public static void LoadFromLocalData(System.Action onCompleted = null)
        {
            LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/live_effect").text);
            onCompleted.Call();
        }
        #endregion

        /// <summary>
        /// Returns the stored array itself, so edits to its elements change the table.
        /// </summary>
        public static LiveEffectMst[] Items
        {
            get { return mTable; }
        }

        /// <summary>
        /// Each FindAt method returns the first match in CSV order, or the default value when
        /// nothing matches.
        /// </summary>
        public static LiveEffectMst FindAtEffectId(int effect_id)
        {
            return System.Array.Find(mTable, c => c.EffectId == effect_id);
        }

        public static LiveEffectMst FindAtSkillLevel(int skill_level)
        {
            return System.Array.Find(mTable, c => c.SkillLevel == skill_level);
        }

        public static LiveEffectMst FindAtLiveEffectType(LIVE_EFFECT_TYPE live_effect_type)
        {
            return System.Array.Find(mTable, c => c.LiveEffectType == live_effect_type);
        }

        /// <summary>
        /// Compares floats exactly, so the value must equal the parsed EffectNum to match.
        /// </summary>
        public static LiveEffectMst FindAtEffectNum(float effect_num)
        {
            return System.Array.Find(mTable, c => c.EffectNum == effect_num);
        }

        public static LiveEffectMst FindAtStartTrigger(START_TRIGGER_TYPE start_trigger)
        {
            return System.Array.Find(mTable, c => c.StartTrigger == start_trigger);
        }

        public static LiveEffectMst FindAtStartParam(int start_param)
        {
            return System.Array.Find(mTable, c => c.StartParam == start_param);
        }

        public static LiveEffectMst FindAtEndTrigger(END_TRIGGER_TYPE end_trigger)
        {
            return System.Array.Find(mTable, c => c.EndTrigger == end_trigger);
        }

        public static LiveEffectMst FindAtEndParam(int end_param)
        {
            return System.Array.Find(mTable, c => c.EndParam == end_param);
        }

        public static LiveEffectMst FindAtEffectFileName(string effect_file_name)
        {
            return System.Array.Find(mTable, c => c.EffectFileName == effect_file_name);
        }

        public static LiveEffectMst FindAtEffectEmitType(EFFECT_EMIT_TYPE effect_emit_type)
        {
            return System.Array.Find(mTable, c => c.EffectEmitType == effect_emit_type);
        }

        public static LiveEffectMst FindAtSeName(string se_name)
        {
            return System.Array.Find(mTable, c => c.SeName == se_name);
        }

        public static LiveEffectMst FindAtLiveText(string live_text)
        {
            return System.Array.Find(mTable, c => c.LiveText == live_text);
        }

        /// <summary>
        /// Each FindAll variant returns a new array, which is empty when nothing matches.
        /// </summary>
        public static LiveEffectMst[] FindAllAtEffectId(int effect_id)
        {
            return System.Array.FindAll(mTable, c => c.EffectId == effect_id);
        }

        public static LiveEffectMst[] FindAllAtSkillLevel(int skill_level)
        {
            return System.Array.FindAll(mTable, c => c.SkillLevel == skill_level);
        }

        public static LiveEffectMst[] FindAllAtLiveEffectType(LIVE_EFFECT_TYPE live_effect_type)
        {
            return System.Array.FindAll(mTable, c => c.LiveEffectType == live_effect_type);
        }

        public static LiveEffectMst[] FindAllAtEffectNum(float effect_num)
        {
            return System.Array.FindAll(mTable, c => c.EffectNum == effect_num);
        }

        public static LiveEffectMst[] FindAllAtStartTrigger(START_TRIGGER_TYPE start_trigger)
        {
            return System.Array.FindAll(mTable, c => c.StartTrigger == start_trigger);
        }

        public static LiveEffectMst[] FindAllAtStartParam(int start_param)
        {
            return System.Array.FindAll(mTable, c => c.StartParam == start_param);
        }

        public static LiveEffectMst[] FindAllAtEndTrigger(END_TRIGGER_TYPE end_trigger)
        {
            return System.Array.FindAll(mTable, c => c.EndTrigger == end_trigger);
        }

        public static LiveEffectMst[] FindAllAtEndParam(int end_param)
        {
            return System.Array.FindAll(mTable, c => c.EndParam == end_param);
        }

        public static LiveEffectMst[] FindAllAtEffectFileName(string effect_file_name)
        {
            return System.Array.FindAll(mTable, c => c.EffectFileName == effect_file_name);
        }

        public static LiveEffectMst[] FindAllAtEffectEmitType(EFFECT_EMIT_TYPE effect_emit_type)
        {
            return System.Array.FindAll(mTable, c => c.EffectEmitType == effect_emit_type);
        }

        public static LiveEffectMst[] FindAllAtSeName(string se_name)
        {
            return System.Array.FindAll(mTable, c => c.SeName == se_name);
        }

        public static LiveEffectMst[] FindAllAtLiveText(string live_text)
        {
            return System.Array.FindAll(mTable, c => c.LiveText == live_text);
        }

        /// <summary>
        /// Effect id and skill level together pick one row. For (10, 2) it skips a row (10, 1) and
        /// returns (10, 2). With duplicates, the first row in CSV order wins.
        /// </summary>
        public static LiveEffectMst FindHash(int effect_id, int skill_level)
        {
            return System.Array.Find(mTable, (c) => {
                return ( c.EffectId == effect_id && c.SkillLevel == skill_level );
            });
        }

        /// <summary>
        /// Hides object.ToString with a static form. Rows are joined with "\n", and a table not yet
        /// loaded gives an empty string.
        /// </summary>
        public static new string ToString()
        {
            if (mTable == null)
                return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        /// <summary>
        /// One string per row in table order, or an empty array before any load.
        /// </summary>
        public static string[] ToStrings()
        {
            if (mTable == null)
                return new string[0];
            return mTable.Select(c => c.ToString()).ToArray();
        }

    }

}

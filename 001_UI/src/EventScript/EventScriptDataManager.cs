/*
 * Maps the stat names used in script conditions to integer getters. Every entry returns a fixed
 * constant, such as 50 for the first, and an unknown key throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;

namespace EventScript
{
    public static class EventScriptDataManager
    {
        private static readonly Dictionary<string, Func<int>> mTable = new Dictionary<string, Func<int>>()
        {
            {"アイドルランク", () => 50},
            {"機嫌", () => 1},
            {"ヴォーカル", () => 1},
            {"メンタル", () => 1},
            {"ヴィジュアル", () => 1},
            {"ファン数", () => 1},
            {"プレイヤーLv", () => 1},
            {"ゲーム内通貨量", () => 1},
            {"課金通貨量", () => 1}
        };

        public static int GetValue(string key)
        {
            return mTable[key]();
        }
    }
}

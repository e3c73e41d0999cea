using System.Security.Cryptography ;

#if UNITY_ANDROID || UNITY_IPHONE || UNITY_EDITOR || UNITY_STANDALONE_WIN
using UnityEngine;
#endif
using SydeRel;

namespace LordaNia
{
    //-----------------------------------------------------------
    /// 「Ticketショップ購入実行」
    /// ＜概　要＞チケットショップから物品を購入する
    public static partial class GameClientProtocol
    {

        /// Json版受信データクラス（ActionBuyGameShop）
        public sealed partial class JsonRecvParamActionBuyGameShopR
        {
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

        private sealed class CJsonSendParamGetTicketShopList
        {
        }

        public sealed class RecvParamGetTicketShopListR
        {
            public int result;
        }

        /// Json版受信データクラス（GetTicketShopList）
        public sealed class JsonRecvParamGetTicketShopListR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamGetTicketShopListR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamGetTicketShopListR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

        private sealed class CJsonSendParamActionBuyTicketShop
        {
            public uint lineup_id;
            public uint buy_count;
            public JsonUseItemData use_item;
            public JsonGetItemData after_item;
        }

        public sealed class RecvParamActionBuyTicketShopR
        {
            public int result;
        }

        /// Json版受信データクラス（ActionBuyTicketShop）
        public sealed class JsonRecvParamActionBuyTicketShopR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamActionBuyTicketShopR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamActionBuyTicketShopR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「AP回復購入」
    /// ＜概　要＞AP回復を購入する
    ///---------------------------------------------------------------

        private sealed class CJsonSendParamActionBuyRecover
        {
            public JsonMoneyData after_money;
        }

        public sealed class RecvParamActionBuyRecoverR
        {
            public int result;
        }

        /// Json版受信データクラス（ActionBuyRecover）
        public sealed class JsonRecvParamActionBuyRecoverR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamActionBuyRecoverR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamActionBuyRecoverR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「追加マスタ購入」
    /// ＜概　要＞追加マスタを購入する
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamActionBuyAdditionCostume
        {
            public JsonMoneyData after_money;
        }

        public sealed class RecvParamActionBuyAdditionCostumeR
        {
            public int result;
        }

        /// Json版受信データクラス（ActionBuyAdditionCostume）
        public sealed class JsonRecvParamActionBuyAdditionCostumeR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamActionBuyAdditionCostumeR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamActionBuyAdditionCostumeR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「追加アイテム購入」
    /// ＜概　要＞追加アイテムを購入する
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamActionBuyAdditionItem
        {
            public JsonMoneyData after_money;
        }

        public sealed class RecvParamActionBuyAdditionItemR
        {
            public int result;
        }

        /// Json版受信データクラス（ActionBuyAdditionItem）
        public sealed class JsonRecvParamActionBuyAdditionItemR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamActionBuyAdditionItemR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamActionBuyAdditionItemR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    /// 「AP復活購入」
    /// ＜概　要＞AP復活を購入する
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamActionBuyArcadeRecover
        {
            public JsonMoneyData after_money;
        }

        public sealed class RecvParamActionBuyArcadeRecoverR
        {
            public int result;
        }

        /// Json版受信データクラス（ActionBuyArcadeRecover）
        public sealed class JsonRecvParamActionBuyArcadeRecoverR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamActionBuyArcadeRecoverR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamActionBuyArcadeRecoverR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「追加イラスト購入」
    /// ＜概　要＞追加イラストを購入する
    ///---------------------------------------------------------------

        private sealed class CJsonSendParamActionBuyAdditionPicture
        {
            public JsonMoneyData after_money;
        }

        public sealed class RecvParamActionBuyAdditionPictureR
        {
            public int result;
        }

        /// Json版受信データクラス（ActionBuyAdditionPicture）
        public sealed class JsonRecvParamActionBuyAdditionPictureR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamActionBuyAdditionPictureR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamActionBuyAdditionPictureR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「生年月日設定」
    /// ＜概　要＞生年月日を設定する
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamSetBillingBirthYearMonth
        {
            public string birth_year_month;
        }

        public sealed class RecvParamSetBillingBirthYearMonthR
        {
            public int result;
        }

        /// Json版受信データクラス（SetBillingBirthYearMonth）
        public sealed class JsonRecvParamSetBillingBirthYearMonthR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamSetBillingBirthYearMonthR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamSetBillingBirthYearMonthR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「課金トランザクションID取得」
    /// ＜概　要＞課金のトランザクションIDを取得する
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamGetBillingTransId
        {
            public string product_id;
        }

        public sealed class RecvParamGetBillingTransIdR
        {
            public int result;
        }

        /// Json版受信データクラス（GetBillingTransId）
        public sealed class JsonRecvParamGetBillingTransIdR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamGetBillingTransIdR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamGetBillingTransIdR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「課金入金」
    /// ＜概　要＞課金の入金処理を行う［iOS限定］
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamDepositBillingIos
        {
            public uint trans_id;
            public string receipt_data;
        }

        public sealed class RecvParamDepositBillingIosR
        {
            public int result;
        }

        /// Json版受信データクラス（DepositBillingIos）
        public sealed class JsonRecvParamDepositBillingIosR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamDepositBillingIosR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamDepositBillingIosR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「課金入金」
    /// ＜概　要＞課金の入金処理を行う［Android限定］
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamDepositBillingAndroid
        {
            public uint trans_id;
            public string purchase_data;
            public string data_signature;
        }

        public sealed class RecvParamDepositBillingAndroidR
        {
            public int result;
        }

        /// Json版受信データクラス（DepositBillingAndroid）
        public sealed class JsonRecvParamDepositBillingAndroidR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamDepositBillingAndroidR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamDepositBillingAndroidR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「課金当月課金額取得」
    /// ＜概　要＞ユーザーの当月の課金額を取得する
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamGetBillingChargeMoneyThisMonth
        {
        }

        public sealed class RecvParamGetBillingChargeMoneyThisMonthR
        {
            public int result;
        }

        /// Json版受信データクラス（GetBillingChargeMoneyThisMonth）
        public sealed class JsonRecvParamGetBillingChargeMoneyThisMonthR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamGetBillingChargeMoneyThisMonthR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamGetBillingChargeMoneyThisMonthR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「課金支払得ポイント内訳取得」
    /// ＜概　要＞ユーザーの支払い得ポイント内訳を取得する
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamGetBillingMoneyDetails
        {
        }

        public sealed class RecvParamGetBillingMoneyDetailsR
        {
            public int result;
        }

        /// Json版受信データクラス（GetBillingMoneyDetails）
        public sealed class JsonRecvParamGetBillingMoneyDetailsR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamGetBillingMoneyDetailsR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamGetBillingMoneyDetailsR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「課金キャンセル」
    /// ＜概　要＞課金処理とAPI間でネットワークがつながらなかったなどの理由でキャンセルする
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamActionBillingCancel
        {
            public string trans_id;
        }

        public sealed class RecvParamActionBillingCancelR
        {
            public int result;
        }

        /// Json版受信データクラス（ActionBillingCancel）
        public sealed class JsonRecvParamActionBillingCancelR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamActionBillingCancelR()
            {
                result = 0;
            }

            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamActionBillingCancelR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「課金処理失敗通知」
    /// ＜概　要＞課金処理がappStoreで失敗した場合に呼び出す
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamActionBillingFailed
        {
            public string trans_id;
            public string message;
        }

        public sealed class RecvParamActionBillingFailedR
        {
            public int result;
        }

        /// Json版受信データクラス（ActionBillingFailed）
        public sealed class JsonRecvParamActionBillingFailedR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamActionBillingFailedR()
            {
                result = 0;
            }

            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamActionBillingFailedR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：アイテムリスト」
    ///   ＜概　要＞・アイテムに変化が起きた場合に発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyItemList）
        public sealed class RecvParamNotifyItemListR
        {
            public JsonItemData[] item_list;
        }

        /// Json版受信データクラス（NotifyItemList）
        public sealed class JsonRecvParamNotifyItemListR
        {
            public ItemData[] item_list;
            
            /// コンストラクタ
            public JsonRecvParamNotifyItemListR()
            {
                item_list = new ItemData[0];
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyItemListR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：アイテムデータ」
    ///   ＜概　要＞・アイテムに変化が起きた場合に発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyItemData）
        public sealed class RecvParamNotifyItemDataR
        {
            public JsonItemData item_data;
        }

        /// Json版受信データクラス（NotifyItemData）
        public sealed class JsonRecvParamNotifyItemDataR
        {
            public ItemData item_data;

            /// コンストラクタ
            public JsonRecvParamNotifyItemDataR()
            {
                item_data = new ItemData();
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyItemDataR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：ユーザショップ」
    ///   ＜概　要＞・ユーザショップのラインナップに変化が起きた場合に
    ///                 発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyUserShopList）
        public sealed class RecvParamNotifyUserShopListR
        {
            public JsonShopData[] user_shop_list;
        }

        /// Json版受信データクラス（NotifyUserShopList）
        public sealed class JsonRecvParamNotifyUserShopListR
        {
            public ShopData[] user_shop_list;

            /// コンストラクタ
            public JsonRecvParamNotifyUserShopListR()
            {
                user_shop_list = new ShopData[0];
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyUserShopListR>(this, 4).Unescape().ToShiftJis();
            }
        }

        public sealed class RecvParamNotifyUserTicketShopListR
        {
            public JsonShopData[] user_ticket_shop_list;
        }

        /// Json版受信データクラス（NotifyUserTicketShopList）
        public sealed class JsonRecvParamNotifyUserTicketShopListR
        {
            public ShopData[] user_ticket_shop_list;

            /// コンストラクタ
            public JsonRecvParamNotifyUserTicketShopListR()
            {
                user_ticket_shop_list = new ShopData[0];
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyUserTicketShopListR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：お金変化後」
    ///   ＜概　要＞・お金に変化が起きた場合に発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyAfterMoney）
        public sealed class RecvParamNotifyAfterMoneyR
        {
            public JsonMoneyData after_money;
        }

        /// Json版受信データクラス（NotifyAfterMoney）
        public sealed class JsonRecvParamNotifyAfterMoneyR
        {
            public MoneyData after_money;
            
            /// コンストラクタ
            public JsonRecvParamNotifyAfterMoneyR()
            {
                after_money = new MoneyData();
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyAfterMoneyR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：AP回復後」
    ///   ＜概　要＞・AUTOAP情報に変化があった場合に発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyAfterEnergy）
        public sealed class RecvParamNotifyAfterEnergyR
        {
            /// AP
            public uint    energy;

            /// AP回復残り時間
            public uint    recovery_time_ut;
        }

        /// Json版受信データクラス（NotifyAfterEnergy）
        public sealed class JsonRecvParamNotifyAfterEnergyR
        {
        /// AP
        public uint    energy;

            /// AP回復残り時間
            public uint    recovery_time_ut;

            /// コンストラクタ
            public JsonRecvParamNotifyAfterEnergyR()
            {
                energy = 0;
                recovery_time_ut = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyAfterEnergyR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：パック後アイテム」
    ///   ＜概　要＞・アイテムパック後に残ったアイテムが存在する場合に発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyAfterPackItem）
    public sealed class RecvParamNotifyAfterPackItemR
        {
            public JsonGetItemData[] get_item_list;
        }

        /// Json版受信データクラス（NotifyAfterPackItem）
        public sealed class JsonRecvParamNotifyAfterPackItemR
        {
            public GetItemData[] get_item_list;

            /// コンストラクタ
            public JsonRecvParamNotifyAfterPackItemR()
            {
                get_item_list = new GetItemData[0];
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyAfterPackItemR>(this, 4).Unescape().ToShiftJis();
            }
        }

    /// 【NOTIFY】「お知らせ：Arcade AP回復後」
    ///   ＜概　要＞・AUTOAP情報に変化があった場合に発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyAfterArcadeEnergy）
    public sealed class RecvParamNotifyAfterArcadeEnergyR
        {
            /// Arcade AP
            public uint    arcade_energy;

            /// Arcade AP回復残り時間
            public uint    arcade_recovery_time_ut;
        }

        /// Json版受信データクラス（NotifyAfterArcadeEnergy）
        public sealed class JsonRecvParamNotifyAfterArcadeEnergyR
        {
        /// Arcade AP
        public uint    arcade_energy;

            /// Arcade AP回復残り時間
            public uint    arcade_recovery_time_ut;

            /// コンストラクタ
            public JsonRecvParamNotifyAfterArcadeEnergyR()
            {
                arcade_energy = 0;
                arcade_recovery_time_ut = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyAfterArcadeEnergyR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：プレイヤーチケットデータ」
    ///   ＜概　要＞課金で購入したプレイヤーチケット情報に変化が起きた場合に発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyPlayerTicketData）
        public sealed class RecvParamNotifyPlayerTicketDataR
        {
            public JsonPlayerTicketData player_ticket_data;
        }

        /// Json版受信データクラス（NotifyPlayerTicketData）
        public sealed class JsonRecvParamNotifyPlayerTicketDataR
        {
            public PlayerTicketData player_ticket_data;

            /// コンストラクタ
            public JsonRecvParamNotifyPlayerTicketDataR()
            {
                player_ticket_data = new PlayerTicketData();
            }

            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyPlayerTicketDataR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：課金トランザクションID」
    ///   ＜概　要＞課金トランザクションIDが変更になるとお知らせする
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyBillingTransId）
        public sealed class RecvParamNotifyBillingTransIdR
        {
            public uint trans_id;
        }

        /// Json版受信データクラス（NotifyBillingTransId）
        public sealed class JsonRecvParamNotifyBillingTransIdR
        {
            public uint trans_id;

            /// コンストラクタ
            public JsonRecvParamNotifyBillingTransIdR()
            {
                trans_id = 0;
            }

            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyBillingTransIdR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：当月課金額」
    ///   ＜概　要＞当月課金額に変更あった場合にお知らせする
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyBillingChargeMoneyThisMonth）
        public sealed class RecvParamNotifyBillingChargeMoneyThisMonthR
        {
            public uint charge_money_this_month;
        }

        /// Json版受信データクラス（NotifyBillingChargeMoneyThisMonth）
        public sealed class JsonRecvParamNotifyBillingChargeMoneyThisMonthR
        {
            public uint charge_money_this_month;

            /// コンストラクタ
            public JsonRecvParamNotifyBillingChargeMoneyThisMonthR()
            {
                charge_money_this_month = 0;
            }

            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyBillingChargeMoneyThisMonthR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：課金支払得ポイント内訳」
    ///   ＜概　要＞支払い得ポイントの内訳を変更があった場合にお知らせする
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyBillingPayMoneyDetails）
        public sealed class RecvParamNotifyBillingPayMoneyDetailsR
        {
            public uint pay_money_paid;
            public uint pay_money_free;
        }

        /// Json版受信データクラス（NotifyBillingPayMoneyDetails）
        public sealed class JsonRecvParamNotifyBillingPayMoneyDetailsR
        {
            public uint pay_money_paid;
            public uint pay_money_free;

            /// コンストラクタ
            public JsonRecvParamNotifyBillingPayMoneyDetailsR()
            {
                pay_money_paid = 0;
                pay_money_free = 0;
            }

            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyBillingPayMoneyDetailsR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 「フレンドリスト取得」
    /// ＜概　要＞フレンドリストを取得する
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamGetFriendList
        {
        }

        public sealed class RecvParamGetFriendListR
        {
            public int result;
        }

        /// Json版受信データクラス
        public sealed class JsonRecvParamGetFriendListR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamGetFriendListR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamGetFriendListR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「ID指定申請」
    /// ＜概　要＞フレンドリクエストを行う
    ///---------------------------------------------------------------
    /// Send版送信データクラス（FriendJoinRequest）
        private sealed class CJsonSendParamFriendJoinRequest
        {
            public uint friend_id;
        }

        /// Recv版受信データクラス（FriendJoinRequest）
        public sealed class RecvParamFriendJoinRequestR
        {
            public int result;
        }

        /// Json版受信データクラス(FriendJoinRequest)
        public sealed class JsonRecvParamFriendJoinRequestR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamFriendJoinRequestR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamFriendJoinRequestR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「フレンド承認メッセージ」
    /// ＜概　要＞フレンドリクエストを承認する
    ///---------------------------------------------------------------
    /// Send版送信データクラス（FriendJoinAccept）
        private sealed class CJsonSendParamFriendJoinAccept
        {
            public uint friend_id;
        }

        /// Recv版受信データクラス（FriendJoinAccept）
        public sealed class RecvParamFriendJoinAcceptR
        {
            public int result;
        }

        /// Json版受信データクラス(FriendJoinAccept)
        public sealed class JsonRecvParamFriendJoinAcceptR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamFriendJoinAcceptR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamFriendJoinAcceptR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「フレンド削除メッセージ」
    /// ＜概　要＞フレンドを削除する
    ///---------------------------------------------------------------
    /// Send版送信データクラス（FriendDelete）
        private sealed class CJsonSendParamFriendDelete
        {
            public uint friend_id;
        }

        /// Recv版受信データクラス（FriendDelete）
        public sealed class RecvParamFriendDeleteR
        {
            public int result;
        }

        /// Json版受信データクラス(FriendDelete)
        public sealed class JsonRecvParamFriendDeleteR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamFriendDeleteR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamFriendDeleteR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「フレンド確認」
    /// ＜概　要＞確認済みのフレンドに登録する
    ///---------------------------------------------------------------
    /// Send版送信データクラス（FriendConfirm）
        private sealed class CJsonSendParamFriendConfirm
        {
            public uint[] friend_id_list;
        }

        /// Recv版受信データクラス（FriendConfirm）
        public sealed class RecvParamFriendConfirmR
        {
            public int result;
        }

        /// Json版受信データクラス(FriendConfirm)
        public sealed class JsonRecvParamFriendConfirmR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamFriendConfirmR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamFriendConfirmR>(this, 4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 「プレイヤーデータ取得」
    /// ＜概　要＞他プレイヤーのデータを取得する
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamGetOtherPlayerData
        {
            public string search_id;
        }

        public sealed class RecvParamGetOtherPlayerDataR
        {
            public int result;
        }

        /// Json版受信データクラス
        public sealed class JsonRecvParamGetOtherPlayerDataR
        {
            /// 結果コード
            public int result;

            /// コンストラクタ
            public JsonRecvParamGetOtherPlayerDataR()
            {
                result = 0;
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamGetOtherPlayerDataR>(this,4).Unescape().ToShiftJis();
            }
            /// 結果コードの設定
            public void setResult(RESULT_CODE _result)
            {
                this.result = (int)_result;
            }
            /// 結果コードの取得
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)this.result;
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：フレンドリスト」
    ///   ＜概　要＞・フレンドリストに変化が起きた場合に発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyFriendList）
        public sealed class RecvParamNotifyFriendListR
        {
            public JsonFriendData[] friend_list;
        }

        /// Json版受信データクラス（NotifyFriendList）
        public sealed class JsonRecvParamNotifyFriendListR
        {
            public FriendData[] friend_list;

            /// コンストラクタ
            public JsonRecvParamNotifyFriendListR()
            {
                friend_list = new FriendData[0];
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyFriendListR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：フレンドリクエストリスト」
    ///   ＜概　要＞自分宛にフレンドリクエストが行われた場合に発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyFriendRequestList）
        public sealed class RecvParamNotifyFriendRequestListR
        {
            public JsonFriendData[] friend_list;
        }

        /// Json版受信データクラス（NotifyFriendRequestList）
        public sealed class JsonRecvParamNotifyFriendRequestListR
        {
            public FriendData[] friend_list;

            /// コンストラクタ
            public JsonRecvParamNotifyFriendRequestListR()
            {
                friend_list = new FriendData[0];
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyFriendRequestListR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：フレンド承認リスト」
    ///   ＜概　要＞フレンドリクエストが承認された場合に発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyFriendAcceptList）
        public sealed class RecvParamNotifyFriendAcceptListR
        {
            public JsonFriendData[] friend_list;
        }

        /// Json版受信データクラス（NotifyFriendAcceptList）
        public sealed class JsonRecvParamNotifyFriendAcceptListR
        {
            public FriendData[] friend_list;

            /// コンストラクタ
            public JsonRecvParamNotifyFriendAcceptListR()
            {
                friend_list = new FriendData[0];
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyFriendAcceptListR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：フレンドステータス更新」
    ///   ＜概　要＞フレンドのステータスが更新された場合に発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyFriendStatusUpdate）
        public sealed class RecvParamNotifyFriendStatusUpdateR
        {
            public JsonFriendData friend_data;
        }

        /// Json版受信データクラス（NotifyFriendStatusUpdate）
        public sealed class JsonRecvParamNotifyFriendStatusUpdateR
        {
            public FriendData friend_data;

            /// コンストラクタ
            public JsonRecvParamNotifyFriendStatusUpdateR()
            {
                friend_data = new FriendData();
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyFriendStatusUpdateR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：フレンドデータ表示用」
    ///   ＜概　要＞フレンド情報のお知らせ
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyOtherFriendData）
        public sealed class RecvParamNotifyOtherFriendDataR
        {
            public JsonFriendData friend_data;
        }

        /// Json版受信データクラス（NotifyOtherFriendData）
        public sealed class JsonRecvParamNotifyOtherFriendDataR
        {
            public FriendData friend_data;

            /// コンストラクタ
            public JsonRecvParamNotifyOtherFriendDataR()
            {
                friend_data = new FriendData();
            }
            
            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyOtherFriendDataR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 【NOTIFY】「お知らせ：フレンド件数」
    ///   ＜概　要＞・フレンド件数に変化が起きた場合に発行されます
    ///---------------------------------------------------------------
    /// Recv版受信データクラス（NotifyFriendCount）
        public sealed class RecvParamNotifyFriendCountR
        {
            public uint friend_count;
            public uint friend_max;
        }

        /// Json版受信データクラス（NotifyFriendCount）
        public sealed class JsonRecvParamNotifyFriendCountR
        {
            public uint friend_count;
            public uint friend_max;

            /// コンストラクタ
            public JsonRecvParamNotifyFriendCountR()
            {
                friend_count = 0;
                friend_max = 0;
            }

            /// JSON文字変換
            public override string ToString()
            {
                return CJSONDataManager.ToJson<JsonRecvParamNotifyFriendCountR>(this, 4).Unescape().ToShiftJis();
            }
        }

    //-----------------------------------------------------------
    /// 「ガチャオーダー取得」
    /// ＜概　要＞ガチャ演出のオーダーを取得する
    ///---------------------------------------------------------------
        private sealed class CJsonSendParamGetGachaOrder
        {
        }

        public sealed class RecvParamGetGachaOrderR
        {
            public int result;
        }
    }
}

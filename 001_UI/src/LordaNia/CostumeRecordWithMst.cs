/*
 * Pairs a costume record received from the server with its costume master row, which is looked up
 * once when the object is built and then held read-only alongside the record.
 */
using Common;

namespace LordaNia
{
    /// <summary>
    /// サーバから渡されたCostumeRecordDataとマスタから引いたMSTを紐付けたクラス
    /// </summary>
    public sealed class CostumeRecordWithMst
    {
        /// <summary> サーバから渡されたコスチュームレコードマスタ </summary>
        private readonly CostumeRecordData mCostumeRecordData;
        /// <summary> コスチュームマスタ </summary>
        private readonly CostumeMst mCostumeMst;

        public CostumeRecordWithMst(CostumeRecordData costumeRecord)
        {
            mCostumeRecordData = costumeRecord;
            // The record's costume_id is cast to int for the table lookup, so the record must be
            // assigned first.
            mCostumeMst = CostumeTable.Find((int)mCostumeRecordData.costume_id);
        }

        /// <summary> コスチュームマスタ </summary>
        public CostumeMst CostumeMst { get { return mCostumeMst; } }

        /// <summary> レコードデータ </summary>
        public CostumeRecordData CostumeRecordData { get { return mCostumeRecordData; } }
    }
}

/*
 * Wraps a server-side CostumeData record with the master rows it refers to (costume, accent skill
 * and burst skill) and exposes them as one IEquipable view. The constructor resolves the masters
 * from static tables, fills the level experience bounds through SetLevelMstData, and derives the
 * evolution flags from CostumeEvolutionTable. Level, experience and burst skill level are read
 * from the wrapped record, while the other stats come from the master rows. SetEnhancementResult
 * writes new values into the record and then recomputes the experience bounds. Each skill's
 * live-effect list is loaded on first use and kept.
 */
using System;
using System.Linq;
using Avatar;
using SydeRel;


namespace LordaNia{
	public sealed class CostumeDataWithMst : IEquipable{
		//====================================================================================================
	
		private readonly CostumeData mCostumeData;
		
		private readonly CostumeMst mCostumeMst;
		
		private readonly AccentSkillMst mAccentSkillMst;
		
		private readonly BurstSkillMst mBurstSkillMst;
		
		//--------------------------------------------------
		// 副作用なし
		//--------------------------------------------------
		
		private LiveEffectMst[] mAccentSkillEffectList;
		
		/// <summary>
		/// Filled on first read of BurstSkillEffectList and reused afterwards; SetEnhancementResult
		/// does not clear it, because the burst skill master never changes.
		/// </summary>
		private LiveEffectMst[] mBurstSkillEffectList;
		
		//====================================================================================================
		
		public CostumeDataWithMst(CostumeData costumeData){
			this.mCostumeData = costumeData;
			// Order matters here: the skill ids come from the costume master, and SetLevelMstData
			// reads RarityType and LevelLimit from it, so mCostumeMst must be set before both.
			this.mCostumeMst = CostumeTable.Find((int)costumeData.costume_id);
			this.mAccentSkillMst = AccentSkillTable.Find(this.mCostumeMst.AccentSkillId);
			this.mBurstSkillMst = BurstSkillTable.Find(this.mCostumeMst.BurstSkillId);
			this.SetLevelMstData();
			
			// IsEvolution is true when some evolution row names this costume as its result.
			// HasNext is true when some row uses it as the source. Both are computed once here and
			// are not refreshed later.
			this.IsEvolution = CostumeEvolutionTable.Items.Any(item => item.NextCostumeId == this.CostumeId);
			this.HasNext = CostumeEvolutionTable.Items.Any(c => c.CostumeId == this.CostumeId);
			// The record stores the flag as a number, and only 1 counts as favorite. Setting the
			// property later changes only this wrapper, not mCostumeData.
			this.IsFavorite = this.mCostumeData.IsFavorite == 1;
		}
		
		/// <summary>
		/// Only costume_id is set, so the unique id, level and experience are whatever
		/// CostumeData's defaults give.
		/// </summary>
		public CostumeDataWithMst(int costumeId) : this(new CostumeData{costume_id = (uint)costumeId}){
		}
		
		/// <summary>
		/// やっつけのデバッグ用
		/// </summary>
		public CostumeDataWithMst() : this(new CostumeData{costume_id = (uint)CostumeTable.Items[0].CostumeId}){
		}

		/// <summary>
		/// The record is copied through CostumeData's copy constructor, then the values the main
		/// constructor derived are overwritten with the source's. This carries over a favorite flag
		/// changed through the setter, which the copied record would not reflect.
		/// </summary>
		public CostumeDataWithMst(CostumeDataWithMst data) : this(new CostumeData(data.mCostumeData)){
			this.IsFavorite = data.IsFavorite;
			this.BaseExp = data.BaseExp;
			this.NeedExp = data.NeedExp;
			
			this.IsEvolution = data.IsEvolution;
			this.HasNext = data.HasNext;
		}
		
		//====================================================================================================
		
		/// <summary>
		/// CostumeMstを取得する
		/// </summary>
		public CostumeMst CostumeMst{
			get{
				return this.mCostumeMst;
			}
		}
		
		public string TypeName{
			get{ return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SYSTEM_023);}
		}

		public uint UniqId{
			get{
				return this.CostumeUniqId;
			}
		}
		
		public int Id{
			get{
				return this.CostumeId;
			}
		}
		//====================================================================================================
		#region Server
		
		public uint CostumeUniqId{
			get{
				return this.mCostumeData.costume_uniq_id;
			}
		}
		
		public int CostumeId{
			get{
				return this.mCostumeData.CostumeId;
			}
		}
		
		public int Level{
			get{
				return this.mCostumeData.Level;
			}
		}
		
		/// <summary>
		/// 経験値を取得する
		/// </summary>
		public int DispExp{
			get{
				// Experience earned inside the current level. For example, with TotalExp 350 and
				// BaseExp 300 this gives 50.
				return this.TotalExp - this.BaseExp;
			}
		}
		
		public int TotalExp{
			get{
				return this.mCostumeData.Exp;
			}
		}
		
		/// <summary>
		/// Stored only in this wrapper; writing it does not update mCostumeData.IsFavorite.
		/// </summary>
		public bool IsFavorite{
			get;
			set;
		}
		
		public DISP_FLAG DispFlag{
			get{
				return this.mCostumeData.DispFlag;
			}
		}
		
		public int BurstSkillLevel{
			get{
				return this.mCostumeData.BurstSkillLevel;
			}
		}

		#endregion
		
		//====================================================================================================
		#region Master
		
		public int Number{
			get{
				return this.mCostumeMst.Number;
			}
		}
		
		public int SameId{
			get{
				return this.SameCostumeId;
			}
		}
		
		public int SameCostumeId{
			get{
				return this.mCostumeMst.SameCostumeId;
			}
		}
		
		public COSTUME_CATEGORY CostumeCategory{
			get{
				return this.mCostumeMst.CostumeCategory;
			}
		}
		
		public COSTUME_TYPE CostumeType{
			get{
				return this.mCostumeMst.CostumeType;
			}
		}
		
		public RARITY_TYPE RarityType{
			get{
				return this.mCostumeMst.RarityType;
			}
		}
		
		public int Type1{
			get{
				return this.mCostumeMst.Type1;
			}
		}
		
		public int Type2{
			get{
				return this.mCostumeMst.Type2;
			}
		}
		
		public int Type3{
			get{
				return this.mCostumeMst.Type3;
			}
		}

		public int Cost{
			get{
				return this.mCostumeMst.Cost;
			}
		}

		public ATTRIBUTE_TYPE AttributeType{
			get{
				return this.mCostumeMst.AttributeType;
			}
		}
		
		public int Appeal{
			get{
				return CostumeTable.GetAppealFromLevel(this.CostumeMst, this.Level);
			}
		}

		public int BurstSkillId{
			get{
				return this.mCostumeMst.BurstSkillId;
			}
		}

		public int InitBurstSkillLevel{
			get{
				return this.mCostumeMst.InitBurstSkillLevel;
			}
		}

		public int AccentSkillId{
			get{
				return this.mCostumeMst.AccentSkillId;
			}
		}

		public int GrowthId{
			get{
				return this.mCostumeMst.GrowthId;
			}
		}
		
		public int CombineBaseExp{
			get{
				return this.mCostumeMst.Exp;
			}
		}
		
		/// <summary>
		/// Set only by SetLevelMstData: the total experience needed for the current level, or 0
		/// when no level row exists.
		/// </summary>
		public int BaseExp{
			get;
			private set;
		}
		
		public int NeedExp{
			get;
			private set;
		}
		
		/// <summary>
		/// 必要経験値のデルタを取得する
		/// </summary>
		public int NeedExpDelta{
			get{
				// Width of the current level band. For example, with BaseExp 300 and NeedExp 500
				// it is 200. At max level NeedExp is 0, and the clamp turns the negative
				// difference into 0.
				return Math.Max(0, this.NeedExp - this.BaseExp);
			}
		}
		
		/// <summary>
		/// 次レベルまでの必要経験値を取得する
		/// </summary>
		public int NextExp{
			get{
				// For example, with NeedExp 500 and TotalExp 350 this gives 150. At max level
				// NeedExp is 0, so it gives 0.
				return Math.Max(0, this.NeedExp - this.TotalExp);
			}
		}
		
		/// <summary>
		/// レベル限界を取得する
		/// </summary>
		public int LevelMax{
			get{
				return this.mCostumeMst.LevelLimit;
			}
		}

		public int SellingPrice{
			get{
				return this.mCostumeMst.SellingPrice;
			}
		}

		public int Percent{
			get{
				return this.mCostumeMst.Percent;
			}
		}
		
		public string Name{
			get{
				return this.mCostumeMst.Name;
			}
		}

		public string Comment{
			get{
				return this.mCostumeMst.Comment;
			}
		}
		
		public int ModelId{
			get{
				return this.mCostumeMst.ModelId;
			}
		}

		public int Variations{
			get{
				return this.mCostumeMst.Variations;
			}
		}

		public int NameSortId{
			get{
				return this.mCostumeMst.NameSortId;
			}
		}

		public bool IsEvolution{
			get;
			private set;
		}

		public bool HasNext{
			get;
			private set;
		}
		
		/// <summary>
		/// 進化条件を満たしているかどうかを取得する
		/// </summary>
		public bool CanEvolution{
			get{
				// Both conditions are required: a costume at max level with no evolution row gives
				// false.
				return this.IsLevelMax && this.HasNext;
			}
		}
		
		/// <summary>
		/// レベルが最大かどうかを取得する
		/// </summary>
		public bool IsLevelMax{
			get{
				// Uses <= so a level above the master limit still counts as max.
				return this.LevelMax <= this.Level;
			}
		}

		public int EnhancementPrice{
			get{
				return this.mCostumeMst.EnhancementPrice;
			}
		}

		public string AccentSkillEffectId{
			get{
				return this.mAccentSkillMst.EffectIds;
			}
		}
		
		public int[] AccentSkillEffectIds{
			get{
				return this.mAccentSkillMst.GetEffectIdList();
			}
		}
		
		public string AccentSkillName{
			get{
				return this.mAccentSkillMst.Name;
			}
		}
		
		/// <summary>
		/// スキル説明文を取得する
		/// </summary>
		public string AccentSkillDesc{
			get{
				// Accent skill text is always filled at level 1, while the burst skill texts below
				// use the current BurstSkillLevel.
				return LiveEffectTable.ReplaceDesc(this.AccentSkillEffectList, this.mAccentSkillMst.Desc, 1);
			}
		}
		
		/// <summary>
		/// ライブ中スキル説明文を取得する
		/// </summary>
		public string AccentSkillTargetDesc{
			get{
				return LiveEffectTable.ReplaceDesc(this.AccentSkillEffectList, this.mAccentSkillMst.TargetDesc, 1);
			}
		}
		
		public string AccentSkillComment{
			get{
				return this.mAccentSkillMst.Desc;
			}
		}
		
		public string BurstSkillEffectId{
			get{
				return this.mBurstSkillMst.EffectIds;
			}
		}
		
		public int[] BurstSkillEffectIds{
			get{
				return this.mBurstSkillMst.GetEffectIdList();
			}
		}
		
		public string BurstSkillName{
			get{
				return this.mBurstSkillMst.Name;
			}
		}
		
		/// <summary>
		/// スキルの最大Lvを取得する
		/// </summary>
		public int BurstSkillMaxLevel{
			get{
				return this.mBurstSkillMst.MaxLevel;
			}
		}

		public string BurstSkillComment{
			get{
				return this.mBurstSkillMst.Desc;
			}
		}
		
		public bool IsBurstSkillLevelMax{
			get{
				// Uses <= so a stored level above the master maximum also reads as maxed.
				return this.mBurstSkillMst.MaxLevel <= this.BurstSkillLevel;
			}
		}
		
		/// <summary>
		/// スキル説明文を取得する
		/// </summary>
		public string BurstSkillDesc{
			get{
				return LiveEffectTable.ReplaceDesc(this.BurstSkillEffectList, this.mBurstSkillMst.Desc, this.BurstSkillLevel);
			}
		}
		
		/// <summary>
		/// ステージに切り替わり時のスキル説明文を取得する
		/// </summary>
		public string BurstSkillEffectStartDesc{
			get{
				return LiveEffectTable.ReplaceDesc(this.BurstSkillEffectList, this.mBurstSkillMst.EffectStartDesc, this.BurstSkillLevel);
			}
		}
		
		/// <summary>
		/// CostumeEvolutionを取得する
		/// </summary>
		public CostumeEvolutionMst EvolutionMst{
			get{
				// Looks the row up by this costume's id as the source; NextId reads through this.
				return CostumeEvolutionTable.Find(this.CostumeId);
			}
		}
		
		public int NextId{
			get{
				// This reads NextCostumeId from the evolution row that has this costume as its source.
				return this.EvolutionMst.NextCostumeId;
			}
		}
		
		/// <summary>
		/// CostumeRevisionを取得する
		/// </summary>
		public CostumeRevisionMst RevisionMst{
			get{
				return CostumeRevisionTable.Find(this.RarityType);
			}
		}
		
		/// <summary>
		/// アクセント加算弱さ
		/// </summary>
		public double Enhancement{
			get{
				// Scales the revision percentage to a fraction. For example, a stored 25 gives
				// 0.25.
				return this.RevisionMst.Enhancement * 0.01;
			}
		}

		#endregion
		
		//====================================================================================================
		#region FlaggedBy

		/// <summary>
		/// 強化済みかどうか
		/// </summary>
		public bool IsEnhancedSkill{
			get{
				// A burst skill level of 2 or higher counts as enhanced, so levels 0 and 1 do not.
				return 2 <= this.BurstSkillLevel;
			}
		}
		
		public bool IsRare{
			get{
				// Compares the enum's underlying numeric value, so any rarity whose value is 200
				// or more counts as rare.
				return 200 <= (int)this.RarityType;
			}
		}

		/// <summary>
		/// 経験値を獲得済みかどうか
		/// </summary>
		public bool IsAcquiredExp{
			get{
				// An evolved costume counts as having gained experience even when its TotalExp is
				// 0.
				return 1 <= this.TotalExp || this.IsEvolution;
			}
		}
		
		public LiveEffectMst[] AccentSkillEffectList{
			get{
				if(this.mAccentSkillEffectList == null){
					// Parsed on first access and kept for later calls to AccentSkillDesc and
					// AccentSkillTargetDesc.
					this.mAccentSkillEffectList = LiveEffectTable.GetLiveEffectList(this.mAccentSkillMst.EffectIds);
				}
				return this.mAccentSkillEffectList;
			}
		}
		
		public LiveEffectMst[] BurstSkillEffectList{
			get{
				if(this.mBurstSkillEffectList == null){
					this.mBurstSkillEffectList = LiveEffectTable.GetLiveEffectList(this.mBurstSkillMst.EffectIds);
				}
				return this.mBurstSkillEffectList;
			}
		}
		
		#endregion
		
		//====================================================================================================
		/// <summary>
		/// レベルと経験値とバーストスキルレベルを更新する
		/// </summary>
		public void SetEnhancementResult(int level,int exp,int burstSkillLevel){
			// mCostumeData is the instance passed to the main constructor (or a copy, for the copy
			// constructor), so these writes also show in any code that holds that same
			// CostumeData.
			this.mCostumeData.Level = level;
			this.mCostumeData.Exp = exp;
			this.mCostumeData.BurstSkillLevel = burstSkillLevel;
			// This must follow the writes, so that BaseExp and NeedExp match the new level;
			// without it, DispExp, NextExp and NeedExpDelta would use the old level's bounds.
			this.SetLevelMstData();
		}
		
		/// <summary>
		/// レベルマスタデータを更新する
		/// </summary>
		private void SetLevelMstData(){
			// Level rows are keyed by rarity and level. The row for Level + 1 holds the total
			// experience at which the next level is reached.
			CostumeLevelMst currentLevelMst = CostumeLevelTable.FindHash(this.RarityType, this.Level);
			CostumeLevelMst nextLevelMst = CostumeLevelTable.FindHash(this.RarityType, this.Level + 1);
			
			//必要経験値
			this.BaseExp = currentLevelMst != null ? currentLevelMst.NeedExp : 0;
			this.NeedExp = nextLevelMst != null ? nextLevelMst.NeedExp : 0;

			// For example, with LevelLimit 50 and Level 50, NeedExp becomes 0 even if a row for
			// level 51 exists.
			if(this.LevelMax <= this.Level){
				this.NeedExp = 0;	//レベルMAXの時には必要経験値が無い
			}
		}
	}
}

using System;
using System.Linq;
using UnityEngine;

namespace LordaNia {
	/// <summary>
	/// Wraps an owned picture together with its master and skill rows for display. Level and exp
	/// members from IEquipable return fixed values because pictures do not level.
	/// </summary>
	public sealed class PictureDataWithMst : IEquipable {
		readonly PictureData mPictureData;
		readonly PictureMst mPictureMst;
		readonly AccentSkillMst mAccentSkillMst;
		readonly BurstSkillMst mBurstSkillMst;
		LiveEffectMst[] mAccentSkillEffectList;
		LiveEffectMst[] mBurstSkillEffectList;

		/// <summary>
		/// The lookups run in order because the skill rows depend on mPictureMst. The evolution
		/// flags scan the whole evolution table on each construction.
		/// </summary>
		public PictureDataWithMst( PictureData pictureData ) {
			mPictureData = pictureData;
			mPictureMst = PictureTable.Find( (int)pictureData.picture_id );
			mAccentSkillMst = AccentSkillTable.Find( mPictureMst.AccentSkillId );
			mBurstSkillMst = BurstSkillTable.Find( mPictureMst.BurstSkillId );
			// IsEvolution is true when some evolution row leads to this picture, meaning it is
			// itself an evolved form.
			this.IsEvolution = PictureEvolutionTable.Items.Any( item => item.NextPictureId == this.PictureId );
			// HasNext is true when this picture is the source of an evolution row.
			this.HasNext = PictureEvolutionTable.Items.Any( c => c.PictureId == this.PictureId );
			this.IsFavorite = (mPictureData.IsFavorite == 1);
		}

		public PictureDataWithMst( int pictureId )
			: this( new PictureData() { picture_id = (uint)pictureId } ) {
		}

		/// <summary>
		/// Uses the first row of the picture table, so that table must not be empty.
		/// </summary>
		public PictureDataWithMst()
			: this( new PictureData() { picture_id = (uint)PictureTable.Items[ 0 ].PictureId } ) {
		}

		/// <summary>
		/// Copies the underlying data and then overwrites the derived flags and exp with the
		/// source's values. The cached effect lists are not copied and are rebuilt on demand.
		/// </summary>
		public PictureDataWithMst( PictureDataWithMst data )
			: this( new PictureData( data.mPictureData ) ) {
			this.IsFavorite = data.IsFavorite;
			this.BaseExp = data.BaseExp;
			this.NeedExp = data.NeedExp;
			this.IsEvolution = data.IsEvolution;
			this.HasNext = data.HasNext;
		}

		public PictureMst PictureMst { get { return mPictureMst; } }
		public AccentSkillMst AccentSkillMst { get { return mAccentSkillMst; } }
		public BurstSkillMst BurstSkillMst { get { return mBurstSkillMst; } }

		public string TypeName { get { return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SYSTEM_024 ); } }

		/// <summary>
		/// ピクチャーユニークID
		/// </summary>
		public uint UniqId { get { return this.PictureUniqId; } }

		/// <summary>
		/// ピクチャーID
		/// </summary>
		public int Id { get { return this.PictureId; } }

		/// <summary>
		/// ピクチャーユニークID
		/// </summary>
		public uint PictureUniqId { get { return mPictureData.picture_uniq_id; } }

		/// <summary>
		/// ピクチャーID
		/// </summary>
		public int PictureId { get { return mPictureData.PictureId; } }

		/// <summary>
		/// 総レベル
		/// <para>ピクチャーにはない</para>
		/// </summary>
		public int Level { get { return 0; } }

		/// <summary>
		/// 最大レベルに到達しているかどうか
		/// <para>ピクチャーにはない</para>
		/// </summary>
		public bool IsLevelMax { get { return false; } }

		/// <summary>
		/// 最大レベル
		/// <para>ピクチャーにはない</para>
		/// </summary>
		public int LevelMax { get { return 0; } }

		/// <summary>
		/// 累計経験値
		/// <para>ピクチャーにはない</para>
		/// </summary>
		public int TotalExp { get { return 0; } }

		/// <summary>
		/// お気に入りフラグ
		/// </summary>
		public bool IsFavorite { get; set; }

		/// <summary>
		/// 表示フラグ
		/// </summary>
		public DISP_FLAG DispFlag { get { return mPictureData.DispFlag; } }

		/// <summary>
		/// スキルレベル
		/// </summary>
		public int BurstSkillLevel { get { return mPictureData.SkillLevel; } }

		/// <summary>
		/// PNO
		/// </summary>
		public int Number { get { return mPictureMst.Number; } }

		/// <summary>
		/// SPNO
		/// </summary>
		public int SameId { get { return this.SamePictureId; } }

		/// <summary>
		/// SPNO
		/// </summary>
		public int SamePictureId { get { return mPictureMst.SamePictureId; } }

		/// <summary>
		/// レアリティ
		/// </summary>
		public RARITY_TYPE RarityType { get { return mPictureMst.RarityType; } }

		/// <summary>
		/// タイプその１
		/// </summary>
		public int Type1 { get { return mPictureMst.Type1; } }

		/// <summary>
		/// タイプその２
		/// </summary>
		public int Type2 { get { return mPictureMst.Type2; } }

		/// <summary>
		/// タイプその３
		/// </summary>
		public int Type3 { get { return mPictureMst.Type3; } }

		/// <summary>
		/// コスト(player_level-cost)
		/// </summary>
		public int Cost { get { return mPictureMst.Cost; } }

		/// <summary>
		/// 属性区分
		/// </summary>
		public ATTRIBUTE_TYPE AttributeType { get { return mPictureMst.AttributeType; } }

		/// <summary>
		/// 常設技id（バースト技id）
		/// </summary>
		public int BurstSkillId { get { return mPictureMst.BurstSkillId; } }

		/// <summary>
		/// 常設技初期Lv（バースト技初期Lv）
		/// </summary>
		public int InitBurstSkillLevel { get { return mPictureMst.InitBurstSkillLevel; } }

		/// <summary>
		/// 本技id（アクセント技id）
		/// </summary>
		public int AccentSkillId { get { return mPictureMst.AccentSkillId; } }

		/// <summary>
		/// 合成経験値
		/// </summary>
		public int CombineBaseExp { get { return mPictureMst.Exp; } }

		/// <summary>
		/// 所持経験値
		/// <para>ピクチャーにはない</para>
		/// </summary>
		public int BaseExp { get; private set; }

		/// <summary>
		/// 次のレベルに必要な経験値
		/// <para>ピクチャーにはない</para>
		/// </summary>
		public int NeedExp { get; private set; }

		/// <summary>
		/// 次のレベルに不足している経験値
		/// <para>ピクチャーにはない</para>
		/// </summary>
		public int NeedExpDelta { get { return Math.Max( 0, this.NeedExp - this.BaseExp ); } }

		/// <summary>
		/// 次（強化）の場合に必要な経験値
		/// <para>ピクチャーにはない</para>
		/// </summary>
		public int NextExp { get { return 0; } }

		/// <summary>
		/// 売却価格
		/// </summary>
		public int SellingPrice { get { return mPictureMst.SellingPrice; } }

		/// <summary>
		/// 名称
		/// </summary>
		public string Name { get { return mPictureMst.Name; } }

		/// <summary>
		/// コメント
		/// </summary>
		public string Comment { get { return mPictureMst.Comment; } }

		/// <summary>
		/// 名称ソート用Id
		/// </summary>
		public int NameSortId { get { return mPictureMst.NameSortId; } }

		/// <summary>
		/// 進化先有り
		/// </summary>
		public bool IsEvolution { get; private set; }

		/// <summary>
		/// 充生先有り
		/// </summary>
		public bool HasNext { get; private set; }

		/// <summary>
		/// 進化or転生が可能かどうか
		/// </summary>
		public bool CanEvolution { get { return this.HasNext; } }

		/// <summary>
		/// 強化費用
		/// </summary>
		public int EnhancementPrice { get { return mPictureMst.EnhancementPrice; } }

		#region スキル系

		/// <summary>
		/// 本技効果Id
		/// </summary>
		public string AccentSkillEffectId { get { return mAccentSkillMst.EffectIds; } }

		/// <summary>
		/// 本技効果Idリスト
		/// </summary>
		public int[] AccentSkillEffectIds { get { return mAccentSkillMst.GetEffectIdList(); } }

		/// <summary>
		/// 本技名称
		/// </summary>
		public string AccentSkillName { get { return mAccentSkillMst.Name; } }

		/// <summary>
		/// 本技紹介文
		/// </summary>
		public string AccentSkillComment { get { return mAccentSkillMst.Desc; } }

		/// <summary>
		/// 本技効果文
		/// </summary>
		public string AccentSkillDesc { get { return LiveEffectTable.ReplaceDesc( this.AccentSkillEffectList, mAccentSkillMst.Desc, 1 ); } }

		/// <summary>
		/// 本技条件文
		/// </summary>
		public string AccentSkillTargetDesc { get { return LiveEffectTable.ReplaceDesc( this.AccentSkillEffectList, mAccentSkillMst.TargetDesc, 1 ); } }



		/// <summary>
		/// 常設技効果Id
		/// </summary>
		public string BurstSkillEffectId { get { return mBurstSkillMst.EffectIds; } }

		/// <summary>
		/// 常設技効果Idリスト
		/// </summary>
		public int[] BurstSkillEffectIds { get { return mBurstSkillMst.GetEffectIdList(); } }

		/// <summary>
		/// 常設技効果名称
		/// </summary>
		public string BurstSkillName { get { return mBurstSkillMst.Name; } }

		/// <summary>
		/// バーストスキルレベルの最大値
		/// </summary>
		public int BurstSkillMaxLevel { get { return this.SkillLevelMax; } }

		/// <summary>
		/// バーストスキルの紹介文
		/// </summary>
		public string BurstSkillComment { get { return mBurstSkillMst.Desc; } }

		/// <summary>
		/// バーストスキルレベルは最大かどうか
		/// </summary>
		public bool IsBurstSkillLevelMax { get { return mBurstSkillMst.MaxLevel <= this.BurstSkillLevel; } }

		/// <summary>
		/// 常設技効果文
		/// </summary>
		public string BurstSkillDesc { get { return LiveEffectTable.ReplaceDesc( this.BurstSkillEffectList, mBurstSkillMst.Desc, this.BurstSkillLevel ); } }

		/// <summary>
		/// 常設技効果開始条件文
		/// </summary>
		public string BurstSkillEffectStartDesc { get { return LiveEffectTable.ReplaceDesc( this.BurstSkillEffectList, mBurstSkillMst.EffectStartDesc, this.BurstSkillLevel ); } }

		/// <summary>
		/// 進化・転生情報
		/// </summary>
		public PictureEvolutionMst EvolutionMst { get { return PictureEvolutionTable.Find( this.PictureId ); } }

		/// <summary>
		/// 次のピクチャーID
		/// </summary>
		public int NextId { get { return this.EvolutionMst.NextPictureId; } }

		/// <summary>
		/// リビジョン情報
		/// </summary>
		public PictureRevisionMst RevisionMst { get { return PictureRevisionTable.Find( this.RarityType ); } }

		/// <summary>
		/// 強化率
		/// </summary>
		public double Enhancement { get { return this.RevisionMst.Enhancement * 0.01; } }

		/// <summary>
		/// 本技持っているかどうか
		/// </summary>
		public bool HasAccentSkill {
			// This mirrors PictureMstExtensions.HasAccentSkill and must stay in step with it.
			get {
				return this.AccentSkillId != 0;
			}
		}

		/// <summary>
		/// 常設技持っているかどうか
		/// </summary>
		public bool HasBurstSkill {
			get {
				return !this.HasAccentSkill;
			}
		}

		/// <summary>
		/// スキルのid
		/// </summary>
		public int SkillId {
			get {
				return this.HasAccentSkill ? this.AccentSkillId : this.BurstSkillId;
			}
		}

		/// <summary>
		/// スキルのレベル
		/// </summary>
		public int SkillLevel {
			get {
				return this.BurstSkillLevel;
			}
		}

		/// <summary>
		/// スキルのレベル上限
		/// </summary>
		public int SkillLevelMax {
			get {
				// Reads the shared constant on every access instead of using a per-skill maximum.
				// IsBurstSkillLevelMax compares against the burst skill master's MaxLevel.
				return ConstTable.FindAtId( "PictureSkillLevelMax" ).Value;
			}
		}

		/// <summary>
		/// スキルの名前
		/// </summary>
		public string SkillName {
			get {
				return this.HasAccentSkill ? this.AccentSkillName : this.BurstSkillName;
			}
		}

		/// <summary>
		/// 画像ファイル名。
		/// </summary>
		public string ImageFilename {
			get { return mPictureMst.ImageFilename; }
		}

		/// <summary>
		/// 強化スキルかどうか
		/// </summary>
		public bool IsEnhancedSkill {
			get {
				// SkillLevel always returns the burst skill level, even for pictures whose skill
				// is an accent skill.
				return 2 <= this.SkillLevel;
			}
		}

		/// <summary>
		/// レアピクチャかどうか
		/// </summary>
		public bool IsRare {
			get {
				// Compares against the raw enum value, so the rarity enum values at 200 and above
				// count as rare.
				return (200 <= (int)this.RarityType);
			}
		}

		/// <summary>
		/// 経験値獲得したかどうか
		/// </summary>
		public bool IsAcquiredExp { get { return false; } }

		/// <summary>
		/// 本技の効果リスト
		/// </summary>
		public LiveEffectMst[] AccentSkillEffectList {
			// Built lazily on first access and cached for the object's lifetime.
			get {
				if( mAccentSkillEffectList == null ) {
					mAccentSkillEffectList = LiveEffectTable.GetLiveEffectList( mAccentSkillMst.EffectIds );
				}
				return mAccentSkillEffectList;
			}
		}

		/// <summary>
		/// バーストスキルの効果リスト
		/// </summary>
		public LiveEffectMst[] BurstSkillEffectList {
			get {
				if( mBurstSkillEffectList == null ) {
					mBurstSkillEffectList = LiveEffectTable.GetLiveEffectList( mBurstSkillMst.EffectIds );
				}
				return mBurstSkillEffectList;
			}
		}
		#endregion

		public void SetEnhancementResult( int level, int exp, int burstSkillLevel ) {
		}
	}
}

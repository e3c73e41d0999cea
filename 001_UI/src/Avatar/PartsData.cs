/*
 * Describes a character's avatar as one model/variation pair per body or accessory slot. It lets
 * callers read a slot by part type, or overwrite slots from a forced-costume record.
 * CharaAvatarParam owns eight PartsData slots. GetPartsID reads them by PARTS_TYPE, and
 * SetForceCostume replaces them with entries looked up in LordaNia.CostumeTable.
 */
using UnityEngine;


namespace Avatar
{
	/// <summary>
	/// Serializable so Unity can store it inside a serialized CharaAvatarParam.
	/// </summary>
	[System.Serializable]
	public class PartsData
	{
		public int ModelID;
		public int Variation;

		public PartsData( int modelId ,
		                 int variation )
		{
			ModelID = modelId;
			Variation = variation;
		}
	}
	
	
	
	/// <summary>
	/// Any slot may be null, meaning nothing was assigned for that part.
	/// </summary>
	[System.Serializable]
	public class CharaAvatarParam
	{
		public int CharaID = -1;
		public ATTRIBUTE_TYPE AttrType = ATTRIBUTE_TYPE.CUTE;
		[SerializeField]
		public PartsData TopData;
		[SerializeField]
		public PartsData BottomData;
		[SerializeField]
		public PartsData FaceData;
		[SerializeField]
		public PartsData HairData;
		[SerializeField]
		public PartsData ShoesData;
		[SerializeField]
		public PartsData FaceAccData;
		[SerializeField]
		public PartsData HeadAccData;
		[SerializeField]
		public PartsData BackAccData;

		/// <summary>
		/// Every argument is optional, so a bare constructor call gives CharaID -1, the CUTE
		/// attribute and all eight slots null.
		/// </summary>
		public CharaAvatarParam( int chara_id = -1 ,
		                            ATTRIBUTE_TYPE attr = ATTRIBUTE_TYPE.CUTE ,
		                        PartsData top_data = null ,
		                        PartsData bottom_data = null ,
		                        PartsData face_data = null ,
		                        PartsData hair_data = null ,
		                        PartsData shoes_data = null ,
		                        PartsData face_acc_data = null ,
		                        PartsData head_acc_data = null ,
		                        PartsData back_acc_data = null )
		{
			CharaID = chara_id;
			AttrType = attr;
			TopData = top_data;
			BottomData = bottom_data;
			FaceData = face_data;
			HairData = hair_data;
			ShoesData = shoes_data;
			FaceAccData = face_acc_data;
			HeadAccData = head_acc_data;
			BackAccData = back_acc_data;
		}
		
		/// <summary>
		/// Returns the stored reference itself, so editing the result edits this avatar. A
		/// PARTS_TYPE value not listed below gives null, which cannot be told apart from an empty
		/// slot.
		/// </summary>
		public PartsData GetPartsID( PARTS_TYPE type )
		{
			switch( type )
			{
				case PARTS_TYPE.TOP :		return TopData;
				case PARTS_TYPE.BOTTOM :	return BottomData;
				case PARTS_TYPE.FACE :		return FaceData;
				case PARTS_TYPE.HAIR :		return HairData;
				case PARTS_TYPE.SHOES :		return ShoesData;
				case PARTS_TYPE.FACE_ACC :	return FaceAccData;
				case PARTS_TYPE.HEAD_ACC :	return HeadAccData;
				case PARTS_TYPE.BACK_ACC :	return BackAccData;
			}
			return null;
		}
		
		/// <summary>
		/// Only seven slots can be replaced; FaceData is never touched here. A slot changes only
		/// when its costume id is above zero and CostumeTable.Find returns a non-null entry;
		/// otherwise it keeps its previous value. For example, with HairCostumeId 0 and a
		/// TopCostumeId that Find resolves, only TopData is replaced. Each replacement is a new
		/// PartsData, so objects still holding the old one are unaffected. forceCostume is read
		/// without a null check, so it must not be null, and param must be non-null whenever any
		/// lookup succeeds.
		/// </summary>
		public static void SetForceCostume( CharaAvatarParam param , 
		                                   LordaNia.LiveForceCostumeMst forceCostume )
		{
			if ( 0 < forceCostume.HairCostumeId )
			{
				LordaNia.CostumeMst data = LordaNia.CostumeTable.Find( forceCostume.HairCostumeId );
				if( null != data )
				{
					param.HairData = new PartsData( data.ModelId , data.Variations );
				}
			}
			if ( 0 < forceCostume.TopCostumeId )
			{
				LordaNia.CostumeMst data = LordaNia.CostumeTable.Find( forceCostume.TopCostumeId );
				if( null != data )
				{
					param.TopData = new PartsData( data.ModelId , data.Variations );
				}
			}
			if ( 0 < forceCostume.BottomCostumeId )
			{
				LordaNia.CostumeMst data = LordaNia.CostumeTable.Find( forceCostume.BottomCostumeId );
				if( null != data )
				{
					param.BottomData = new PartsData( data.ModelId , data.Variations );
				}
			}
			if ( 0 < forceCostume.ShoeCostumeId )
			{
				LordaNia.CostumeMst data = LordaNia.CostumeTable.Find( forceCostume.ShoeCostumeId );
				if( null != data )
				{
					param.ShoesData = new PartsData( data.ModelId , data.Variations );
				}
			}
			if ( 0 < forceCostume.HeadaccCostumeId )
			{
				LordaNia.CostumeMst data = LordaNia.CostumeTable.Find( forceCostume.HeadaccCostumeId );
				if( null != data )
				{
					param.HeadAccData = new PartsData( data.ModelId , data.Variations );
				}
			}
			if ( 0 < forceCostume.FaceaccCostumeId )
			{
				LordaNia.CostumeMst data = LordaNia.CostumeTable.Find( forceCostume.FaceaccCostumeId );
				if( null != data )
				{
					param.FaceAccData = new PartsData( data.ModelId , data.Variations );
				}
			}
			if ( 0 < forceCostume.BackaccCostumeId )
			{
				LordaNia.CostumeMst data = LordaNia.CostumeTable.Find( forceCostume.BackaccCostumeId );
				if( null != data )
				{
					param.BackAccData = new PartsData( data.ModelId , data.Variations );
				}
			}
			
		}
		
	}
}

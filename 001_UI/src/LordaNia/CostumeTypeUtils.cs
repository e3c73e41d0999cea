/*
 * Holds fixed COSTUME_TYPE groupings and extension methods over them: the full list, accessories
 * only, top/bottom/shoe only, and everything but hair. It converts COSTUME_TYPE to and from
 * Avatar's PARTS_TYPE, and turns costume types and attributes into display names. Every property
 * returns a shared array, so element writes are seen by all callers.
 */
using SydeRel;
using Avatar;

namespace	LordaNia
{
	public static class CostumeTypeUtils
	{
		private static readonly COSTUME_TYPE[]
			mList = new COSTUME_TYPE[]
			{
				COSTUME_TYPE.HAIR,
				COSTUME_TYPE.TOP,
				COSTUME_TYPE.BOTTOM,
				COSTUME_TYPE.SHOE,
				COSTUME_TYPE.HEADACC,
				COSTUME_TYPE.FACEACC,
				COSTUME_TYPE.BACKACC,
			}	;
		private static readonly COSTUME_TYPE[]
			mListWithoutNon = new COSTUME_TYPE[]
			{
				COSTUME_TYPE.HAIR,
				COSTUME_TYPE.TOP,
				COSTUME_TYPE.BOTTOM,
				COSTUME_TYPE.SHOE,
				COSTUME_TYPE.HEADACC,
				COSTUME_TYPE.FACEACC,
				COSTUME_TYPE.BACKACC,
			}	;

		/// <summary>
		/// IsAcc tests against this group, so adding a costume type here changes which types count
		/// as accessories.
		/// </summary>
		private static COSTUME_TYPE[]
			mAccList = new COSTUME_TYPE[]
			{
				COSTUME_TYPE.HEADACC,
				COSTUME_TYPE.FACEACC,
				COSTUME_TYPE.BACKACC,
			};

		private static COSTUME_TYPE[]
			mCommonList = new COSTUME_TYPE[]
			{
				COSTUME_TYPE.TOP,
				COSTUME_TYPE.BOTTOM,
				COSTUME_TYPE.SHOE,
			};

		/// <summary>
		/// The full list in the same order with HAIR removed.
		/// </summary>
		private static COSTUME_TYPE[]
			mListWithoutHair = new COSTUME_TYPE[]
			{
				COSTUME_TYPE.TOP,
				COSTUME_TYPE.BOTTOM,
				COSTUME_TYPE.SHOE,
				COSTUME_TYPE.HEADACC,
				COSTUME_TYPE.FACEACC,
				COSTUME_TYPE.BACKACC,
			}	;

		public static COSTUME_TYPE[] List {
			get {
				return mList;
			}
		}
	
		public static COSTUME_TYPE[] ListWithoutNon {
			get {
				return mListWithoutNon;
			}
		}

		public static COSTUME_TYPE[] AccList {
			get {
				return mAccList;
			}
		}

		public static COSTUME_TYPE[] CommonList {
			get {
				return mCommonList;
			}
		}

		public static COSTUME_TYPE[] ListWithoutHair {
			get {
				return mListWithoutHair;
			}
		}

		public static bool IsAcc( this COSTUME_TYPE self )
		{
			// The answer comes from the ContainsAny extension applied against mAccList.
			return self.ContainsAny( mAccList );
		}

		//LordaNia.COSTUME_TYPE を Avatar.PARTS_TYPE に変換
		public static PARTS_TYPE ToPartsType( this COSTUME_TYPE self ) 
		{
			// Maps the seven costume types one to one. Any other value falls back to
			// PARTS_TYPE.TOP instead of failing.
			switch(self) {
				case COSTUME_TYPE.TOP:		return PARTS_TYPE.TOP;
				case COSTUME_TYPE.BOTTOM:	return PARTS_TYPE.BOTTOM;
				case COSTUME_TYPE.SHOE:		return PARTS_TYPE.SHOES;
				case COSTUME_TYPE.HAIR:		return PARTS_TYPE.HAIR;
				case COSTUME_TYPE.HEADACC:	return PARTS_TYPE.HEAD_ACC;
				case COSTUME_TYPE.FACEACC:	return PARTS_TYPE.FACE_ACC;
				case COSTUME_TYPE.BACKACC:	return PARTS_TYPE.BACK_ACC;
			}
			return PARTS_TYPE.TOP;
		}

		//Avatar.PARTS_TYPE を LordaNia.COSTUME_TYPE に変換
		public static COSTUME_TYPE ToPartsType( this PARTS_TYPE self ) 
		{
			// Reverse of the mapping above. An unlisted PARTS_TYPE becomes HAIR, so it comes back
			// as PARTS_TYPE.HAIR on a round trip. Both methods are named ToPartsType, and the
			// compiler picks one by the receiver's type.
			switch(self) {
				case PARTS_TYPE.TOP:		return COSTUME_TYPE.TOP;		
				case PARTS_TYPE.BOTTOM:		return COSTUME_TYPE.BOTTOM;	
				case PARTS_TYPE.SHOES:		return COSTUME_TYPE.SHOE;		
				case PARTS_TYPE.HAIR:		return COSTUME_TYPE.HAIR;		
				case PARTS_TYPE.HEAD_ACC:	return COSTUME_TYPE.HEADACC;
				case PARTS_TYPE.FACE_ACC:	return COSTUME_TYPE.FACEACC;
				case PARTS_TYPE.BACK_ACC:	return COSTUME_TYPE.BACKACC;
			}
			return COSTUME_TYPE.HAIR;
		}

		/// <summary>
		/// 衣装タイプより日本語文字列を作成する
		/// </summary>
		public static string ToName(this COSTUME_TYPE self)
		{
			// Any value outside the seven listed types yields an empty string.
			switch(self) {
				case COSTUME_TYPE.TOP:		return "トップ";
				case COSTUME_TYPE.BOTTOM:	return "ボトム";
				case COSTUME_TYPE.SHOE:		return "シューズ";
				case COSTUME_TYPE.HAIR:		return "ヘア";
				case COSTUME_TYPE.HEADACC:	return "ヘッド";
				case COSTUME_TYPE.FACEACC:	return "フェイス";
				case COSTUME_TYPE.BACKACC:	return "バック";
			}
            return string.Empty;
		}

		/// <summary>
		/// 属性より日本語文字列を作成する
		/// </summary>
		public static string ToName(this ATTRIBUTE_TYPE self)
		{
			// Names come from SystemDialogTable, so their text lives in that table. NON and any
			// unlisted attribute give an empty string.
			switch(self) {
				case ATTRIBUTE_TYPE.HAPPY:		return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.FILTER_001) ;
				case ATTRIBUTE_TYPE.NATURAL:	return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.FILTER_002);
				case ATTRIBUTE_TYPE.COOL:		return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.FILTER_003);
			}
			return string.Empty;
		}
	}	// end of class 'CostumeTypeUtils'.
} // end of namespace 'LordaNia'.

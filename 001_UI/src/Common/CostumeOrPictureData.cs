/*
 * Holds a unique id tagged with an item kind (costume or picture) and resolves it to the matching
 * equipable record through IdolUtils.FindCostumeOrPictureData. The kind-specific id properties
 * return 0 when the kind does not match, and the typed properties return null when the resolved
 * record is of the other type. Nothing is cached, so every property that goes through Data does a
 * fresh lookup.
 */
using System.Text;
using System.Linq;
using LordaNia;
using SydeRel;

namespace Common{
	public sealed class CostumeOrPictureData{

		// パラメータ変更コード情報
		public readonly uint mUniqId;
		public readonly ITEM_TYPE mItemType;

		//--------------------------------------------------
		
		public static readonly CostumeOrPictureData INVARID = new CostumeOrPictureData(0,ITEM_TYPE.NON);
		
		//--------------------------------------------------
		
		public CostumeOrPictureData(uint uniqId,ITEM_TYPE itemType){
			this.mUniqId = uniqId;
			this.mItemType = itemType;
		}
		
		public uint CoctumeUniqId{
			get{
				// Yields 0 for pictures and for INVARID, whose kind is NON, so a nonzero result
				// means this is a costume.
				return this.mItemType == ITEM_TYPE.COSTUME ? this.mUniqId : 0;
			}
		}
		
		public uint PictureUniqId{
			get{
				return this.mItemType == ITEM_TYPE.PICTURE ? this.mUniqId : 0;
			}
		}
		
		public IEquipable Data{
			get{
				return IdolUtils.FindCostumeOrPictureData(this.mItemType, this.mUniqId);
			}
		}
		
		public CostumeDataWithMst CostumeDataWithMst{
			get{
				// The "as" cast gives null instead of throwing when Data resolves to a picture
				// record.
				return this.Data as CostumeDataWithMst;
			}
		}

		public PictureDataWithMst PictureDataWithMst{
			get{
				return this.Data as PictureDataWithMst;
			}
		}
		
		public bool IsCostume{
			get{
				return this.mItemType == ITEM_TYPE.COSTUME;
			}
		}

		public bool IsPicture{
			get{
				return this.mItemType == ITEM_TYPE.PICTURE;
			}
		}

		public bool IsNotCostume{
			get{
				return !this.IsCostume;
			}
		}

		public bool IsNotPicture{
			get{
				return !this.IsPicture;
			}
		}
		
		public ATTRIBUTE_TYPE AttributeType{
			get{
				// Reads through Data, so it depends on the lookup finding a record for this kind
				// and id.
				return this.Data.AttributeType;
			}
		}

		public int Id{
			get{ 
				return this.Data.Id;
			}
		}
		
		public override string ToString(){
			StringBuilder buf = new StringBuilder();

			buf.AppendLine("\"CostumeOrPictureData\" : {");
			buf.Append("\t").AppendLine("\"mUniqId\" : {0}", this.mUniqId);
			buf.Append("\t").AppendLine("\"mItemType\": {0}", this.mItemType);
			buf.AppendLine("}");

			return buf.ToString();
		}
	}
}

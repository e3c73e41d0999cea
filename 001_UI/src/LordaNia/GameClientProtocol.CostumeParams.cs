/*
 * Defines the request and reply message shapes the game client uses for presents, serial-code
 * rewards, tutorial progress, characters, groups, costume and picture decks, schedules and work.
 * Each request is a private CJsonSendParam class whose public fields hold the values to send. Each
 * reply comes as a pair: a RecvParam class whose fields use the Json-prefixed element types, and a
 * JsonRecvParam class that holds the plain element types and gives every field a zero, empty-array
 * or newly constructed starting value in its constructor. Replies that carry a status keep it as a
 * raw int named result and expose it as RESULT_CODE through setResult and getResult. Most
 * JsonRecvParam classes also override ToString to render themselves through
 * CJSONDataManager.ToJson.
 */
namespace LordaNia
{
	using SydeRel;

	public static partial class GameClientProtocol
	{
		/// <summary>
		/// Present-list reply whose elements are JsonPresentData. It has no constructor, so
		/// present_list stays null until something assigns it, unlike the paired class below.
		/// </summary>
		public sealed class RecvParamNotifyPresentListR
		{
			public JsonPresentData[] present_list;
		}

		/// <summary>
		/// Paired present-list reply holding PresentData elements. The constructor starts
		/// present_list as an empty array, so code that reads Length or iterates it before data
		/// arrives sees zero items instead of hitting null.
		/// </summary>
		public sealed class JsonRecvParamNotifyPresentListR
		{
			public PresentData[] present_list;

			public JsonRecvParamNotifyPresentListR ()
			{
				this.present_list = new PresentData[0];
			}

			/// <summary>
			/// Serializes this object with CJSONDataManager.ToJson, then passes the string through
			/// Unescape and ToShiftJis. Every ToString override in this file uses the same
			/// three-step chain on its own instance.
			/// </summary>
			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// The ids here are strings, while the paired class below keeps the same list as ulong
		/// values. Any code moving data between the two must convert each element.
		/// </summary>
		public sealed class RecvParamNotifyNotGetPresentListR
		{
			public string[] not_get_present_id_list;
		}

		public sealed class JsonRecvParamNotifyNotGetPresentListR
		{
			/// <summary>
			/// Starts as an empty ulong array in the constructor, so an unfilled instance
			/// serializes as an empty list rather than null.
			/// </summary>
			public ulong[] not_get_present_id_list;

			public JsonRecvParamNotifyNotGetPresentListR ()
			{
				this.not_get_present_id_list = new ulong[0];
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Serial-code reward items arrive as JsonGetItemData. The paired class keeps GetItemData,
		/// the same element type the tutorial reward reply further down uses.
		/// </summary>
		public sealed class RecvParamNotifySerialCodeRewardListR
		{
			public JsonGetItemData[] item_list;
		}

		/// <summary>
		/// Constructor starts item_list empty, so a reply with no rewards and an unfilled instance
		/// look the same.
		/// </summary>
		public sealed class JsonRecvParamNotifySerialCodeRewardListR
		{
			public GetItemData[] item_list;

			public JsonRecvParamNotifySerialCodeRewardListR ()
			{
				this.item_list = new GetItemData[0];
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Request body for changing the tutorial flag. The flag is stored as a plain int field,
		/// and setTutorialFlag and getTutorialFlag cast it to and from TUTORIAL_FLAG.
		/// </summary>
		private sealed class CJsonSendParamActionTutorialModify
		{
			public int tutorial_flag;

			public void setTutorialFlag (TUTORIAL_FLAG _tutorial_flag)
			{
				this.tutorial_flag = (int)_tutorial_flag;
			}

			/// <summary>
			/// The cast back is unchecked. An int that matches no TUTORIAL_FLAG member still comes
			/// back as that numeric enum value instead of throwing.
			/// </summary>
			public TUTORIAL_FLAG getTutorialFlag ()
			{
				return (TUTORIAL_FLAG)tutorial_flag;
			}
		}

		/// <summary>
		/// Carries only the raw result code, with no typed accessors; the paired class below adds
		/// them.
		/// </summary>
		public sealed class RecvParamActionTutorialModifyR
		{
			public int result;
		}

		public sealed class JsonRecvParamActionTutorialModifyR
		{
			public int result;
			/// <summary>
			/// Stores the enum's underlying number, so result always holds a plain int that
			/// getResult converts back.
			/// </summary>
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			/// <summary>
			/// Casts back without a range check, so a code the enum does not define is returned
			/// as-is rather than rejected. The same setResult and getResult pair recurs in every
			/// JsonRecvParam class below that has a result field.
			/// </summary>
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			/// <summary>
			/// Result starts at 0. On a fresh instance, getResult returns whichever RESULT_CODE has
			/// value 0, or an unnamed enum value if none does.
			/// </summary>
			public JsonRecvParamActionTutorialModifyR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Tutorial reward reply with the fan count after the reward and the items granted. Because
		/// there is no constructor, after_fan_count is 0 and get_item_list is null until assigned.
		/// </summary>
		public sealed class RecvParamNotifyTutorialRewardR
		{
			public uint after_fan_count;
			public JsonGetItemData[] get_item_list;
		}

		/// <summary>
		/// Paired reward shape. The constructor sets after_fan_count to 0 and get_item_list to an
		/// empty array, so an unfilled instance renders as zero fans and no items.
		/// </summary>
		public sealed class JsonRecvParamNotifyTutorialRewardR
		{
			public uint after_fan_count;
			public GetItemData[] get_item_list;

			public JsonRecvParamNotifyTutorialRewardR ()
			{
				this.after_fan_count = 0;
				this.get_item_list = new GetItemData[0];
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Has no fields, so a character-list request carries no data. The other empty
		/// CJsonSendParam classes in this file are alike in this.
		/// </summary>
		private sealed class CJsonSendParamGetCharList
		{
		}

		public sealed class RecvParamGetCharListR
		{
			public int result;
		}

		public sealed class JsonRecvParamGetCharListR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamGetCharListR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Request naming the character to set as partner by its unsigned char_id.
		/// </summary>
		private sealed class CJsonSendParamActionChangePartner
		{
			public uint char_id;
		}

		public sealed class RecvParamActionChangePartnerR
		{
			public int result;
		}

		public sealed class JsonRecvParamActionChangePartnerR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamActionChangePartnerR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Fieldless request for group data; the reply below returns only a result code.
		/// </summary>
		private sealed class CJsonSendParamGetGroupData
		{
		}

		public sealed class RecvParamGetGroupDataR
		{
			public int result;
		}

		public sealed class JsonRecvParamGetGroupDataR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamGetGroupDataR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Character-list reply with JsonCharacterData elements; char_list stays null until
		/// assigned.
		/// </summary>
		public sealed class RecvParamNotifyCharListR
		{
			public JsonCharacterData[] char_list;
		}

		public sealed class JsonRecvParamNotifyCharListR
		{
			public CharacterData[] char_list;

			public JsonRecvParamNotifyCharListR ()
			{
				this.char_list = new CharacterData[0];
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		public sealed class RecvParamNotifyCharDataR
		{
			public JsonCharacterData char_data;
		}

		/// <summary>
		/// The constructor creates a new CharacterData, so char_data is never null on a fresh
		/// instance. The group, deck, costume and picture single-item replies below follow the same
		/// pattern.
		/// </summary>
		public sealed class JsonRecvParamNotifyCharDataR
		{
			public CharacterData char_data;

			public JsonRecvParamNotifyCharDataR ()
			{
				this.char_data = new CharacterData ();
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Character comment list using JsonCharCommentData elements; its paired class starts an
		/// empty CharCommentData array.
		/// </summary>
		public sealed class RecvParamNotifyCharCommentListR
		{
			public JsonCharCommentData[] char_comment_list;
		}

		public sealed class JsonRecvParamNotifyCharCommentListR
		{
			public CharCommentData[] char_comment_list;

			public JsonRecvParamNotifyCharCommentListR ()
			{
				this.char_comment_list = new CharCommentData[0];
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		public sealed class RecvParamNotifyGroupDataR
		{
			public JsonGroupData group_data;
		}

		/// <summary>
		/// group_data starts as a newly constructed GroupData rather than null.
		/// </summary>
		public sealed class JsonRecvParamNotifyGroupDataR
		{
			public GroupData group_data;

			public JsonRecvParamNotifyGroupDataR ()
			{
				this.group_data = new GroupData ();
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Fieldless request for the costume deck list.
		/// </summary>
		private sealed class CJsonSendParamGetCostumeDeckList
		{
		}

		public sealed class RecvParamGetCostumeDeckListR
		{
			public int result;
		}

		public sealed class JsonRecvParamGetCostumeDeckListR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamGetCostumeDeckListR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Sets one accent costume on one deck: deck_id selects the deck and accent_costume_id the
		/// costume.
		/// </summary>
		private sealed class CJsonSendParamSetCostumeDeckAccent
		{
			public uint deck_id;
			public uint accent_costume_id;
		}

		public sealed class RecvParamSetCostumeDeckAccentR
		{
			public int result;
		}

		public sealed class JsonRecvParamSetCostumeDeckAccentR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamSetCostumeDeckAccentR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Sends costume and accent assignments together as two arrays. With no constructor, either
		/// array is null unless the sender fills it.
		/// </summary>
		private sealed class CJsonSendParamSetCostumeDeckCostume
		{
			public JsonDeckCostumeData[] deck_costume_list;
			public JsonDeckAccentData[] deck_accent_list;
		}

		public sealed class RecvParamSetCostumeDeckCostumeR
		{
			public int result;
		}

		public sealed class JsonRecvParamSetCostumeDeckCostumeR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamSetCostumeDeckCostumeR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Sends unit assignments for costume decks as one array of JsonDeckUnitData, null unless
		/// set.
		/// </summary>
		private sealed class CJsonSendParamSetCostumeDeckUnit
		{
			public JsonDeckUnitData[] deck_unit_list;
		}

		public sealed class RecvParamSetCostumeDeckUnitR
		{
			public int result;
		}

		public sealed class JsonRecvParamSetCostumeDeckUnitR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamSetCostumeDeckUnitR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Selects the main deck by deck_id alone.
		/// </summary>
		private sealed class CJsonSendParamSetMainDeck
		{
			public uint deck_id;
		}

		public sealed class RecvParamSetMainDeckR
		{
			public int result;
		}

		public sealed class JsonRecvParamSetMainDeckR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamSetMainDeckR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Carries the new group name as a single string, which stays null if never assigned.
		/// </summary>
		private sealed class CJsonSendParamSetGroupName
		{
			public string name;
		}

		public sealed class RecvParamSetGroupNameR
		{
			public int result;
		}

		public sealed class JsonRecvParamSetGroupNameR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamSetGroupNameR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Fieldless request for the costume list.
		/// </summary>
		private sealed class CJsonSendParamGetCostumeList
		{
		}

		public sealed class RecvParamGetCostumeListR
		{
			public int result;
		}

		public sealed class JsonRecvParamGetCostumeListR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamGetCostumeListR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		private sealed class CJsonSendParamGetCostumeRecordList
		{
		}

		/// <summary>
		/// Unlike most replies in this file, this one carries both a result code and data. The
		/// Json-typed record list stays null until assigned.
		/// </summary>
		public sealed class RecvParamGetCostumeRecordListR
		{
			public int result;
			public JsonCostumeRecordData[] costume_record_list;
		}

		public sealed class JsonRecvParamGetCostumeRecordListR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			/// <summary>
			/// Declared after the accessors, but it is an ordinary public field like result. The
			/// constructor below starts it as an empty CostumeRecordData array.
			/// </summary>
			public CostumeRecordData[] costume_record_list;

			public JsonRecvParamGetCostumeRecordListR ()
			{
				this.result = 0;

				this.costume_record_list = new CostumeRecordData[0];
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Enhancement request. src_costume_uniq_id names the costume being enhanced, and the two
		/// dst lists name other costumes and pictures by unique id. The after_ fields carry money,
		/// experience and burst skill level values as unsigned ints.
		/// </summary>
		private sealed class CJsonSendParamActionCostumeEnhancement
		{
			public uint src_costume_uniq_id;
			public uint[] dst_costume_uniq_id_list;
			public uint[] dst_picture_uniq_id_list;
			public uint after_money;
			public uint after_exp;
			public uint after_burst_skill_level;
		}

		/// <summary>
		/// Returns after_burst_skill_level as a byte, while the request sends it as a uint. For
		/// example, a requested level of 300 cannot be represented in this reply field, which holds
		/// 0 to 255.
		/// </summary>
		public sealed class RecvParamActionCostumeEnhancementR
		{
			public int result;
			public byte is_big_success;
			public byte after_burst_skill_level;
		}

		public sealed class JsonRecvParamActionCostumeEnhancementR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			/// <summary>
			/// is_big_success is a byte rather than a bool, so the reply encodes the outcome as a
			/// number. The constructor starts both byte fields at 0.
			/// </summary>
			public byte is_big_success;
			public byte after_burst_skill_level;

			/// <summary>
			/// Zeroes result, is_big_success and after_burst_skill_level, so an unfilled reply
			/// reads as result code 0, no big success and level 0.
			/// </summary>
			public JsonRecvParamActionCostumeEnhancementR ()
			{
				this.result = 0;

				this.is_big_success = (byte)0;

				this.after_burst_skill_level = (byte)0;
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Evolution request naming the source costume and the money value after the action.
		/// </summary>
		private sealed class CJsonSendParamActionCostumeEvolution
		{
			public uint src_costume_uniq_id;
			public uint after_money;
		}

		public sealed class RecvParamActionCostumeEvolutionR
		{
			public int result;
		}

		public sealed class JsonRecvParamActionCostumeEvolutionR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamActionCostumeEvolutionR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Favorite and unfavorite lists travel in one request, so one message can mark some
		/// costumes and unmark others. Both arrays are null unless set. The picture favorite
		/// request below uses the same two-list layout.
		/// </summary>
		private sealed class CJsonSendParamActionCostumeFavorite
		{
			public uint[] favorite_costume_uniq_id_list;
			public uint[] unfavorite_costume_uniq_id_list;
		}

		public sealed class RecvParamActionCostumeFavoriteR
		{
			public int result;
		}

		public sealed class JsonRecvParamActionCostumeFavoriteR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamActionCostumeFavoriteR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Sell request pairing the money value after the sale with the unique ids of the costumes
		/// sold.
		/// </summary>
		private sealed class CJsonSendParamActionSellCostume
		{
			public uint after_money;
			public uint[] costume_uniq_id_list;
		}

		public sealed class RecvParamActionSellCostumeR
		{
			public int result;
		}

		public sealed class JsonRecvParamActionSellCostumeR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamActionSellCostumeR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Picture enhancement mirrors the costume version but has no experience field and only a
		/// picture dst list. after_skill_level is sent as a uint.
		/// </summary>
		private sealed class CJsonSendParamActionPictureEnhancement
		{
			public uint src_picture_uniq_id;
			public uint[] dst_picture_uniq_id_list;
			public uint after_money;
			public uint after_skill_level;
		}

		/// <summary>
		/// after_skill_level comes back as a byte, so it holds 0 to 255 even though the request
		/// field is a uint.
		/// </summary>
		public sealed class RecvParamActionPictureEnhancementR
		{
			public int result;
			public byte is_big_success;
			public byte after_skill_level;
		}

		public sealed class JsonRecvParamActionPictureEnhancementR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public byte is_big_success;
			public byte after_skill_level;

			/// <summary>
			/// Zeroes the result and both byte fields, as the costume enhancement reply does.
			/// </summary>
			public JsonRecvParamActionPictureEnhancementR ()
			{
				this.result = 0;

				this.is_big_success = (byte)0;

				this.after_skill_level = (byte)0;
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Picture evolution sends only the source picture id, with no after_money field, unlike
		/// costume evolution.
		/// </summary>
		private sealed class CJsonSendParamActionPictureEvolution
		{
			public uint src_picture_uniq_id;
		}

		public sealed class RecvParamActionPictureEvolutionR
		{
			public int result;
		}

		public sealed class JsonRecvParamActionPictureEvolutionR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamActionPictureEvolutionR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		private sealed class CJsonSendParamActionPictureFavorite
		{
			public uint[] favorite_picture_uniq_id_list;
			public uint[] unfavorite_picture_uniq_id_list;
		}

		public sealed class RecvParamActionPictureFavoriteR
		{
			public int result;
		}

		public sealed class JsonRecvParamActionPictureFavoriteR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamActionPictureFavoriteR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Picture sale sends only the id list, with no after_money field, unlike the costume sale
		/// request.
		/// </summary>
		private sealed class CJsonSendParamActionSellPicture
		{
			public uint[] picture_uniq_id_list;
		}

		public sealed class RecvParamActionSellPictureR
		{
			public int result;
		}

		public sealed class JsonRecvParamActionSellPictureR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamActionSellPictureR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Sets picture decks in one request as an array of JsonPictureDeckData, null unless set.
		/// </summary>
		private sealed class CJsonSendParamActionSetPictureDeck
		{
			public JsonPictureDeckData[] picture_deck_list;
		}

		public sealed class RecvParamActionSetPictureDeckR
		{
			public int result;
		}

		public sealed class JsonRecvParamActionSetPictureDeckR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamActionSetPictureDeckR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Deck-list reply with JsonDeckData elements; the paired class starts with an empty
		/// DeckData array.
		/// </summary>
		public sealed class RecvParamNotifyDeckListR
		{
			public JsonDeckData[] deck_list;
		}

		public sealed class JsonRecvParamNotifyDeckListR
		{
			public DeckData[] deck_list;

			public JsonRecvParamNotifyDeckListR ()
			{
				this.deck_list = new DeckData[0];
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		public sealed class RecvParamNotifyDeckDataR
		{
			public JsonDeckData deck_data;
		}

		public sealed class JsonRecvParamNotifyDeckDataR
		{
			public DeckData deck_data;

			/// <summary>
			/// deck_data starts as a newly constructed DeckData instead of null.
			/// </summary>
			public JsonRecvParamNotifyDeckDataR ()
			{
				this.deck_data = new DeckData ();
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		public sealed class RecvParamNotifyCostumeListR
		{
			public JsonCostumeData[] costume_list;
		}

		/// <summary>
		/// Constructor starts costume_list empty, so an unfilled instance renders an empty list.
		/// </summary>
		public sealed class JsonRecvParamNotifyCostumeListR
		{
			public CostumeData[] costume_list;

			public JsonRecvParamNotifyCostumeListR ()
			{
				this.costume_list = new CostumeData[0];
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		public sealed class RecvParamNotifyCostumeDataR
		{
			public JsonCostumeData costume_data;
		}

		public sealed class JsonRecvParamNotifyCostumeDataR
		{
			public CostumeData costume_data;

			public JsonRecvParamNotifyCostumeDataR ()
			{
				this.costume_data = new CostumeData ();
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		public sealed class RecvParamNotifyPictureListR
		{
			public JsonPictureData[] picture_list;
		}

		/// <summary>
		/// Picture-list pair: the RecvParam class keeps JsonPictureData, and this one keeps
		/// PictureData, starting empty.
		/// </summary>
		public sealed class JsonRecvParamNotifyPictureListR
		{
			public PictureData[] picture_list;

			public JsonRecvParamNotifyPictureListR ()
			{
				this.picture_list = new PictureData[0];
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		public sealed class RecvParamNotifyPictureDataR
		{
			public JsonPictureData picture_data;
		}

		public sealed class JsonRecvParamNotifyPictureDataR
		{
			public PictureData picture_data;

			/// <summary>
			/// picture_data starts as a newly constructed PictureData.
			/// </summary>
			public JsonRecvParamNotifyPictureDataR ()
			{
				this.picture_data = new PictureData ();
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		public sealed class RecvParamNotifyPictureDeckListR
		{
			public JsonPictureDeckData[] picture_deck_list;
		}

		public sealed class JsonRecvParamNotifyPictureDeckListR
		{
			public PictureDeckData[] picture_deck_list;

			/// <summary>
			/// Constructor starts picture_deck_list as an empty PictureDeckData array.
			/// </summary>
			public JsonRecvParamNotifyPictureDeckListR ()
			{
				this.picture_deck_list = new PictureDeckData[0];
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Fieldless schedule-list request whose reply carries only a result code.
		/// </summary>
		private sealed class CJsonSendParamGetScheduleList
		{
		}

		public sealed class RecvParamGetScheduleListR
		{
			public int result;
		}

		public sealed class JsonRecvParamGetScheduleListR
		{
			public int result;
			public void setResult (RESULT_CODE _result)
			{
				this.result = (int)_result;
			}
			public RESULT_CODE getResult ()
			{
				return (RESULT_CODE)result;
			}

			public JsonRecvParamGetScheduleListR ()
			{
				this.result = 0;

			}
			public override string ToString ()
			{
				return CJSONDataManager.ToJson(this).Unescape ().ToShiftJis ();
			}
		}

		public sealed class RecvParamNotifyScheduleListR
		{
			public JsonScheduleData[] schedule_data_list;
		}

		/// <summary>
		/// Schedule data list starts as an empty ScheduleData array in the constructor.
		/// </summary>
		public sealed class JsonRecvParamNotifyScheduleListR
		{
			public ScheduleData[] schedule_data_list;

			public JsonRecvParamNotifyScheduleListR ()
			{
				this.schedule_data_list = new ScheduleData[0];
			}

			public override string ToString ()
			{
				return CJSONDataManager.ToJson (this).Unescape ().ToShiftJis ();
			}
		}

		/// <summary>
		/// Work-list reply using JsonWorkData elements; work_list stays null until assigned.
		/// </summary>
		public sealed class RecvParamNotifyWorkListR
		{
			public JsonWorkData[] work_list;
		}

		public sealed partial class JsonRecvParamNotifyWorkListR
		{
			public WorkData[] work_list;

			/// <summary>
			/// Starts work_list as an empty WorkData array, matching the other list replies.
			/// </summary>
			public JsonRecvParamNotifyWorkListR ()
			{
				this.work_list = new WorkData[0];
			}
		}

	}
}

/*
 * Decodes a mock request string of '&'-separated key=value pairs and routes it to a typed mock
 * receive handler. mock_dispatch first scans every pair, keeping the integer from the rpc key and
 * the Base64-decoded text from the param key. It then casts that integer to RPC and selects the
 * matching case. Each named case turns the param text into its own CJsonMockRecvParam type through
 * SydeRel.CJSONDataManager.parseJSONData and passes the object to the matching mock_recv_ method.
 * The method keeps no state between calls, and malformed input surfaces as an exception rather
 * than as a false return.
 */
namespace LordaNia
{
	public static partial class GameClientProtocol 
	{
		/// <summary>
		/// モックデータ解析処理 C#版
		/// </summary>
		public static bool mock_dispatch(string data)
		{
			// Starts at -1 so that a string with no rpc key still reaches the switch below. Unless
			// RPC defines a member with that value, it lands in default, nothing is dispatched,
			// and the method still returns true. Example: "param=..." alone leaves rpc at -1 and
			// does nothing.
			int rpc = -1;
			// Starts empty rather than null, so a request without a param key still hands the
			// parser a real string. The named cases call parseJSONData unconditionally, so what an
			// empty string parses to is decided there, not here.
			string param = string.Empty;
			// Each '&' separates one key=value piece. No URL decoding is applied to the pieces
			// except the %3d handling in the param case. A leading, trailing or doubled '&' yields
			// an empty piece whose key is the empty string, and that piece falls into default
			// harmlessly. A null data argument throws before any parsing happens.
			string[] useJsons = data.Split('&');
			// Pieces are handled strictly left to right, and a later piece with the same key
			// overwrites the earlier one, so the last occurrence wins. Example: "rpc=3&rpc=7"
			// dispatches 7, and two param keys keep only the second payload.
			for(var i = 0; i < useJsons.Length; i++)
			{
				// The split is on every '=', not just the first. jsons[1] therefore holds only the
				// text up to a second '=', and anything after it is silently dropped. A piece with
				// no '=' at all gives a one-element array, so jsons[1] is only safe in cases that
				// know a value is present.
				string[] jsons = useJsons[i].Split('=');
				// Keys are matched by exact, case-sensitive string comparison. "RPC=5" or " rpc=5"
				// with a leading space is treated as an unknown key and ignored, leaving rpc at
				// -1.
				switch(jsons[0])
				{
				// Accepted but behaves exactly like default. Because this case never reads
				// jsons[1], a bare "act" piece with no '=' is harmless here, unlike a bare rpc or
				// param piece.
				case "act":
					// 使用しない
					break;
				case "rpc":
					// int.Parse throws FormatException for non-numeric text and OverflowException
					// for values outside the int range. A bare "rpc" with no '=' throws
					// IndexOutOfRangeException when jsons[1] is read. Any of these escapes
					// mock_dispatch, so no handler runs and no value is returned. Example:
					// "rpc=12" stores 12, which the switch below casts to RPC.
					rpc = int.Parse(jsons[1]);
					break;
				case "param":
					// Base64 padding is carried as %3d because a literal '=' would be cut off by
					// the split on '='. The Replace is ordinal and case-sensitive, so only
					// lowercase %3d is restored; %3D stays as written and reaches the decoder
					// unchanged. Example: a value ending in %3d%3d becomes one ending in ==. A
					// bare "param" with no '=' throws IndexOutOfRangeException, as in the rpc
					// case.
					param = SydeRel.Base64Encoder.Decode(jsons[1].Replace("%3d", "="));
					break;
				// Unknown keys are skipped without error, so extra fields in the string do not
				// disturb dispatch.
				default:
					break;
				}
			}
			// Casting an int to an enum in C# performs no range check. Any integer is accepted
			// here, and a value no case names simply reaches default. The pair loop above has
			// fully finished before this point, so the order of keys in the string does not
			// matter: "param=..&rpc=5" works the same as "rpc=5&param=..".
			switch((RPC)rpc)
			{
			// Every named case follows the same two steps: parse param into the type paired with
			// this RPC value, then call the paired handler. Parsing finishes before the handler is
			// called, so an exception thrown while parsing means the handler never runs for that
			// request.
			case RPC.PING:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamPing perm0 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamPing>(param);
				// The handler receives the parsed object directly, with no check in between. Any
				// validation of its fields has to happen inside the handler.
				mock_recv_ping(perm0);
				// Each section needs this break because C# forbids falling through from a
				// non-empty switch section into the next one.
				break;
			case RPC.DEV_CLIENT_ERROR:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamDevClientError perm1 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamDevClientError>(param);
				// The locals carry numbered suffixes because variables declared in switch sections
				// share one scope across the whole switch block. Reusing a name such as perm in
				// two cases would be a duplicate-declaration compile error, so a new case needs a
				// fresh name.
				mock_recv_dev_client_error(perm1);
				break;
			// The same param text is read differently depending on the type argument. Pairing a
			// case with the wrong CJsonMockRecvParam type would parse the payload against the
			// wrong shape, so each type argument must match its handler's parameter type.
			case RPC.GET_VERSION:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetVersion perm2 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetVersion>(param);
				mock_recv_get_version(perm2);
				break;
			// Case labels may appear in any order without changing which one matches. Two RPC
			// members sharing one underlying value, however, would make two labels collide and
			// fail to compile.
			case RPC.SESSION_CREATE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamSessionCreate perm3 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamSessionCreate>(param);
				mock_recv_session_create(perm3);
				break;
			case RPC.USER_CREATE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamUserCreate perm4 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamUserCreate>(param);
				mock_recv_user_create(perm4);
				break;
			case RPC.LOGIN:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamLogin perm5 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamLogin>(param);
				mock_recv_login(perm5);
				break;
			// DEBUG_LOGIN is routed exactly like LOGIN. This method applies no build or
			// environment check, so it is reachable whenever the rpc value names it.
			case RPC.DEBUG_LOGIN:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamDebugLogin perm6 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamDebugLogin>(param);
				mock_recv_debug_login(perm6);
				break;
			case RPC.LOGIN_CHECK:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamLoginCheck perm7 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamLoginCheck>(param);
				mock_recv_login_check(perm7);
				break;
			case RPC.GET_INVITE_CODE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetInviteCode perm8 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetInviteCode>(param);
				mock_recv_get_invite_code(perm8);
				break;
			case RPC.DEVICE_INFO:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamDeviceInfo perm9 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamDeviceInfo>(param);
				mock_recv_device_info(perm9);
				break;
			case RPC.GET_LINK_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetLinkList perm10 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetLinkList>(param);
				mock_recv_get_link_list(perm10);
				break;
			case RPC.GET_PLAYER_DATA:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetPlayerData perm11 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetPlayerData>(param);
				mock_recv_get_player_data(perm11);
				break;
			case RPC.SET_USER_NAME:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamSetUserName perm12 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamSetUserName>(param);
				mock_recv_set_user_name(perm12);
				break;
			case RPC.SET_USER_COMMENT:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamSetUserComment perm13 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamSetUserComment>(param);
				mock_recv_set_user_comment(perm13);
				break;
			case RPC.SET_USER_ADDRESS:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamSetUserAddress perm14 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamSetUserAddress>(param);
				mock_recv_set_user_address(perm14);
				break;
			case RPC.SET_CENTER_CHAR:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamSetCenterChar perm15 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamSetCenterChar>(param);
				mock_recv_set_center_char(perm15);
				break;
			case RPC.CHECK_USER_NAME:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamCheckUserName perm16 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamCheckUserName>(param);
				mock_recv_check_user_name(perm16);
				break;
			// To support a new RPC value, add a case here with its own parse type, handler and
			// uniquely named local. Without a case, the value falls into default and the call
			// still returns true, with no sign that nothing was dispatched.
			case RPC.LOAD_HOME:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamLoadHome perm17 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamLoadHome>(param);
				mock_recv_load_home(perm17);
				break;
			case RPC.GET_LOGIN_BONUS:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetLoginBonus perm18 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetLoginBonus>(param);
				mock_recv_get_login_bonus(perm18);
				break;
			// The present-related cases are independent of one another here. Listing, checking,
			// taking and deleting each parse their own type, and nothing in this method ties one
			// request to an earlier one.
			case RPC.GET_PRESENT_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetPresentList perm19 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetPresentList>(param);
				mock_recv_get_present_list(perm19);
				break;
			case RPC.CHECK_PRESENT:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamCheckPresent perm20 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamCheckPresent>(param);
				mock_recv_check_present(perm20);
				break;
			case RPC.GET_PRESENT:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetPresent perm21 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetPresent>(param);
				mock_recv_get_present(perm21);
				break;
			case RPC.GET_PRESENT_ALL:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetPresentAll perm22 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetPresentAll>(param);
				mock_recv_get_present_all(perm22);
				break;
			case RPC.DELETE_PRESENT:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamDeletePresent perm23 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamDeletePresent>(param);
				mock_recv_delete_present(perm23);
				break;
			case RPC.DELETE_PRESENT_ALL:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamDeletePresentAll perm24 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamDeletePresentAll>(param);
				mock_recv_delete_present_all(perm24);
				break;
			case RPC.GET_INVITE_CODE_REWARD:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetInviteCodeReward perm25 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetInviteCodeReward>(param);
				mock_recv_get_invite_code_reward(perm25);
				break;
			case RPC.GET_IS_INVITED:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetIsInvited perm26 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetIsInvited>(param);
				mock_recv_get_is_invited(perm26);
				break;
			case RPC.GET_INVITE_COUNT:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetInviteCount perm27 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetInviteCount>(param);
				mock_recv_get_invite_count(perm27);
				break;
			case RPC.GET_SERIAL_CODE_REWARD:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetSerialCodeReward perm28 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetSerialCodeReward>(param);
				mock_recv_get_serial_code_reward(perm28);
				break;
			case RPC.GET_NOTICE_DATA:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetNoticeData perm29 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetNoticeData>(param);
				mock_recv_get_notice_data(perm29);
				break;
			case RPC.ACTION_TUTORIAL_MODIFY:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionTutorialModify perm30 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionTutorialModify>(param);
				mock_recv_action_tutorial_modify(perm30);
				break;
			case RPC.GET_CHAR_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetCharList perm31 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetCharList>(param);
				mock_recv_get_char_list(perm31);
				break;
			case RPC.ACTION_CHANGE_PARTNER:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionChangePartner perm32 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionChangePartner>(param);
				mock_recv_action_change_partner(perm32);
				break;
			case RPC.GET_GROUP_DATA:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetGroupData perm33 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetGroupData>(param);
				mock_recv_get_group_data(perm33);
				break;
			case RPC.GET_COSTUME_DECK_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetCostumeDeckList perm34 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetCostumeDeckList>(param);
				mock_recv_get_costume_deck_list(perm34);
				break;
			case RPC.SET_COSTUME_DECK_ACCENT:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamSetCostumeDeckAccent perm35 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamSetCostumeDeckAccent>(param);
				mock_recv_set_costume_deck_accent(perm35);
				break;
			case RPC.SET_COSTUME_DECK_COSTUME:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamSetCostumeDeckCostume perm36 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamSetCostumeDeckCostume>(param);
				mock_recv_set_costume_deck_costume(perm36);
				break;
			case RPC.SET_COSTUME_DECK_UNIT:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamSetCostumeDeckUnit perm37 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamSetCostumeDeckUnit>(param);
				mock_recv_set_costume_deck_unit(perm37);
				break;
			case RPC.SET_MAIN_DECK:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamSetMainDeck perm38 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamSetMainDeck>(param);
				mock_recv_set_main_deck(perm38);
				break;
			case RPC.SET_GROUP_NAME:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamSetGroupName perm39 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamSetGroupName>(param);
				mock_recv_set_group_name(perm39);
				break;
			case RPC.GET_COSTUME_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetCostumeList perm40 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetCostumeList>(param);
				mock_recv_get_costume_list(perm40);
				break;
			case RPC.GET_COSTUME_RECORD_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetCostumeRecordList perm41 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetCostumeRecordList>(param);
				mock_recv_get_costume_record_list(perm41);
				break;
			case RPC.ACTION_COSTUME_ENHANCEMENT:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionCostumeEnhancement perm42 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionCostumeEnhancement>(param);
				mock_recv_action_costume_enhancement(perm42);
				break;
			case RPC.ACTION_COSTUME_EVOLUTION:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionCostumeEvolution perm43 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionCostumeEvolution>(param);
				mock_recv_action_costume_evolution(perm43);
				break;
			case RPC.ACTION_COSTUME_FAVORITE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionCostumeFavorite perm44 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionCostumeFavorite>(param);
				mock_recv_action_costume_favorite(perm44);
				break;
			case RPC.ACTION_SELL_COSTUME:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionSellCostume perm45 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionSellCostume>(param);
				mock_recv_action_sell_costume(perm45);
				break;
			case RPC.ACTION_PICTURE_ENHANCEMENT:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionPictureEnhancement perm46 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionPictureEnhancement>(param);
				mock_recv_action_picture_enhancement(perm46);
				break;
			case RPC.ACTION_PICTURE_EVOLUTION:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionPictureEvolution perm47 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionPictureEvolution>(param);
				mock_recv_action_picture_evolution(perm47);
				break;
			case RPC.ACTION_PICTURE_FAVORITE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionPictureFavorite perm48 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionPictureFavorite>(param);
				mock_recv_action_picture_favorite(perm48);
				break;
			case RPC.ACTION_SELL_PICTURE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionSellPicture perm49 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionSellPicture>(param);
				mock_recv_action_sell_picture(perm49);
				break;
			case RPC.ACTION_SET_PICTURE_DECK:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionSetPictureDeck perm50 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionSetPictureDeck>(param);
				mock_recv_action_set_picture_deck(perm50);
				break;
			// Schedule requests are handled one per call, like every other case. Any relationship
			// between setting and running schedules lives in the handlers, not in this dispatch.
			case RPC.GET_SCHEDULE_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetScheduleList perm51 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetScheduleList>(param);
				mock_recv_get_schedule_list(perm51);
				break;
			case RPC.ACTION_SET_SCHEDULES:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionSetSchedules perm52 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionSetSchedules>(param);
				mock_recv_action_set_schedules(perm52);
				break;
			case RPC.ACTION_DO_SCHEDULE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionDoSchedule perm53 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionDoSchedule>(param);
				mock_recv_action_do_schedule(perm53);
				break;
			case RPC.ACTION_END_WORK:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionEndWork perm54 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionEndWork>(param);
				mock_recv_action_end_work(perm54);
				break;
			case RPC.ACTION_END_STORY:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionEndStory perm55 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionEndStory>(param);
				mock_recv_action_end_story(perm55);
				break;
			case RPC.GET_LIVE_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetLiveList perm56 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetLiveList>(param);
				mock_recv_get_live_list(perm56);
				break;
			// Beginning and ending a live arrive as separate calls, each with its own payload
			// type. mock_dispatch keeps nothing between calls, so it does not check that a begin
			// was ever received before an end.
			case RPC.ACTION_BEGIN_LIVE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionBeginLive perm57 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionBeginLive>(param);
				mock_recv_action_begin_live(perm57);
				break;
			case RPC.ACTION_END_LIVE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionEndLive perm58 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionEndLive>(param);
				mock_recv_action_end_live(perm58);
				break;
			case RPC.ACTION_CONTINUE_LIVE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionContinueLive perm59 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionContinueLive>(param);
				mock_recv_action_continue_live(perm59);
				break;
			case RPC.ACTION_BEGIN_ARCADE_LIVE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionBeginArcadeLive perm60 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionBeginArcadeLive>(param);
				mock_recv_action_begin_arcade_live(perm60);
				break;
			case RPC.ACTION_END_ARCADE_LIVE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionEndArcadeLive perm61 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionEndArcadeLive>(param);
				mock_recv_action_end_arcade_live(perm61);
				break;
			case RPC.GET_STAGE_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetStageList perm62 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetStageList>(param);
				mock_recv_get_stage_list(perm62);
				break;
			case RPC.GET_ARCADE_LIVE_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetArcadeLiveList perm63 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetArcadeLiveList>(param);
				mock_recv_get_arcade_live_list(perm63);
				break;
			case RPC.GET_PICTURE_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetPictureList perm64 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetPictureList>(param);
				mock_recv_get_picture_list(perm64);
				break;
			case RPC.GET_STORY_LOG_ALL:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetStoryLogAll perm65 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetStoryLogAll>(param);
				mock_recv_get_story_log_all(perm65);
				break;
			case RPC.CHECK_STORY:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamCheckStory perm66 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamCheckStory>(param);
				mock_recv_check_story(perm66);
				break;
			case RPC.GET_ITEM_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetItemList perm67 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetItemList>(param);
				mock_recv_get_item_list(perm67);
				break;
			case RPC.CHECK_ITEM:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamCheckItem perm68 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamCheckItem>(param);
				mock_recv_check_item(perm68);
				break;
			case RPC.ACTION_USE_ITEM:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionUseItem perm69 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionUseItem>(param);
				mock_recv_action_use_item(perm69);
				break;
			case RPC.ACTION_USE_ITEM_EXTRA:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionUseItemExtra perm70 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionUseItemExtra>(param);
				mock_recv_action_use_item_extra(perm70);
				break;
			case RPC.ACTION_SELL_ITEM:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionSellItem perm71 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionSellItem>(param);
				mock_recv_action_sell_item(perm71);
				break;
			// Shop and purchase cases only route the decoded payload. Prices, stock and currency
			// are not looked at in this method.
			case RPC.GET_SHOP_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetShopList perm72 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetShopList>(param);
				mock_recv_get_shop_list(perm72);
				break;
			case RPC.ACTION_BUY_GAME_SHOP:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionBuyGameShop perm73 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionBuyGameShop>(param);
				mock_recv_action_buy_game_shop(perm73);
				break;
			case RPC.GET_TICKET_SHOP_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetTicketShopList perm74 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetTicketShopList>(param);
				mock_recv_get_ticket_shop_list(perm74);
				break;
			case RPC.ACTION_BUY_TICKET_SHOP:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionBuyTicketShop perm75 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionBuyTicketShop>(param);
				mock_recv_action_buy_ticket_shop(perm75);
				break;
			case RPC.ACTION_BUY_RECOVER:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionBuyRecover perm76 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionBuyRecover>(param);
				mock_recv_action_buy_recover(perm76);
				break;
			case RPC.ACTION_BUY_ADDITION_COSTUME:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionBuyAdditionCostume perm77 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionBuyAdditionCostume>(param);
				mock_recv_action_buy_addition_costume(perm77);
				break;
			case RPC.ACTION_BUY_ADDITION_ITEM:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionBuyAdditionItem perm78 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionBuyAdditionItem>(param);
				mock_recv_action_buy_addition_item(perm78);
				break;
			case RPC.ACTION_BUY_ARCADE_RECOVER:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionBuyArcadeRecover perm79 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionBuyArcadeRecover>(param);
				mock_recv_action_buy_arcade_recover(perm79);
				break;
			case RPC.ACTION_BUY_ADDITION_PICTURE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionBuyAdditionPicture perm80 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionBuyAdditionPicture>(param);
				mock_recv_action_buy_addition_picture(perm80);
				break;
			case RPC.SET_BILLING_BIRTH_YEAR_MONTH:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamSetBillingBirthYearMonth perm81 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamSetBillingBirthYearMonth>(param);
				mock_recv_set_billing_birth_year_month(perm81);
				break;
			case RPC.GET_BILLING_TRANS_ID:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetBillingTransId perm82 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetBillingTransId>(param);
				mock_recv_get_billing_trans_id(perm82);
				break;
			// The iOS and Android deposit cases are chosen purely by the rpc value in the string.
			// Nothing here inspects the running platform, so either one can be driven from any
			// device.
			case RPC.DEPOSIT_BILLING_IOS:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamDepositBillingIos perm83 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamDepositBillingIos>(param);
				mock_recv_deposit_billing_ios(perm83);
				break;
			case RPC.DEPOSIT_BILLING_ANDROID:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamDepositBillingAndroid perm84 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamDepositBillingAndroid>(param);
				mock_recv_deposit_billing_android(perm84);
				break;
			case RPC.GET_BILLING_CHARGE_MONEY_THIS_MONTH:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetBillingChargeMoneyThisMonth perm85 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetBillingChargeMoneyThisMonth>(param);
				mock_recv_get_billing_charge_money_this_month(perm85);
				break;
			case RPC.GET_BILLING_MONEY_DETAILS:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetBillingMoneyDetails perm86 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetBillingMoneyDetails>(param);
				mock_recv_get_billing_money_details(perm86);
				break;
			case RPC.ACTION_BILLING_CANCEL:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionBillingCancel perm87 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionBillingCancel>(param);
				mock_recv_action_billing_cancel(perm87);
				break;
			case RPC.ACTION_BILLING_FAILED:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionBillingFailed perm88 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionBillingFailed>(param);
				mock_recv_action_billing_failed(perm88);
				break;
			// Friend request, accept, delete and confirm each carry their own payload type. The
			// sequence between them is not enforced here.
			case RPC.GET_FRIEND_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetFriendList perm89 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetFriendList>(param);
				mock_recv_get_friend_list(perm89);
				break;
			case RPC.FRIEND_JOIN_REQUEST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamFriendJoinRequest perm90 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamFriendJoinRequest>(param);
				mock_recv_friend_join_request(perm90);
				break;
			case RPC.FRIEND_JOIN_ACCEPT:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamFriendJoinAccept perm91 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamFriendJoinAccept>(param);
				mock_recv_friend_join_accept(perm91);
				break;
			case RPC.FRIEND_DELETE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamFriendDelete perm92 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamFriendDelete>(param);
				mock_recv_friend_delete(perm92);
				break;
			case RPC.FRIEND_CONFIRM:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamFriendConfirm perm93 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamFriendConfirm>(param);
				mock_recv_friend_confirm(perm93);
				break;
			case RPC.GET_OTHER_PLAYER_DATA:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetOtherPlayerData perm94 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetOtherPlayerData>(param);
				mock_recv_get_other_player_data(perm94);
				break;
			case RPC.GET_GACHA_ORDER:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetGachaOrder perm95 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetGachaOrder>(param);
				mock_recv_get_gacha_order(perm95);
				break;
			// Like every case, this one parses before calling, so a payload that fails to parse
			// stops the request before mock_recv_gacha_run runs.
			case RPC.GACHA_RUN:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGachaRun perm96 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGachaRun>(param);
				mock_recv_gacha_run(perm96);
				break;
			case RPC.GET_GACHA_INFO:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetGachaInfo perm97 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetGachaInfo>(param);
				mock_recv_get_gacha_info(perm97);
				break;
			case RPC.GET_MISSION_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetMissionList perm98 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetMissionList>(param);
				mock_recv_get_mission_list(perm98);
				break;
			case RPC.GET_EVENT_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetEventList perm99 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetEventList>(param);
				mock_recv_get_event_list(perm99);
				break;
			case RPC.GET_EVENT_DETAIL:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetEventDetail perm100 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetEventDetail>(param);
				mock_recv_get_event_detail(perm100);
				break;
			case RPC.ACTION_DO_EVENT:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionDoEvent perm101 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionDoEvent>(param);
				mock_recv_action_do_event(perm101);
				break;
			case RPC.ACTION_BEGIN_EVENT_LIVE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionBeginEventLive perm102 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionBeginEventLive>(param);
				mock_recv_action_begin_event_live(perm102);
				break;
			case RPC.ACTION_END_EVENT_LIVE:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamActionEndEventLive perm103 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamActionEndEventLive>(param);
				mock_recv_action_end_event_live(perm103);
				break;
			// The ranking cases differ only in their type and handler pair. Copying one to make a
			// new case means changing both the type argument and the handler name together, plus
			// the local's suffix.
			case RPC.GET_RANKING_EVENT_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetRankingEventList perm104 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetRankingEventList>(param);
				mock_recv_get_ranking_event_list(perm104);
				break;
			case RPC.GET_RANKING_ALL:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetRankingAll perm105 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetRankingAll>(param);
				mock_recv_get_ranking_all(perm105);
				break;
			case RPC.GET_RANKING_ME:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetRankingMe perm106 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetRankingMe>(param);
				mock_recv_get_ranking_me(perm106);
				break;
			case RPC.GET_RANKING_DETAIL:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetRankingDetail perm107 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetRankingDetail>(param);
				mock_recv_get_ranking_detail(perm107);
				break;
			case RPC.GET_RANKING_POINT_LIST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamGetRankingPointList perm108 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamGetRankingPointList>(param);
				mock_recv_get_ranking_point_list(perm108);
				break;
			case RPC.CHECK_RANKING_REWARD:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamCheckRankingReward perm109 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamCheckRankingReward>(param);
				mock_recv_check_ranking_reward(perm109);
				break;
			// TEST and TEST2 are dispatched with the same parse-then-call steps as the
			// production-named cases, and no guard limits when they run.
			case RPC.TEST:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamTest perm110 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamTest>(param);
				mock_recv_test(perm110);
				break;
			case RPC.TEST2:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamTest2 perm111 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamTest2>(param);
				mock_recv_test2(perm111);
				break;
			// DEV_CMD is routed like any other case. Whatever the command payload does is decided
			// entirely in mock_recv_dev_cmd.
			case RPC.DEV_CMD:
				// @ジェネレーターから抽出したメソッド呼び出し
				CJsonMockRecvParamDevCmd perm112 = SydeRel.CJSONDataManager.parseJSONData<CJsonMockRecvParamDevCmd>(param);
				mock_recv_dev_cmd(perm112);
				break;
			// Reached for -1 when rpc was absent, and for any integer that no case names. Nothing
			// is logged and nothing is parsed; param is left unused.
			default:
				break;
			}
			// The result is true on every path that returns. Callers cannot learn from it whether
			// a handler ran or whether the RPC value was recognized. Parse and decode failures
			// surface only as exceptions thrown before this line.
			return true;
		}
	}
}

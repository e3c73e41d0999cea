/*
 * Loads the game's master data tables in one batch, through any of three entry points that share a
 * single state controller. Load and LoadUseSyncTaskList wrap each table's loader in a task that
 * receives an end callback. They queue those tasks on a task list whose finishing callback is the
 * controller's Complete, then start the list. LoadAsync instead runs a coroutine that calls the
 * same tables, in the same order, through overloads that take no callback, yielding after each one
 * and calling Complete itself at the end. Every path asks the controller's Start first and stops
 * if it refuses, so a new table has to be added to all three lists.
 */
namespace LordaNia {
	using System.Collections;
using System.Collections.Generic;
using SydeRel;

	/// <summary>
	/// Static, so every caller shares one loader and the one controller below; nothing in this
	/// class can run two independent batches side by side.
	/// </summary>
	public static class GameMstTableLoader {
		/// <summary>
		/// All three load paths call Start and Complete on this one instance, so a batch begun by
		/// any of them is seen by the others' Start calls. Being readonly, the instance is never
		/// replaced; its state changes only through its own Init, Start and Complete.
		/// </summary>
		private static readonly Common.AsyncStateController mAsyncStateController = new Common.AsyncStateController();

		/// <summary>
		/// Only forwards to the controller. None of the load methods call it, so any setup that the
		/// controller's Init performs has to be triggered by the caller.
		/// </summary>
		public static void Init() { 
			mAsyncStateController.Init();
		}

		/// <summary>
		/// Builds one task per table on an AsyncTaskList and starts it. onCompleted is never called
		/// here directly: it goes to the controller's Start, and the list is built with the
		/// controller's Complete as its finishing callback. The default of null lets callers start
		/// the load without any callback.
		/// </summary>
		public static void Load(System.Action onCompleted = null) {
			// If Start returns false, the method ends before any task is built, so no table is
			// loaded and this method does not invoke onCompleted; what the controller does with
			// the callback is up to the controller.
			if (!mAsyncStateController.Start(onCompleted)) {
				return;
			}

			// Complete is passed as a method group bound to the shared controller, so the list
			// reports the end of the batch straight to the controller, with no local callback in
			// between.
			var asyncTaskList = new AsyncTaskList(mAsyncStateController.Complete);
			// Each lambda passes the list's onEnd unchanged to the table's loader. The loader
			// alone therefore decides when its task is reported as ended; this method adds no
			// timeout or check of its own.
			asyncTaskList.AddTask(onEnd => {
				AccentSkillTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				BurstSkillTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				BusinessTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				BusinessLevelTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				BusinessPositionTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CameraFixedTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CameraMotionDataTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CameraPatternTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CameraTrackTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CharTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CharaPosTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CharAccTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CharClothesTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CharParamTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CharVoiceTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				ConstTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CostumeTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CostumeEvolutionTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CostumeGrowthTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CostumeGrowthTemplateTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CostumeLevelTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				CostumeRevisionTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				DailyMissionTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				FreeplayRewardTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				GachaDiscountTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				GachaLineupTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				GachaOrderTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				GameIntegerSettingsTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				InviteTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				InviteRewardTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				ItemTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				ItemPackLotTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LessonParamRewardTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LiveTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LiveAppealTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LiveEffectTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LiveForceCostumeTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LiveJudgeRevisionTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LiveRewardTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LiveShoutSeTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LiveStageTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LiveTapRevisionTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LobiDeprecationDeviceTable.LoadFromAssetBundle(onEnd);
			});
			// One of two tables here that read from local data instead of an asset bundle; the
			// other is TipsTable further down. The same two tables use the local-data call in the
			// other two paths as well.
			asyncTaskList.AddTask(onEnd => {
				LocalSystemDialogTable.LoadFromLocalData(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LoginBonusMngTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LoginBonusSelectTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LoginBonusSelectRewardTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				LoginBonusStepRewardTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				MissionTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				MusicTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				MusicLevelDamageRevisionTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				MusicLevelRevisionTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				MusicRankTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				PictureTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				PictureCutInTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				PictureEffectTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				PictureEvolutionTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				PictureRevisionTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				PlayerAddressTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				PlayerLevelTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				RoundRankingRewardTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				ShopLineupTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				ShopLineupBillingTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				ShopLineupTicketTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				SpecialStoryTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				StoryTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				StoryRewardTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				SystemDialogTable.LoadFromAssetBundle(onEnd);
			});
			// A local-data loader like LocalSystemDialogTable above. It takes the same onEnd
			// shape, so the list handles it no differently from the asset bundle loads.
			asyncTaskList.AddTask(onEnd => {
				TipsTable.LoadFromLocalData(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				TutorialDialogTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				WorkTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				WorkGradeRewardTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				WorkPackTable.LoadFromAssetBundle(onEnd);
			});
			asyncTaskList.AddTask(onEnd => {
				WorkRewardTable.LoadFromAssetBundle(onEnd);
			});
			// This method returns no result. The end of the batch is observed only through the
			// callback handed to the controller's Start, which Complete is expected to reach.
			asyncTaskList.Start();
		}

		/// <summary>
		/// Same guard, same tables and same order as Load; the only difference is that it builds a
		/// SyncTaskList instead of an AsyncTaskList. Both lists take the same onEnd-style tasks, so
		/// switching between them changes only how the list schedules the tasks, not what each
		/// table's loader is given.
		/// </summary>
		public static void LoadUseSyncTaskList(System.Action onCompleted = null) {
			if (!mAsyncStateController.Start(onCompleted)) {
				return;
			}

			// This path also finishes through the shared controller's Complete, so the completion
			// callback alone does not tell a caller which list-based path ran.
			var syncTaskList = new SyncTaskList(mAsyncStateController.Complete);
			syncTaskList.AddTask(onEnd => {
				AccentSkillTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				BurstSkillTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				BusinessTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				BusinessLevelTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				BusinessPositionTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CameraFixedTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CameraMotionDataTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CameraPatternTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CameraTrackTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CharTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CharaPosTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CharAccTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CharClothesTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CharParamTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CharVoiceTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				ConstTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CostumeTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CostumeEvolutionTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CostumeGrowthTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CostumeGrowthTemplateTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CostumeLevelTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				CostumeRevisionTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				DailyMissionTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				FreeplayRewardTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				GachaDiscountTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				GachaLineupTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				GachaOrderTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				GameIntegerSettingsTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				InviteTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				InviteRewardTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				ItemTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				ItemPackLotTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LessonParamRewardTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LiveTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LiveAppealTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LiveEffectTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LiveForceCostumeTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LiveJudgeRevisionTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LiveRewardTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LiveShoutSeTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LiveStageTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LiveTapRevisionTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LobiDeprecationDeviceTable.LoadFromAssetBundle(onEnd);
			});
			// As in Load, this table and TipsTable below are read from local data rather than from
			// an asset bundle.
			syncTaskList.AddTask(onEnd => {
				LocalSystemDialogTable.LoadFromLocalData(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LoginBonusMngTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LoginBonusSelectTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LoginBonusSelectRewardTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				LoginBonusStepRewardTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				MissionTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				MusicTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				MusicLevelDamageRevisionTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				MusicLevelRevisionTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				MusicRankTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				PictureTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				PictureCutInTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				PictureEffectTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				PictureEvolutionTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				PictureRevisionTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				PlayerAddressTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				PlayerLevelTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				RoundRankingRewardTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				ShopLineupTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				ShopLineupBillingTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				ShopLineupTicketTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				SpecialStoryTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				StoryTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				StoryRewardTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				SystemDialogTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				TipsTable.LoadFromLocalData(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				TutorialDialogTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				WorkTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				WorkGradeRewardTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				WorkPackTable.LoadFromAssetBundle(onEnd);
			});
			syncTaskList.AddTask(onEnd => {
				WorkRewardTable.LoadFromAssetBundle(onEnd);
			});
			// Starts the sequence; as in Load, completion reaches onCompleted only by way of the
			// controller.
			syncTaskList.Start();
		}

		/// <summary>
		/// Returns once the enumerator is handed to Common.CoroutineUtils. The Start guard runs
		/// inside DoLoadAsync, not here, so this method gives the caller no direct sign of whether
		/// the load was accepted.
		/// </summary>
		public static void LoadAsync(System.Action onCompleted = null) {
			Common.CoroutineUtils.StartCoroutine(DoLoadAsync(onCompleted));
		}

		/// <summary>
		/// Loads each table through its overload that takes no callback, and yields after every
		/// one, so the work is spread over successive resumptions by the coroutine runner instead
		/// of being done in one step. Because these overloads take no onEnd, a table counts as done
		/// as soon as its call returns.
		/// </summary>
		private static IEnumerator DoLoadAsync(System.Action onCompleted = null) {
			// yield break ends the coroutine with nothing loaded and Complete not called, matching
			// the plain return used in the list-based methods.
			if (!mAsyncStateController.Start(onCompleted)) {
				yield break;
			}

			// The first load runs in the same step as the Start check, before any yield.
			AccentSkillTable.LoadFromAssetBundle();
			// The yielded 0 carries no data; the yield only hands control back between tables.
			// Without these yields, one resumption would run every load through to Complete.
			yield return 0;
			BurstSkillTable.LoadFromAssetBundle();
			yield return 0;
			BusinessTable.LoadFromAssetBundle();
			yield return 0;
			BusinessLevelTable.LoadFromAssetBundle();
			yield return 0;
			BusinessPositionTable.LoadFromAssetBundle();
			yield return 0;
			CameraFixedTable.LoadFromAssetBundle();
			yield return 0;
			CameraMotionDataTable.LoadFromAssetBundle();
			yield return 0;
			CameraPatternTable.LoadFromAssetBundle();
			yield return 0;
			CameraTrackTable.LoadFromAssetBundle();
			yield return 0;
			CharTable.LoadFromAssetBundle();
			yield return 0;
			CharaPosTable.LoadFromAssetBundle();
			yield return 0;
			CharAccTable.LoadFromAssetBundle();
			yield return 0;
			CharClothesTable.LoadFromAssetBundle();
			yield return 0;
			CharParamTable.LoadFromAssetBundle();
			yield return 0;
			CharVoiceTable.LoadFromAssetBundle();
			yield return 0;
			ConstTable.LoadFromAssetBundle();
			yield return 0;
			CostumeTable.LoadFromAssetBundle();
			yield return 0;
			CostumeEvolutionTable.LoadFromAssetBundle();
			yield return 0;
			CostumeGrowthTable.LoadFromAssetBundle();
			yield return 0;
			CostumeGrowthTemplateTable.LoadFromAssetBundle();
			yield return 0;
			CostumeLevelTable.LoadFromAssetBundle();
			yield return 0;
			CostumeRevisionTable.LoadFromAssetBundle();
			yield return 0;
			DailyMissionTable.LoadFromAssetBundle();
			yield return 0;
			FreeplayRewardTable.LoadFromAssetBundle();
			yield return 0;
			GachaDiscountTable.LoadFromAssetBundle();
			yield return 0;
			GachaLineupTable.LoadFromAssetBundle();
			yield return 0;
			GachaOrderTable.LoadFromAssetBundle();
			yield return 0;
			GameIntegerSettingsTable.LoadFromAssetBundle();
			yield return 0;
			InviteTable.LoadFromAssetBundle();
			yield return 0;
			InviteRewardTable.LoadFromAssetBundle();
			yield return 0;
			ItemTable.LoadFromAssetBundle();
			yield return 0;
			ItemPackLotTable.LoadFromAssetBundle();
			yield return 0;
			LessonParamRewardTable.LoadFromAssetBundle();
			yield return 0;
			LiveTable.LoadFromAssetBundle();
			yield return 0;
			LiveAppealTable.LoadFromAssetBundle();
			yield return 0;
			LiveEffectTable.LoadFromAssetBundle();
			yield return 0;
			LiveForceCostumeTable.LoadFromAssetBundle();
			yield return 0;
			LiveJudgeRevisionTable.LoadFromAssetBundle();
			yield return 0;
			LiveRewardTable.LoadFromAssetBundle();
			yield return 0;
			LiveShoutSeTable.LoadFromAssetBundle();
			yield return 0;
			LiveStageTable.LoadFromAssetBundle();
			yield return 0;
			LiveTapRevisionTable.LoadFromAssetBundle();
			yield return 0;
			LobiDeprecationDeviceTable.LoadFromAssetBundle();
			yield return 0;
			// The local-data overload, matching the LoadFromLocalData call used in the two task
			// lists.
			LocalSystemDialogTable.LoadFromLocalData();
			yield return 0;
			LoginBonusMngTable.LoadFromAssetBundle();
			yield return 0;
			LoginBonusSelectTable.LoadFromAssetBundle();
			yield return 0;
			LoginBonusSelectRewardTable.LoadFromAssetBundle();
			yield return 0;
			LoginBonusStepRewardTable.LoadFromAssetBundle();
			yield return 0;
			MissionTable.LoadFromAssetBundle();
			yield return 0;
			MusicTable.LoadFromAssetBundle();
			yield return 0;
			MusicLevelDamageRevisionTable.LoadFromAssetBundle();
			yield return 0;
			MusicLevelRevisionTable.LoadFromAssetBundle();
			yield return 0;
			MusicRankTable.LoadFromAssetBundle();
			yield return 0;
			PictureTable.LoadFromAssetBundle();
			yield return 0;
			PictureCutInTable.LoadFromAssetBundle();
			yield return 0;
			PictureEffectTable.LoadFromAssetBundle();
			yield return 0;
			PictureEvolutionTable.LoadFromAssetBundle();
			yield return 0;
			PictureRevisionTable.LoadFromAssetBundle();
			yield return 0;
			PlayerAddressTable.LoadFromAssetBundle();
			yield return 0;
			PlayerLevelTable.LoadFromAssetBundle();
			yield return 0;
			RoundRankingRewardTable.LoadFromAssetBundle();
			yield return 0;
			ShopLineupTable.LoadFromAssetBundle();
			yield return 0;
			ShopLineupBillingTable.LoadFromAssetBundle();
			yield return 0;
			ShopLineupTicketTable.LoadFromAssetBundle();
			yield return 0;
			SpecialStoryTable.LoadFromAssetBundle();
			yield return 0;
			StoryTable.LoadFromAssetBundle();
			yield return 0;
			StoryRewardTable.LoadFromAssetBundle();
			yield return 0;
			SystemDialogTable.LoadFromAssetBundle();
			yield return 0;
			// The second local-data table in this sequence, again called without a callback.
			TipsTable.LoadFromLocalData();
			yield return 0;
			TutorialDialogTable.LoadFromAssetBundle();
			yield return 0;
			WorkTable.LoadFromAssetBundle();
			yield return 0;
			WorkGradeRewardTable.LoadFromAssetBundle();
			yield return 0;
			WorkPackTable.LoadFromAssetBundle();
			yield return 0;
			WorkRewardTable.LoadFromAssetBundle();
			// Even after the last table there is one more yield, so Complete runs in a later
			// resumption than the final load.
			yield return 0;
			// Reached only after every load above has returned and the last yield has resumed. An
			// exception thrown by any load ends the enumerator before this line, and Complete is
			// then not called.
			mAsyncStateController.Complete();
		}
	}
}

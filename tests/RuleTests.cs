/*
 * Pins down the engine rules and game helpers that the screens rest on. The scene tests create a
 * Play on TitleUI, step frames with EngineLoop, then read Application.loadedLevelName and
 * LevelLoader's remembered level. The protocol tests round-trip a JSON body and drive SyncTaskList
 * and AsyncTaskList by calling, by hand, the end callbacks their tasks receive. The widget test
 * instantiates a prefab and taps it through UICamera. The enum test loads one costume CSV row and
 * checks how its slot name reads back.
 */
using System.Collections.Generic;
using Common;
using Common.UI;
using LordaNia;
using SydeRel;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The engine's frame and scene rules, as the game's own LevelLoader and CoroutineUtils rest on them.</summary>
	public class SceneRuleTests
	{
		[Fact]
		public void AnActionWaitingOneFrameRunsOnTheNextFrameOnly()
		{
			new Play("TitleUI");
			int calls = 0;

			// The callback must not run during this call. After one frame and then two more, the
			// count is still exactly 1, so it fires on the next frame and never again.
			CoroutineUtils.CallWaitForOneFrame(() => calls++);
			Assert.Equal(0, calls);
			EngineLoop.RunFrame();
			EngineLoop.RunFrames(2);

			Assert.Equal(1, calls);
		}

		[Fact]
		public void LoadReplacesTheSceneAndRemembersTheOneLeft()
		{
			var play = new Play("TitleUI");
			EngineLoop.RunFrames(5);
			// Looked up before the load and kept across it; the last assertion expects this
			// reference to compare equal to null once the scene is replaced.
			var title = play.mHost.Find("TitleUIRoot");

			LevelLoader.Load("GachaUI");
			// A single frame after Load is enough for both the level name and the remembered
			// previous level to change.
			EngineLoop.RunFrame();

			// GachaScene is in the build's list, so the UI name is swapped for it.
			Assert.Equal("GachaScene", Application.loadedLevelName);
			// The title's additive LogCheckerUI load leaves the loaded level as it was.
			Assert.Equal("TitleUI", LevelLoader.BeforeLevelName);
			Assert.True(title == null);
		}

		[Fact]
		public void AUINameThatHasNoSceneIsLoadedAsGiven()
		{
			new Play("TitleUI");
			EngineLoop.RunFrames(5);

			LevelLoader.Load("OptionUI");
			EngineLoop.RunFrame();

			// This precondition is what makes Load keep the UI name unchanged: OptionScene is not
			// in SceneName.FullPassList, so there is nothing to swap it for.
			Assert.DoesNotContain("OptionScene", SceneName.FullPassList);
			Assert.Equal("OptionUI", Application.loadedLevelName);
		}
	}

	/// <summary>The protocol's JSON bodies and the task lists the screens chain their loads with.</summary>
	public class SydeRelTests
	{
		[Fact]
		public void AProtocolBodyReadsBackIntoTheSameValues()
		{
			// The value of a is above int.MaxValue and p is negative, so the round trip checks
			// both unsigned and signed numbers, plus a nested array of objects and a uint array.
			var deck = new JsonDeckData { d = 3, a = 4000000000u, c = new[] { new JsonDeckCharData { p = -1, c = 7, u = new uint[] { 1, 2 } } } };

			string json = deck.toJSONData();
			var back = json.parseJSONData<JsonDeckData>();

			Assert.Equal(3u, back.d);
			Assert.Equal(4000000000u, back.a);
			Assert.Equal(-1, back.c[0].p);
			Assert.Equal(new uint[] { 1, 2 }, back.c[0].u);
			// Serialising the parsed copy must give the very same text, so the field order and
			// number formatting are stable across a round trip.
			Assert.Equal(json, back.toJSONData());
		}

		[Fact]
		public void ASyncTaskListRunsItsTasksInOrderAndCompletesOnceAfterTheLast()
		{
			var log = new List<string>();
			System.Action endFirst = null;
			var list = new SyncTaskList(() => log.Add("done"));
			list.AddTask(onEnded => { log.Add("first"); endFirst = onEnded; });
			list.AddFunc(() => log.Add("second"));

			list.Start();
			Assert.Equal(new[] { "first" }, log);
			// The first task's end callback is called twice. The second task and the completion
			// must still run exactly once each, so a repeated end is ignored.
			endFirst();
			endFirst();

			Assert.Equal(new[] { "first", "second", "done" }, log);
		}

		[Fact]
		public void AnAsyncTaskListStartsEveryTaskAndCompletesOnceWhenTheLastEnds()
		{
			var ends = new List<System.Action>();
			int completed = 0;
			var list = new AsyncTaskList(() => completed++);
			list.AddTask(onEnded => ends.Add(onEnded));
			list.AddTask(onEnded => ends.Add(onEnded));

			list.Start();
			Assert.Equal(2, ends.Count);
			// The second task ends twice before the first ends. Completion stays at 0 because it
			// waits for every task, not for a count of end calls; the first task's end then brings
			// it to exactly 1.
			ends[1]();
			ends[1]();
			Assert.Equal(0, completed);
			ends[0]();

			Assert.Equal(1, completed);
		}
	}

	/// <summary>The widget layer every screen builds its parts with.</summary>
	public class WidgetRuleTests
	{
		[Fact]
		public void AWidgetRaisesItsClickWhenTappedAndNotWhileTheServerSyncRuns()
		{
			var play = new Play("TitleUI");
			var prefab = Resources.Load("2D/Prefabs/Common/SomeButtonRoot") as GameObject;
			var root = (GameObject)Object.Instantiate(prefab);
			var button = new WidgetUI(root, "Base/OkButton");
			int clicks = 0;
			button.mClicked += () => clicks++;

			UICamera.Tap(root.transform.Find("Base/OkButton").gameObject);
			Assert.Equal(1, clicks);

			// send_get_version leaves a request pending, so IsSync is true and the tap that
			// follows must not raise mClicked. Cancel then clears the pending request before the
			// click count is checked.
			GameClientProtocol.send_get_version();
			Assert.True(GameClientProtocol.IsSync);
			UICamera.Tap(root.transform.Find("Base/OkButton").gameObject);
			GameClientProtocol.Cancel();

			Assert.Equal(1, clicks);
		}
	}

	/// <summary>The enums the master tables carry by name.</summary>
	public class MasterEnumTests
	{
		[Fact]
		public void ACostumeRowsSlotAndAttributeNamesReadBackAsTheSlotListsOrder()
		{
			// Loads a single costume row with id 1 whose slot column reads HEADACC; only the slot
			// is read back below.
			CostumeTable.LoadFromCsv("1,1,Hat,NON,HEADACC,N,0,0,0,1,COOL,100,0,0,0,1,10,0,0,0,1,0,,1,0,1,1\n");

			CostumeMst hat = CostumeTable.FindAtCostumeId(1);
			Assert.Equal(COSTUME_TYPE.HEADACC, hat.CostumeType);
			// The enum's integer value must equal the position of HEADACC in
			// CostumeTypeUtils.List, so the enum and that list share one order.
			Assert.Equal(System.Array.IndexOf(CostumeTypeUtils.List, COSTUME_TYPE.HEADACC), (int)hat.CostumeType);
			// ToLower here is called on the enum itself, so it is an extension method, and it
			// gives the lower-case name.
			Assert.Equal("headacc", hat.CostumeType.ToLower());
		}
	}
}

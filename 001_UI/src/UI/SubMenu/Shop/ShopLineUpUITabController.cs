/*
 * Drives the five shop category tabs. The constructor finds the buttons under Back/Base, hides the
 * tab root, makes each button set SelectTab on the shared manager, and builds a refresh action
 * that draws every tab as off and then the selected one as on with pink text. Init stores the
 * manager, refreshes once and subscribes the refresh to the manager's tab-change event. A tab
 * click before Init would use a null mManager.
 */
using UnityEngine;
using System;
using LordaNia;
using SydeRel;
using Common.UI;

namespace UI.SubMenu.Shop
{
	/// <summary>
	/// タブ系
	/// </summary>
	public sealed class ShopLineUpUITabController
	{
		const string TAB_ROOT = "Tabs";
		const string TAB_ALL = "Tabs/AllButton";
		const string TAB_PACK = "Tabs/PackButton";
		const string TAB_TICKET = "Tabs/TicketButton";
		const string TAB_EVOLUTION = "Tabs/EvolutionButton";
		const string TAB_LIVE = "Tabs/LiveButton";
		const string TAB_TEXT = "/Text";

		ShopLineUpUIManager mManager;
		readonly Action mChangeSelectTab;

		public ShopLineUpUITabController(GameObject gameObject)
		{
			var window = gameObject.FindGameObjectWithLog("Back/Base");

			var tabRoot = new WidgetUI(window, TAB_ROOT);
			var allButton = new LabelButtonUI(window, TAB_ALL);
			var packButton = new LabelButtonUI(window, TAB_PACK);
			var ticketButton = new LabelButtonUI(window, TAB_TICKET);
			var evolutionButton = new LabelButtonUI(window, TAB_EVOLUTION);
			var liveButton = new LabelButtonUI(window, TAB_LIVE);

			tabRoot.SetActive(false);

			// Plain assignment replaces any handlers already on these buttons instead of adding to
			// them.
			allButton.mClicked =
				() => { mManager.SelectTab = ShopLineUpUIManager.TabType.All; };
			packButton.mClicked =
				() => { mManager.SelectTab = ShopLineUpUIManager.TabType.Pack; };
			ticketButton.mClicked =
				() => { mManager.SelectTab = ShopLineUpUIManager.TabType.Ticket; };
			evolutionButton.mClicked =
				() => { mManager.SelectTab = ShopLineUpUIManager.TabType.Evolution; };
			liveButton.mClicked =
				() => { mManager.SelectTab = ShopLineUpUIManager.TabType.LiveItem; };

			// Built in the constructor so it can capture the button locals; Init reuses this one
			// instance for both the first refresh and the subscription.
			mChangeSelectTab = () =>
				{
					allButton.SetSpriteName("button_list_off");
					allButton.SetTextColor(Common.Settings.UISettings.White);
					packButton.SetSpriteName("button_list_off");
					packButton.SetTextColor(Common.Settings.UISettings.White);
					ticketButton.SetSpriteName("button_list_off");
					ticketButton.SetTextColor(Common.Settings.UISettings.White);
					evolutionButton.SetSpriteName("button_list_off");
					evolutionButton.SetTextColor(Common.Settings.UISettings.White);
					liveButton.SetSpriteName("button_list_off");
					liveButton.SetTextColor(Common.Settings.UISettings.White);

					// A SelectTab value without a case leaves every tab drawn as off.
					switch(mManager.SelectTab)
					{
					case ShopLineUpUIManager.TabType.All:
						allButton.SetSpriteName("button_list_on");
						allButton.SetTextColor(Common.Settings.UISettings.Pink);
						break;
					case ShopLineUpUIManager.TabType.Pack:
						packButton.SetSpriteName("button_list_on");
						packButton.SetTextColor(Common.Settings.UISettings.Pink);
						break;
					case ShopLineUpUIManager.TabType.Ticket:
						ticketButton.SetSpriteName("button_list_on");
						ticketButton.SetTextColor(Common.Settings.UISettings.Pink);
						break;
					case ShopLineUpUIManager.TabType.Evolution:
						evolutionButton.SetSpriteName("button_list_on");
						evolutionButton.SetTextColor(Common.Settings.UISettings.Pink);
						break;
					case ShopLineUpUIManager.TabType.LiveItem:
						liveButton.SetSpriteName("button_list_on");
						liveButton.SetTextColor(Common.Settings.UISettings.Pink);
						break;
					}
				};
		}

		/// <summary>
		/// The refresh runs before subscribing so the buttons match the current selection even if
		/// no change event ever fires.
		/// </summary>
		public void Init(ShopLineUpUIManager manager)
		{
			mManager = manager;
			mChangeSelectTab.Call();
			manager.mChangeSelectTab += mChangeSelectTab;
		}
	}
}

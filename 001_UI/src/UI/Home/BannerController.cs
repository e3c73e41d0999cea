/*
 * Builds the home screen's scrolling list of event banners from an EventManager and routes taps on
 * them to other screens. The constructor hides the Banner template, then rebuilds the list right
 * away and again each time the manager raises mChangeMaxEventCount, so the list follows every
 * SetBannerList call. Each rebuilt item gets a NullableTextureUI kept in mScrollItemList, and
 * Reposition later stacks these vertically. A tap plays a sound and, depending on the event type,
 * moves to another scene, opens a notice or asks before opening a URL.
 */
namespace UI.Home
{
    using Common.UI;
    using SydeRel;
    using LordaNia;
    using System;
    using UnityEngine;

    public sealed class BannerController
    {
        /// <summary>
        /// Vertical gap in local units that Reposition leaves between consecutive banners.
        /// </summary>
        private const float SCROLL_ITEM_PADDING_Y = 4f;
        private readonly ScrollUI mScrollUI;

        /// <summary>
        /// Banner wrappers in creation order. The list is cleared and refilled on every rebuild,
        /// and Reposition stacks them in this order.
        /// </summary>
        private System.Collections.Generic.List<NullableTextureUI> mScrollItemList = new System.Collections.Generic.List<NullableTextureUI>();

        public BannerController(GameObject gameObject, EventManager manager, NoticeDialogUI noticeDialog)
        {
            var bannerList = gameObject.FindGameObjectWithLog("Back/Base/Right/BannerScrollUI");
            var scrollItem = bannerList.FindGameObjectWithLog("Banner");
            mScrollUI = new ScrollUI(bannerList, "ScrollView");
            var scrollBarForeground = new SpriteUI(bannerList, "ScrollBar/Foreground");
            scrollBarForeground.SetType(UIBasicSprite.Type.Sliced);

            // The template stays hidden. Only its clones made by mScrollUI.Create are used as
            // banners.
            scrollItem.SetActive(false);

            Action changeCount = () =>
            {
                mScrollItemList.Clear();
                mScrollUI.Create(scrollItem, manager.MaxEventCount, (obj, index) =>
                {
                    obj.name = index.ZeroFill(4);
                    var eventInfo = manager.GetEventInfo(index);

                    var banner = new NullableTextureUI(obj);
                    mScrollItemList.Add(banner);
                    // Each banner stays hidden until its texture arrives, so an item whose image
                    // has not loaded is not shown.
                    banner.SetActive(false);

                    Loader.LoadTexture("2D/Banner/Event/L/L_" + eventInfo.banner_id, (texture) =>
                    {
                        banner.SetTextureAndSnap(texture);
                        banner.SetActive(true);
                    });

                    banner.SetCanClickAndLongPressWhenSync(false);
                    // Clicks are refused while a tutorial is playing.
                    banner.mCanClick += () => TutorialManager.IsNotPlayingTutorial;
                    // eventInfo is captured per item, so each banner opens its own event.
                    banner.mClicked += () => ClickeEvent(eventInfo, noticeDialog);
                });
                mScrollUI.ResetPosition();
            };

            manager.mChangeMaxEventCount += changeCount;
            // Runs once now so the list reflects the current count before any change arrives.
            changeCount.Call();
        }

        public void SetEnable(bool enable)
        {
            mScrollUI.SetEnable(enable);
        }

        public void Reposition()
        {
            mScrollItemList.ForEach(banner => banner.MakePixelPerfect());
            // Banners are laid out top to bottom. The first sits at y 0 and each next one sits
            // below the previous by that banner's height plus the padding. With heights 100 and 80
            // the positions are 0 and -104.
            float bannerWide = 0f;
            mScrollItemList.ForEach(c =>
            {
                c.SetLocalPositionY(bannerWide);
                bannerWide -= c.Height + SCROLL_ITEM_PADDING_Y;
            });
            mScrollUI.ResetPosition();
        }

        private static void ClickeEvent(EventInfo info, NoticeDialogUI noticeDialog)
        {
            Common.SoundManager.PlaySe(Common.SEType.TAP);
            // Every tap plays the sound first. Types not listed do nothing more.
            switch ((EVENT_TYPE)info.EventType)
            {
            case EVENT_TYPE.WEEKLY:
            case EVENT_TYPE.GUSTY:
            case EVENT_TYPE.ROUND:
                Common.LevelLoader.Transit("EventUI");
                break;
            case EVENT_TYPE.GACHA:
                int gachaId;
                // A numeric banner_link preselects that gacha. Otherwise GachaUI opens with its
                // default.
                if (int.TryParse(info.banner_link, out gachaId))
                {
                    UI.MainMenu.GachaUIRoot.SetDefaultShowGachaId(gachaId);
                }
                Common.LevelLoader.Transit("GachaUI");
                break;
            case EVENT_TYPE.GROWTH:
                Common.LevelLoader.Transit("EnhancementUI");
                break;
            case EVENT_TYPE.SHOP:
                Common.LevelLoader.Transit("ShopLineUpUI");
                break;
            case EVENT_TYPE.CAMPAIGN:
                // A blank link does nothing. A numeric link opens the notice by id, and any other
                // text opens it by that string.
                if (info.banner_link.IsNullOrWhiteSpace())
                {
                    break;
                }
                int noticeId;
                if (int.TryParse(info.banner_link, out noticeId))
                {
                    noticeDialog.Open(noticeId);
                }
                else
                {
                    noticeDialog.Open(info.banner_link);
                }
                break;
            case EVENT_TYPE.EXTERNAL_LINK:
                // The URL opens only if the player answers yes in the confirmation box.
                Action yesAct = () =>
                {
                    Application.OpenURL(info.banner_link);
                };
                UI.MessageBox.MessageBoxManager.OpenYesNoMessageBox(SYSTEM_DIALOG_ID.SUB_MENU_145, null, null, yesAct);
                break;
            case EVENT_TYPE.UPDATE_INFORMATION:
                Common.LevelLoader.Transit("UpdateInformationUI");
                break;
            default:
                break;
            }
        }
    }
}

/*
 * Styles a gacha window for its gacha type by choosing the frame, dot and title bar sprites and
 * showing the matching title label.
 */
namespace UI.MainMenu.Gacha
{
    using Common.UI;
    using LordaNia;

    public static class GachaWindow
    {
        public static void SetupWindow(GachaOrderDataWithMst mst, SpriteUI windowFrame, SpriteUI dotBottom, SpriteUI dotTop, SpriteUI titleBar, LabelUI normalTitle, LabelUI premiumTitle, LabelUI eventTitle)
        {
            // All three titles are hidden and given the same text first. As a result exactly one
            // stays visible for a listed type, and none stays visible for any other type.
            normalTitle.SetActive(false);
            premiumTitle.SetActive(false);
            eventTitle.SetActive(false);

            normalTitle.SetText(mst.Title);
            premiumTitle.SetText(mst.Title);
            eventTitle.SetText(mst.Title);

            // The top dot always takes the _2 sprite and the bottom dot the _1 sprite. An unlisted
            // type leaves every sprite as it was.
            switch (mst.GachaType)
            {
            case GACHA_TYPE.NORMAL:
                windowFrame.SetSpriteName("frame_normal");
                dotTop.SetSpriteName("frame_dot_normal_2");
                dotBottom.SetSpriteName("frame_dot_normal_1");
                titleBar.SetSpriteNameAndSnap("title_normal");
                normalTitle.SetActive(true);
                break;
            case GACHA_TYPE.PREMIUM:
                windowFrame.SetSpriteName("frame_premium");
                dotTop.SetSpriteName("frame_dot_premium_2");
                dotBottom.SetSpriteName("frame_dot_premium_1");
                titleBar.SetSpriteNameAndSnap("title_premium");
                premiumTitle.SetActive(true);
                break;
            case GACHA_TYPE.EVENT:
                windowFrame.SetSpriteName("frame_event");
                dotTop.SetSpriteName("frame_dot_event_2");
                dotBottom.SetSpriteName("frame_dot_event_1");
                titleBar.SetSpriteNameAndSnap("title_event");
                eventTitle.SetActive(true);
                break;
            default:
                break;
            }
        }
    }
}

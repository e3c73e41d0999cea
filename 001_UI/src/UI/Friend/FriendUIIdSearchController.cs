/*
 * Drives the ID search page. It finds the page's search and result panels under FriendUIRoot,
 * shows the page only while the IDSearch tab is selected, checks the typed id and hands it to
 * FriendListManager.SearchPlayer. The outcome comes from the manager's mChangeSearchUser event
 * rather than a completion callback; that event either shows an error with a return button or
 * fills the user panel. Further manager events keep the player's own id label and the banner
 * texture current.
 */
using System;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UI.Friend;

namespace UI.Friend {
    /// <summary>
    /// ID検索ページのUI制御
    /// </summary>
    public static class FriendUIIdSearchController {
        private const string ID_SEARCH_ROOT = "Back/Base/IDSearch";
        private const string SEARCH_SCENE_ROOT = "Search";
        private const string RESULT_SCENE_ROOT = "Result";
        private const string SEARCH_BUTTON = "SearchButton";
        private const string YOUR_ID_LABEL = "YourIDFrame/ID";
        private const string INPUT_ID = "KeyInputSpace";
        private const string INPUT_ID_LABEL = "KeyInputSpace/InputID";
        private const string BANNER = "Banner";
        private const string ERROR_LOG_LABEL = "ErrorLog";
        private const string RETURN_BUTTON = "ReutnButton";
        private const string USER_INFO = "FriendListElement";

        /// <summary>
        /// Init.
        /// </summary>
        /// <param name="manager">Manager.</param>
        public static void Init(FriendListManager manager) {
            var root = GameObjectUtils.FindWithLog("FriendUIRoot");
            var idSearch = root.FindGameObjectWithLog(ID_SEARCH_ROOT);
            var search = idSearch.FindGameObjectWithLog(SEARCH_SCENE_ROOT);
            var result = idSearch.FindGameObjectWithLog(RESULT_SCENE_ROOT);
            var searchButton = new LabelButtonUI(search, SEARCH_BUTTON);

            var yourIdLabel = new LabelUI(search, YOUR_ID_LABEL);
            var inputId = new InputUI(search, INPUT_ID);
            var inputIdLabel = new LabelUI(search, INPUT_ID_LABEL);
            inputIdLabel.SetText(string.Empty);
            // Input is capped at eight characters on a single line.
            inputId.SetCharacterLimit(8U);
            inputId.SetIsEnableNewLine(false);
            inputId.SetStartingValue(string.Empty);
            inputIdLabel.SetMaxLineCount(1);

            var errorLogLabel = new LabelUI(result, ERROR_LOG_LABEL);
            var returnButton = new WidgetUI(result, RETURN_BUTTON);

            var userInfo = new UserInfoUI(
                result.FindGameObjectWithLog(USER_INFO),
                () => { root.SetActive(false); },
                () => { root.SetActive(true); }
            );

            // Hidden until the IDSearch tab is selected.
            idSearch.SetActive(false);

            manager.mChangeSearchId += () => {
                yourIdLabel.SetText(manager.SearchId);
            };
            // Shows the id held now; the handler above covers later changes, such as the one from
            // manager.Init.
            yourIdLabel.SetText(manager.SearchId);

            Action showSearchUI = () => {
                idSearch.SetActive(true);
                search.SetActive(true);
                result.SetActive(false);
            };
            manager.mChangeSelectTab += () => {
                if (manager.SelectTab != TabType.IDSearch) {
                    idSearch.SetActive(false);
                    return;
                }
                showSearchUI();
            };

            returnButton.mClicked = () => { showSearchUI(); };

            searchButton.mClicked += () => {
                // The result panel opens with all of its parts hidden, and validation below
                // decides which of them to show.
                search.SetActive(false);
                result.SetActive(true);
                userInfo.SetActive(false);
                errorLogLabel.SetActive(false);
                returnButton.SetActive(false);

                var isError = false;

                // ユーザID判定
                uint userId;
                // Text that is not a plain unsigned 32-bit number, including empty text, fails
                // TryParse and counts as an error.
                isError = !uint.TryParse(inputIdLabel.Text, out userId);

                var input = inputIdLabel.Text;

                // 自分のIDチェック
                if (input == manager.SearchId) {
                    isError = true;
                }

                if (isError) {
                    errorLogLabel.SetActive(true);
                    errorLogLabel.SetText(SYSTEM_DIALOG_ID.SUB_MENU_030);
                    returnButton.SetActive(true);
                    return;
                }

                // No completion action is passed; the result reaches the page through
                // mChangeSearchUser.
                manager.SearchPlayer(input, null);
            };

            // A successful search fires this twice, first with null and then with the user, so the
            // error state set by the first call is undone by the second. It also fires when
            // ChangeStatsu or FriendRequestCancel changes the shown user.
            manager.mChangeSearchUser += () => {
                if (manager.SearchUser == null) {
                    errorLogLabel.SetText(SYSTEM_DIALOG_ID.SUB_MENU_031);
                    errorLogLabel.SetActive(true);
                    returnButton.SetActive(true);
                    userInfo.SetActive(false);
                } else {
                    errorLogLabel.SetActive(false);
                    returnButton.SetActive(false);
                    userInfo.Setup(manager, manager.SearchUser);
                }
            };

            var banner = new TextureUI(search, BANNER);
            banner.mClicked += () => {
            };

            // The texture loads only when the name is not blank, and only when BannerFileName
            // changes.
            Action bannerUpdate = () => {
                if (manager.BannerFileName.IsNotNullOrWhiteSpace()) {
                    Loader.LoadTexture("2D/Banner/" + manager.BannerFileName, (texture) => { banner.SetTexture(texture); });
                }
            };
            manager.mChangeBannerFileName += bannerUpdate;
        }
    }
}

/*
 * Builds the adventure-scene UI from named children of one GameObject and binds the static
 * creation hooks of the script command classes, so each created command updates that UI or the
 * sound system. Fixed widgets and runtime objects (LWF animations, emotion balloons, characters)
 * are registered by name in mObjectList, where generic commands such as move, jump, alpha and
 * delete find their target; characters are also kept in mCharacterList. Hooks and speaker names
 * are static, so the manager constructed last handles all later commands. Name data and
 * voice-number data are forwarded to two static Action properties that outside code assigns.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using LordaNia;
using Common;
using Settings = Common.Settings;

namespace EventScript
{
    /// <summary>
    /// Ui管理
    /// </summary>
    public sealed class ObjectManager
    {
        /// <summary>
        /// Maps each script-visible name to its object; the constructor adds nine fixed entries,
        /// and CreateLwf, CreateEmotion and CreateCharacter add more. Dictionary.Add throws
        /// ArgumentException if the name is already present, for example an LWF and a character
        /// given the same name.
        /// </summary>
        private readonly Dictionary<string, ObjectBase> mObjectList;
        /// <summary>
        /// Holds only characters. Each entry is also in mObjectList under the same name, and
        /// deleting through DeleteCommand removes it from both.
        /// </summary>
        private readonly Dictionary<string, CharacterUI> mCharacterList;

        /// <summary>
        /// 名前付けたときに置き換わる
        /// </summary>
        public static System.Action<NameCommandData> mCreatedTextCommand
        {
            // Only this class reads the listener: setName passes it accepted name data, and the SE
            // hook passes it empty name data when a sound-effect line replaces the text.
            private get;
            set;
        }

        /// <summary>
        /// 音声のSheet番号計算をGCLに任せる
        /// </summary>
        public static System.Action<CalcVoiceNumberCommandData> mCreatedCalcVoiceNumberCommand
        {
            // Receives every CalcVoiceNumberCommand's data unchanged; this class computes nothing
            // for it and leaves the work to whatever listener is assigned.
            private get;
            set;
        }

        private readonly ObjectBase mRootObject;

        /// <summary>
        /// Set by every name command before the center check, so it can hold a name that was
        /// rejected for the label; cleared by name-clear commands and compared in CreateCharacter
        /// against the new character's name.
        /// </summary>
        private static string mName;
        /// <summary>
        /// 名前の人
        /// </summary>
        public static string Name
        {
            get
            {
                return mName;
            }
        }

        /// <summary>
        /// Changes only when a name passes the center check in setName; name-clear commands and SE
        /// lines leave it as it was.
        /// </summary>
        private static string mCenterName;
        /// <summary>
        /// 名前の人
        /// </summary>
        public static string CenterName
        {
            get
            {
                return mCenterName;
            }
        }

        /// <summary>
        /// Wraps each widget by its path under the given object, then assigns the command hooks,
        /// overwriting any that an earlier manager set.
        /// </summary>
        public ObjectManager(GameObject gameObject)
        {
            //親
            mRootObject = new ObjectBase(gameObject, "Widgets");

            //UI
            var textWindowUI = new TextWindowUI(gameObject, "Widgets/TextWnd");
            var placeNameWindowUI = new PlaceNameWindowUI(gameObject, "Widgets/PlaceNameWnd");
            var backgroundUI = new BackgroundUI(gameObject, "Widgets/Background");
            var fadeUI = new FadeUI(gameObject, "Widgets/Fade");
            var flashUI = new ObjectBase(gameObject, "Widgets/Flash");
            var choicesUI = new ChoicesUI(gameObject, "Widgets/Choices");
            var characterBaseUI = new ObjectBase(gameObject, "Widgets/CharacterSpriteBase");
            var mobUI = new MobUI(gameObject, "Widgets/Mob");

            mObjectList = new Dictionary<string, ObjectBase>
            {
                { "RootObject", mRootObject },
                { "TextWindow", textWindowUI },
                { "PlaceNameWindow", placeNameWindowUI },
                { "BackgroundUI", backgroundUI },
                { "FadeUI", fadeUI },
                { "FlashUI", flashUI },
                { "ChoicesUI", choicesUI },
                { "CharacterBaseUI", characterBaseUI },
                { "MobUI", mobUI}
            };

            // Hides the character template so that only the clones made in CreateCharacter, which
            // activate themselves, appear on screen.
            if (mObjectList.ContainsKey("CharacterBaseUI"))
            {
                mObjectList["CharacterBaseUI"].mGameObject.SetActive(false);
            }

            mCharacterList = new Dictionary<string, CharacterUI>();

            //クリア
            System.Action clearName = () =>
            {
                // Clears only the stored speaker, the name label and the mob sprite; mCenterName
                // and the characters' gray-out stay as they were.
                mName = string.Empty;
                textWindowUI.SetName(string.Empty);
                mobUI.SetActive(false);
            };

            //代入
            System.Action<NameCommandData> setName = ((NameCommandData data) =>
            {
                var dataName = data.Name;
                mName = dataName;
                // With the option センターキャラ, a name that GroupDataManager.IsCenter rejects stops
                // here: mName is already updated, but the label, mCenterName, gray-out and the
                // listener are skipped.
                if (data.Option == "センターキャラ" && !GroupDataManager.IsCenter(dataName))
                {
                    return;
                }
                mCenterName = dataName;
                textWindowUI.SetName(dataName);

                // A blank name skips the gray-out pass, so each character keeps its previous
                // state.
                if (dataName.IsNotNullOrWhiteSpace())
                {
                    mCharacterList.ForEach((c) =>
                    {
                        // A character stays normal when the speaker is 一同 or ContainsAny finds one
                        // of its NameList entries in the speaker name, and is grayed otherwise;
                        // given a NameList holding A, speaker A keeps it normal and speaker B
                        // grays it.
                        c.Value.SetGrayOut(dataName != "一同" && !dataName.ContainsAny(c.Value.NameList));
                    });
                }

                // Only names that passed the center check reach the listener, and only after the
                // label and gray-out are already applied.
                mCreatedTextCommand.Call(data);
            });

            //文
            System.Action<TextCommandData> setText = (TextCommandData data) =>
            {
                textWindowUI.SetText(data.Text);
            };

            // Gives these command classes direct references to the shared widgets, in addition to
            // the hooks assigned below.
            ChangeBackgroundCommand.BackgroundUI = backgroundUI;
            TextCommand.TextWindowUI = textWindowUI;
            SelectTextCommand.ChoicesUI = choicesUI;

            //各コマンドが作成されたとき呼ぶ
            MobCommand.mCreated = ((MobCommandData data) =>
            {
                // Sets the sprite only; text-clear and name-clear commands hide the mob again.
                mobUI.SetSpriteName(data.SpriteName);
            });
            TextCommand.mCreated = ((TextCommandData data) =>
            {
                setText(data);
            });
            TextClearCommand.mCreated = ((TextClearCommandData data) =>
            {
                // Clearing text also hides the mob sprite but keeps the speaker name on the label.
                textWindowUI.SetText(string.Empty);
                mobUI.SetActive(false);
            });
            NameCommand.mCreated = ((NameCommandData data) =>
            {
                setName(data);
            });
            NameClearCommand.mCreated = ((NameClearCommandData data) =>
            {
                clearName();
            });
            BGMCommand.mCreated = ((BGMCommandData data) =>
            {
                // The BGM type is reset to NONE before either branch, so a blank cue name both
                // resets the type and stops the music.
                SoundManager.SetType(BGMType.NONE);
                if (data.CueName.IsNotNullOrWhiteSpace())
                {
                    SoundManager.PlayBgm(data.CueName, "BGM_GAME");
                }
                else
                {
                    SoundManager.StopBgm();
                }
            });
            BGMStopCommand.mCreated = ((BGMStopCommandData data) =>
            {
                SoundManager.StopBgm();
            });
            SECommand.mCreated = ((SECommandData data) =>
            {
                var cueName = data.SplittedCueName;
                var cueSheetName = data.SplittedCueSheetName;
                // A blank cue name turns the command into stop-all-SE and leaves the text window
                // untouched.
                if (cueName.IsNullOrWhiteSpace())
                {
                    SoundManager.StopAllSe();
                    return;
                }
                PlaySe(cueName, cueSheetName);
                // A played SE also replaces the text with the command's text and blanks the name
                // label without touching mName, then tells the name listener that no one is
                // speaking.
                textWindowUI.SetText(data.Text);
                textWindowUI.SetName(string.Empty);
                mCreatedTextCommand.Call(new NameCommandData(string.Empty, string.Empty, string.Empty));
            });
            SEStopCommand.mCreated = ((SEStopCommandData data) =>
            {
                SoundManager.StopAllSe();
            });
            SimpleSECommand.mCreated = ((SimpleSECommandData data) =>
            {
                var cueName = data.SplittedCueName;
                var cueSheetName = data.SplittedCueSheetName;
                // Unlike SECommand, this hook never touches the text window or the name; it only
                // plays the sound when a cue name is given.
                if (cueName.IsNullOrEmpty())
                {
                    return;
                }
                PlaySe(cueName, cueSheetName);
            });
            // When an SE command ends, all sound effects stop, not only the one it started.
            SECommand.mEnded = SoundManager.StopAllSe;
            CalcVoiceNumberCommand.mCreated = ((CalcVoiceNumberCommandData data) =>
            {
                mCreatedCalcVoiceNumberCommand.Call(data);
            });
            PlaceNameCommand.mCreated = ((PlaceNameCommandData data) =>
            {
                placeNameWindowUI.SetText(data.Name);
            });
            PlaceNameClearCommand.mCreated = ((PlaceNameClearCommandData data) =>
            {
                placeNameWindowUI.SetText(string.Empty);
            });

            // These three add new objects to mObjectList; see their methods for the guards each
            // applies.
            SetLwfCommand.mCreated = CreateLwf;
            SetEmotionCommand.mCreated = CreateEmotion;
            SetCharaCommand.mCreated = CreateCharacter;
            SetCharaFaceCommand.mCreated = ((SetCharaFaceCommandData data) =>
            {
                // Face, clothes and accessory commands look the name up only in mCharacterList, so
                // they act on characters and not on LWF objects or fixed widgets.
                mCharacterList.SafeCall(data.Name, (c) =>
                {
                    c.SetFace(data.Face);
                });
            });
            SetCharaClothesCommand.mCreated = ((SetCharaClothesCommandData data) =>
            {
                mCharacterList.SafeCall(data.Name, (c) =>
                {
                    c.SetClothes(data.Clothes);
                });
            });
            SetCharaAccCommand.mCreated = ((SetCharaAccCommandData data) =>
            {
                mCharacterList.SafeCall(data.Name, (c) =>
                {
                    c.SetAcc(data.Acc);
                });
            });
            DeleteCharaAccCommand.mCreated = ((DeleteCharaAccCommandData data) =>
            {
                mCharacterList.SafeCall(data.Name, (c) =>
                {
                    c.SetAccActive(false);
                });
            });
            // Method groups bind to these particular widget instances; a later manager rebinds
            // them to its own.
            FadeInCommand.mCreated = fadeUI.StartFadeIn;
            FadeOutCommand.mCreated = fadeUI.StartFadeOut;
            FlashCommand.mCreated = flashUI.Flash;
            ChangeActiveCommand.mCreated = ((ChangeActiveCommandData data) =>
            {
                // Any registered name works here, including the fixed widgets and RootObject, the
                // parent of all runtime objects.
                mObjectList.SafeCall(data.Name, (c) =>
                {
                    c.SetActive(data.IsActive);
                });
            });
            DeleteCommand.mCreated = ((DeleteCommandData data) =>
            {
                // The removal callback disposes the object; the same name is then dropped from
                // mCharacterList, which removes nothing for a non-character name.
                mObjectList.Remove(data.Name, (c) =>
                {
                    c.Dispose();
                });
                mCharacterList.Remove(data.Name);
            });
            ChangeFontCommand.mCreated = ((ChangeFontCommandData data) =>
            {
                textWindowUI.SetFont(data.FontPath);
            });
            ChangeFontSizeCommand.mCreated = ((ChangeFontSizeCommandData data) =>
            {
                textWindowUI.SetFontSize(data.FontSize);
            });
            ChangeFontColorCommand.mCreated = ((ChangeFontColorCommandData data) =>
            {
                // Color words ToColor does not know fall back to white.
                textWindowUI.SetColor(ToColor(data.Color));
            });
            ShakePositionCommand.mCreated = ((ShakePositionCommandData data) =>
            {
                mObjectList.SafeCall(data.Name, (c) =>
                {
                    c.ShakePosition(data);
                });
            });
            MoveCommand.mCreated = ((MoveCommandData data) =>
            {
                mObjectList.SafeCall(data.Name, (c) =>
                {
                    c.Move(data);
                });
            });
            JumpCommand.mCreated = ((JumpCommandData data) =>
            {
                mObjectList.SafeCall(data.Name, (c) =>
                {
                    c.Jump(data);
                });
            });
            ChangeAlphaCommand.mCreated = ((ChangeAlphaCommandData data) =>
            {
                var name = data.Name;
                // The placeholder センターキャラ is resolved to the AdventureName of the group's center
                // character from CharTable, so the target must be registered under exactly that
                // name.
                if (name == "センターキャラ")
                {
                    var charId = GroupDataManager.GroupData.CenterCharId;
                    var charMst = CharTable.Find(charId);
                    name = charMst.AdventureName;
                }
                mObjectList.SafeCall(name, (c) =>
                {
                    c.ChangeAlpha(data);
                });
            });
            ChangeColorCommand.mCreated = ((ChangeColorCommandData data) =>
            {
                mObjectList.SafeCall(data.Name, (c) =>
                {
                    c.ChangeColor(data);
                });
            });
            SelectTextCommand.mCreated = (SelectTextCommandData data) =>
            {
                choicesUI.Init(data);
            };
            ChangePositionCommand.mCreated = ((ChangePositionCommandData data) =>
            {
                // Position changes apply to characters only, through the same SetPosition call
                // CreateCharacter makes with the initial position.
                mCharacterList.SafeCall(data.Name, (c) =>
                {
                    c.SetPosition(data.Position);
                });
            });
        }

        /// <summary>
        /// SE再生(CueSheet省略時はCueNameからCueSheetを特定する)
        /// </summary>
        /// <param name="cueName">再生するCue名</param>
        /// <param name="cueSheetName">Cueが含まれるCueSheet名(省略可)</param>
        private static void PlaySe(string cueName, string cueSheetName = null)
        {
            // A null or empty sheet name, the default, makes the sheet be derived from the cue
            // name; both SE hooks pass the sheet part split from their cue data.
            if (String.IsNullOrEmpty(cueSheetName))
            {
                cueSheetName = GetSeCueSheetName(cueName);   //Cueから再生音の所属するCueSheet名を取得 
            }
            SoundManager.PlaySe(cueName, cueSheetName);
        }

        /// <summary>
        /// SE名から所属するCueSheet名を取得 
        /// </summary>
        /// <param name="cueName">SEのCue名</param>
        /// <returns>所属するCueSheet名</returns>
        private static string GetSeCueSheetName(string cueName)
        {
            // Lists are checked in order, so a cue present in both the SE_SCENE_COMMON and SE_GAME
            // lists resolves to SE_SCENE_COMMON; a cue in neither falls back to SE_LOCL without
            // checking that sheet.
            if (CueName.SE_SCENE_COMMON_CueSheet.List.Contains(cueName))
            {
                return "SE_SCENE_COMMON";
            }
            else if (CueName.SE_GAME_CueSheet.List.Contains(cueName))
            {
                return "SE_GAME";
            }
            else
            {
                return "SE_LOCL";
            }
        }

        public void Dispose()
        {

        }

        /// <summary>
        /// LWF生成
        /// </summary>
        private void CreateLwf(SetLwfCommandData data)
        {
            // The script name becomes both the LWF object name and the mObjectList key, so later
            // commands address the animation by it.
            var name = data.Name;

            var lwf = IdolUtils.CreateUILWFObject(name);
            lwf.depth = data.Depth;
            lwf.Load(data.Path);
            // Parented under the root widget, like every runtime object this class creates.
            lwf.SafeSetParent(mRootObject.mGameObject);

            mObjectList.Add(name, new ObjectBase(lwf));
        }

        /// <summary>
        /// 感情生成
        /// </summary>
        private void CreateEmotion(SetEmotionCommandData data)
        {
            var anime = data.Type.SnakeToUpperCamel();
            // Each character gets one balloon object per emotion type, keyed as character name,
            // dot, type; for character X with type T the key is X.T.
            var name = data.Name + "." + data.Type;

            // An emotion is placed relative to its character, so a name not in mCharacterList does
            // nothing.
            if (!mCharacterList.ContainsKey(data.Name))
            {
                return;
            }

            var c = mCharacterList[data.Name];
            UILWFObject lwf = null;
            // An existing balloon for the same key is reused and replayed instead of a second
            // object being created.
            if (mObjectList.ContainsKey(name))
            {
                lwf = mObjectList[name].mGameObject.GetComponentWithLog<UILWFObject>();
            }
            else
            {
                lwf = IdolUtils.CreateUILWFObject(name);
                lwf.depth = Settings.EventScriptSettings.EmotionDepth;
                lwf.pivot = UIWidget.Pivot.BottomLeft;
                lwf.Load("2D/LWF/Adventure/Adventure_Emotion.lwfdata/Adventure_Emotion");
                lwf.SafeSetParent(mRootObject.mGameObject);

                mObjectList.Add(name, new ObjectBase(lwf));
            }

            if (lwf != null)
            {
                lwf.SetActive(true);
                // The balloon is moved to the character's current emotion position on every call,
                // so it follows a character moved since its last use, then plays the start label
                // built from the converted type.
                lwf.SetLocalPosition(c.GetEmotionPosition());
                lwf.Play("Label_{0}_Start".FormatWith(anime));
            }
        }

        /// <summary>
        /// キャラ生成
        /// </summary>
        private void CreateCharacter(SetCharaCommandData data)
        {
            // Without the template entry, for example after a DeleteCommand naming
            // CharacterBaseUI, no character can be created.
            if (!mObjectList.ContainsKey("CharacterBaseUI"))
            {
                return;
            }

            var name = data.Name;
            // A repeated command for a character already present is ignored, keeping its position
            // and state.
            if (mCharacterList.ContainsKey(name))
            {
                return;
            }

            // Names missing from the character table are ignored.
            var charMst = CharMstExtensions.FindAtName(CharTable.Items, name);
            if (charMst == null)
            {
                return;
            }
            var baseGameObject = mObjectList["CharacterBaseUI"].mGameObject;
            // Each character is a clone of the hidden template, activated and renamed to the
            // script name.
            var gameObject = GameObjectUtils.Instantiate(baseGameObject);
            gameObject.SetActive(true);
            gameObject.name = name;
            gameObject.SafeSetParent(mRootObject.mGameObject);

            // The third argument is true unless this character is the one most recently named by a
            // name command.
            var c = new CharacterUI(gameObject, charMst, mName != name);
            c.SetPosition(data.Position);

            // Generic commands such as move, alpha and jump reach it through mObjectList; face,
            // clothes, accessory and position commands through mCharacterList.
            mObjectList.Add(name, c);
            mCharacterList.Add(name, c);
        }

        /// <summary>
        /// 文字列を色に変換
        /// </summary>
        private static Color ToColor(string str)
        {
            switch (str)
            {
                case "黒":
                    return Color.black;
                case "白":
                    return Color.white;
                case "灰":
                    return Color.gray;
                case "赤":
                    return Color.red;
                case "緑":
                    return Color.green;
                case "青":
                    return Color.blue;
                case "黄":
                    return Color.yellow;
                case "水":
                    return Color.cyan;
                case "紫":
                    return Color.magenta;
                // デフォルト maps to IdolUtils.BLACK rather than Unity's Color.black.
                case "デフォルト":
                    return IdolUtils.BLACK;
                // Any other string, including null, yields white.
                default:
                    return Color.white;
            }
        }
    }
}

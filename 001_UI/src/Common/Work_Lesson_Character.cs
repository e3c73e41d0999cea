/*
 * Wraps the LWF animation at PATH around an LwfUI and plays its labels, either through fixed
 * constants or through names built from arguments. It also forwards the animation's EndEvent to a
 * callback the caller sets. Load and ChangeTextureLoad both start the base load with PATH and then
 * register an EndEvent handler that looks up mEndEvent when the event fires. The static Create
 * overloads only build the wrapper; the static Load overloads also start loading and give the same
 * instance to the caller's callback. DoDispose clears the callback.
 */
using SydeRel;
using System;
using UnityEngine;

namespace Common
{
    public class Work_Lesson_Character : LWFBase
    {
        public new const string NAME = "Work_Lesson_Character";
        public new const string PATH = "2D/LWF/Work/Work_Lesson_Character.lwfdata/Work_Lesson_Character";
        public const string LABEL_BACK_START = "Label_Back_Start";
        public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
        public const string LABEL_COOL_START = "Label_Cool_Start";
        public const string LABEL_GOOD_START = "Label_Good_Start";
        public const string LABEL_GREAT_START = "Label_Great_Start";
        public const string LABEL_MISS_START = "Label_Miss_Start";
        /// <summary>
        /// Two-slot template: Label("Cool", "Start") produces "Label_Cool_Start", the same name as
        /// LABEL_COOL_START, so the fixed methods and the formatted ones can reach the same labels.
        /// </summary>
        public const string LABEL_XX_XX = "Label_{0}_{1}";
        public const string LABEL_XX_START = "Label_{0}_Start";
        public const string END_EVENT = "EndEvent";
        /// <summary>
        /// Only this class reads the callback; assigning it before or after Load both work because
        /// the handler looks it up when EndEvent fires.
        /// </summary>
        public System.Action mEndEvent { private get; set; }

        public Work_Lesson_Character(GameObject gameObject) : base(gameObject) { }
        public Work_Lesson_Character(GameObject gameObject, string name) : base(gameObject, name) { }
        public Work_Lesson_Character(LwfUI lwfUI) : base(lwfUI) { }

        protected override void DoDispose()
        {
            // Nulling the callback stops the handler registered in Load or ChangeTextureLoad from
            // reaching it after disposal.
            mEndEvent = null;
        }

        public void LabelBackStart(bool isDelay = false)
        {
            Play(LABEL_BACK_START, isDelay);
        }

        public void LabelCenterFrontEnd(bool isDelay = false)
        {
            Play(LABEL_CENTER_FRONT_END, isDelay);
        }

        public void LabelCoolStart(bool isDelay = false)
        {
            Play(LABEL_COOL_START, isDelay);
        }

        public void LabelGoodStart(bool isDelay = false)
        {
            Play(LABEL_GOOD_START, isDelay);
        }

        public void LabelGreatStart(bool isDelay = false)
        {
            Play(LABEL_GREAT_START, isDelay);
        }

        public void LabelMissStart(bool isDelay = false)
        {
            Play(LABEL_MISS_START, isDelay);
        }

        public void Label(object arg0, object arg1, bool isDelay = false)
        {
            Play(string.Format(LABEL_XX_XX, arg0, arg1), isDelay);
        }

        public void LabelStart(object arg0, bool isDelay = false)
        {
            // Fills only the first slot of "Label_{0}_Start"; LabelStart("Back") plays
            // "Label_Back_Start", matching LabelBackStart.
            Play(string.Format(LABEL_XX_START, arg0), isDelay);
        }

        public override void Load(System.Action act = null)
        {
            base.Load(PATH, act);
            // Registered right after the base load call; the lambda captures this, not the
            // delegate currently assigned.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
        {
            base.ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Needed here as well, because the texture overloads load through this method and
            // never call Load.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public static Work_Lesson_Character Create(LwfUI lwfUI)
        {
            Work_Lesson_Character character = new Work_Lesson_Character(lwfUI);
            return character;
        }

        public static Work_Lesson_Character Create(GameObject gameObject)
        {
            // Looks up the LwfUI on the given object and wraps it without starting a load.
            Work_Lesson_Character character = new Work_Lesson_Character(gameObject.GetComponentWithLog<LwfUI>());
            return character;
        }

        public static Work_Lesson_Character Load(LwfUI lwfUI, System.Action<Work_Lesson_Character> act = null)
        {
            Work_Lesson_Character character = new Work_Lesson_Character(lwfUI);
            // The callback receives the instance this method returns, captured by the lambda.
            character.Load(() =>
            {
                act.Call(character);
            });
            return character;
        }

        public static Work_Lesson_Character Load(GameObject gameObject, System.Action<Work_Lesson_Character> act = null)
        {
            Work_Lesson_Character character = new Work_Lesson_Character(gameObject.GetComponentWithLog<LwfUI>());
            character.Load(() =>
            {
                act.Call(character);
            });
            return character;
        }

        public static Work_Lesson_Character Load(GameObject gameObject, string name, System.Action<Work_Lesson_Character> act = null)
        {
            var child = gameObject.FindGameObjectWithLog(name);
            Work_Lesson_Character character = new Work_Lesson_Character(child.GetComponentWithLog<LwfUI>());
            character.Load(() =>
            {
                act.Call(character);
            });
            return character;
        }

        /// <summary>
        /// No return value: onLoaded gets the instance and then onCompleted runs, both inside the
        /// one load callback.
        /// </summary>
        public static void Load(GameObject gameObject, string name, System.Action<Work_Lesson_Character> onLoaded, System.Action onCompleted)
        {
            var child = gameObject.FindGameObjectWithLog(name);
            Work_Lesson_Character character = new Work_Lesson_Character(child.GetComponentWithLog<LwfUI>());
            character.Load(() =>
            {
                onLoaded.Call(character);
                onCompleted.Call();
            });
        }

        public static Work_Lesson_Character Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Lesson_Character> action = null)
        {
            Work_Lesson_Character character = new Work_Lesson_Character(lwfUI);
            character.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(character);
            });
            return character;
        }

        public static Work_Lesson_Character Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Lesson_Character> action = null)
        {
            Work_Lesson_Character character = new Work_Lesson_Character(gameObject.GetComponentWithLog<LwfUI>());
            // Same as the other Load overloads, except that the caller's texture and isCacheUnLoad
            // flag go to the base with PATH.
            character.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(character);
            });
            return character;
        }
    }
}

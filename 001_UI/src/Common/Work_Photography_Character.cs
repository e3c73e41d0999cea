/*
 * Wraps the LWF animation at PATH around an LwfUI, plays its fixed and formatted labels, and
 * relays the animation's EndEvent to a callback held in mEndEvent. Every Load or ChangeTextureLoad
 * passes PATH to the base and then registers the EndEvent handler. Because the handler reads
 * mEndEvent only when the event fires, the callback may be set at any time before then. The static
 * Create overloads wrap an LwfUI without loading. The static Load overloads wrap, start loading,
 * and pass the wrapper to the caller's callback while also returning it. DoDispose nulls the
 * callback.
 */
using SydeRel;
using System;
using UnityEngine;

namespace Common
{
    public class Work_Photography_Character : LWFBase
    {
        public new const string NAME = "Work_Photography_Character";
        public new const string PATH = "2D/LWF/Work/Work_Photography_Character.lwfdata/Work_Photography_Character";
        /// <summary>
        /// Fixed label names; the formatted helpers below can also build each of them, for example
        /// LabelStart("Good") gives "Label_Good_Start".
        /// </summary>
        public const string LABEL_BACK_START = "Label_Back_Start";
        public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
        public const string LABEL_COOL_START = "Label_Cool_Start";
        public const string LABEL_GOOD_START = "Label_Good_Start";
        public const string LABEL_GREAT_START = "Label_Great_Start";
        public const string LABEL_MISS_START = "Label_Miss_Start";
        public const string LABEL_XX_XX = "Label_{0}_{1}";
        public const string LABEL_XX_START = "Label_{0}_Start";
        public const string END_EVENT = "EndEvent";
        /// <summary>
        /// Public setter with a private getter: outside code can assign the end callback but cannot
        /// read it back.
        /// </summary>
        public System.Action mEndEvent { private get; set; }

        public Work_Photography_Character(GameObject gameObject) : base(gameObject) { }
        public Work_Photography_Character(GameObject gameObject, string name) : base(gameObject, name) { }
        public Work_Photography_Character(LwfUI lwfUI) : base(lwfUI) { }

        protected override void DoDispose()
        {
            // After this the EndEvent handler finds no caller callback to forward to.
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
            // Both slots are free text, so Label("Center_Front", "End") produces
            // "Label_Center_Front_End", the same string as LABEL_CENTER_FRONT_END.
            Play(string.Format(LABEL_XX_XX, arg0, arg1), isDelay);
        }

        public void LabelStart(object arg0, bool isDelay = false)
        {
            // LabelStart("Miss") plays "Label_Miss_Start", the label LabelMissStart also plays.
            Play(string.Format(LABEL_XX_START, arg0), isDelay);
        }

        public override void Load(System.Action act = null)
        {
            base.Load(PATH, act);
            // The handler is a lambda over this, so it forwards whatever mEndEvent holds at the
            // moment EndEvent fires.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
        {
            base.ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Repeats the registration from Load, since the texture overloads reach the base only
            // through this method.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public static Work_Photography_Character Create(LwfUI lwfUI)
        {
            // Wraps the given LwfUI only; no asset load is started.
            Work_Photography_Character character = new Work_Photography_Character(lwfUI);
            return character;
        }

        public static Work_Photography_Character Create(GameObject gameObject)
        {
            Work_Photography_Character character = new Work_Photography_Character(gameObject.GetComponentWithLog<LwfUI>());
            return character;
        }

        public static Work_Photography_Character Load(LwfUI lwfUI, System.Action<Work_Photography_Character> act = null)
        {
            Work_Photography_Character character = new Work_Photography_Character(lwfUI);
            // The lambda closes over character, so the callback and the return value are the same
            // object.
            character.Load(() =>
            {
                act.Call(character);
            });
            return character;
        }

        public static Work_Photography_Character Load(GameObject gameObject, System.Action<Work_Photography_Character> act = null)
        {
            Work_Photography_Character character = new Work_Photography_Character(gameObject.GetComponentWithLog<LwfUI>());
            character.Load(() =>
            {
                act.Call(character);
            });
            return character;
        }

        public static Work_Photography_Character Load(GameObject gameObject, string name, System.Action<Work_Photography_Character> act = null)
        {
            // Looks for the child named name under gameObject and wraps the LwfUI found on it.
            var child = gameObject.FindGameObjectWithLog(name);
            Work_Photography_Character character = new Work_Photography_Character(child.GetComponentWithLog<LwfUI>());
            character.Load(() =>
            {
                act.Call(character);
            });
            return character;
        }

        /// <summary>
        /// Returns void; onLoaded receives the instance first, then onCompleted runs, in the same
        /// load callback.
        /// </summary>
        public static void Load(GameObject gameObject, string name, System.Action<Work_Photography_Character> onLoaded, System.Action onCompleted)
        {
            var child = gameObject.FindGameObjectWithLog(name);
            Work_Photography_Character character = new Work_Photography_Character(child.GetComponentWithLog<LwfUI>());
            character.Load(() =>
            {
                onLoaded.Call(character);
                onCompleted.Call();
            });
        }

        public static Work_Photography_Character Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Photography_Character> action = null)
        {
            Work_Photography_Character character = new Work_Photography_Character(lwfUI);
            character.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(character);
            });
            return character;
        }

        public static Work_Photography_Character Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Photography_Character> action = null)
        {
            Work_Photography_Character character = new Work_Photography_Character(gameObject.GetComponentWithLog<LwfUI>());
            // Uses ChangeTextureLoad instead of Load, so the texture and cache flag accompany PATH
            // to the base.
            character.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(character);
            });
            return character;
        }
    }
}

/*
 * Base wrapper around a Unity game object that gives event script commands shared actions:
 * activation, destruction, and animations such as shake, move, alpha, tint, flash and jump. Each
 * animation adds a fresh behaviour component that carries out the effect. For shake, move, alpha
 * and color, skipping sets the duration to zero. Jump is not started at all while skipping.
 */
using System;
using Common;
using SydeRel;
using UnityEngine;

namespace EventScript
{
    public class ObjectBase
    {
        public readonly GameObject mGameObject;

        public ObjectBase(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public ObjectBase(Component component)
            : this(component.gameObject)
        {
        }

        public ObjectBase(GameObject gameObject)
        {
            mGameObject = gameObject;
        }

        public void Dispose()
        {
            UnityEngine.Object.Destroy(mGameObject);
        }

        public void SetActive(bool isActive)
        {
            mGameObject.SetActive(isActive);
        }

        public void ShakePosition(ShakePositionCommandData data)
        {
            // A running shake is completed first, and the new one is added one frame later instead
            // of right away.
            var shakePositionBehaviour = mGameObject.GetComponent<ShakePositionBehaviour>();
            Action next = () =>
            {
                var behaviour = mGameObject.AddComponent<ShakePositionBehaviour>();
                behaviour.Init(data.X, data.Y, EventScriptManager.IsSkipping ? 0 : data.Duration);
            };
            if (shakePositionBehaviour != null)
            {
                shakePositionBehaviour.OnCompleteShakePos();
                CoroutineUtils.CallWaitForOneFrame(next);
            }
            else
            {
                next();
            }
        }

        public void Move(MoveCommandData data)
        {
            var behaviour = mGameObject.AddComponent<MoveBehaviour>();
            // The move starts from the current position and ends at the command's X and Y.
            behaviour.Init(
                mGameObject.GetPosition(),
                new Vector2(data.X, data.Y),
                EventScriptManager.IsSkipping ? 0 : data.Duration,
                data.EaseType);
        }

        public void ChangeAlpha(ChangeAlphaCommandData data)
        {
            var behaviour = mGameObject.AddComponent<ChangeAlphaBehaviour>();
            behaviour.Init(data.Alpha, EventScriptManager.IsSkipping ? 0 : data.Duration, data.EaseType);
        }

        public void ChangeColor(ChangeColorCommandData data)
        {
            var behaviour = mGameObject.AddComponent<ChangeColorBehaviour>();
            // The tint always starts from white (1, 1, 1), not from the object's current color.
            behaviour.Init(1, 1, 1, data.R, data.G, data.B, EventScriptManager.IsSkipping ? 0 : data.Duration, data.EaseType);
        }

        public void Flash(FlashCommandData data)
        {
            var behaviour = mGameObject.AddComponent<FlashBehaviour>();
            // Flash keeps its full duration even while skipping.
            behaviour.Init(data.Count, data.Duration);
        }

        public void Jump(JumpCommandData data)
        {
            if (EventScriptManager.IsSkipping) return;
            var behaviour = mGameObject.AddComponent<JumpBehaviour>();
            behaviour.Init(32, 0.3334f, iTween.EaseType.linear);
        }
    }
}

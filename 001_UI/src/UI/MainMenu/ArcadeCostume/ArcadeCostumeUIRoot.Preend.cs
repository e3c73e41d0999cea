using SydeRel;
using System;

namespace UI.MainMenu.ArcadeCostume
{
    public sealed partial class ArcadeCostumeUIRoot
    {
        /// <summary>
        /// 編成を保存し、閉じるアニメーションを流してから処理を開始する
        /// </summary>
        /// <param name="onCompleted">閉じるアニメーションを流した後の処理</param>
        private void Preend(Action onCompleted = null)
        {
            // The back button, escape and every top menu button lead here; one call runs at a
            // time, and input stays blocked unless the group name is refused (Send).
            if (mIsStartedPreend)
            {
                return;
            }
            mIsStartedPreend = true;
            mIsEnded = true;
            PreEnd();

            // The deck is saved locally and the group name sent before the slide-out.
            var syncTaskList = new SyncTaskList(onCompleted);
            syncTaskList.AddFunc(SetSaveData);
            syncTaskList.AddTask(Send);
            syncTaskList.AddTask(mSlideAnimator.StartOut);
            syncTaskList.Start();
        }
    }
}

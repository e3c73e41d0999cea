/*
 * Shows a monitor set card built from the public inspector fields. Awake creates the card UI and
 * queues two tasks, the master table load and the picture list request. When both finish,
 * OnComplete packs the fields into a MonitorSetData and shows it. OnValidate runs the same step,
 * so inspector edits refresh the card.
 */
using UnityEngine;
using Common.UI;
using SydeRel;

/**
 *	@brief	モニターセットカードUI
 */
public class MonitorSetCardUIRoot : MonoBehaviour
{
    public int mNumber ;
    public int mPictureCurInId;
    public int mCameraPatternId;
    public int mPictureEffectId;
    public POSITION_TYPE mPositionType;
	
	private Common.UI.MonitorSetCardUI mCardUI;

    private void Awake()
    {
        mCardUI = new MonitorSetCardUI(gameObject, "MonitorSetCardUI");
        SyncTaskList mSyncTaskList = new SyncTaskList(OnComplete);
        mSyncTaskList.AddTask( LordaNia.GameMstTableLoader.Load );
        mSyncTaskList.AddTask( LordaNia.PictureListManager.SendGetPictureList );
        mSyncTaskList.Start();
    }

	// 更新関数.
	private void Update()
	{
	}

    private void OnComplete()
    {
        // Returns early when the card UI does not exist yet, for example when OnValidate runs
        // before Awake.
        if(mCardUI == null)
        {
            return;
        }
        UI.MonitorSetData monitorSetData = new UI.MonitorSetData(mNumber, 0u, mPictureCurInId, mCameraPatternId, mPictureEffectId, mPositionType);
        mCardUI.SetDisp(monitorSetData);
    }

    void OnValidate()
    {
        OnComplete();
    }

}

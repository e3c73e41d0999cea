/*
 * Sets the UIRoot on the same object to a fixed-size height derived from a design resolution.
 * Awake finds the UIRoot and calls exec once; ratio then gives screen height over the chosen UI
 * height, or 1 without a UIRoot.
 */
using UnityEngine;

[ExecuteInEditMode]
public class UIRootScale : MonoBehaviour {
    public enum STYLE {
        BASE_HEIGHT, //지정한높이로 변경. 가로가 길어지면 더커보임.
        BASE_WIDTH, //지정한높이로 변경하는데 width에 따라 height를 다시확인. 세로가 길면 작게보임.
    }
    public int MANUAL_WIDTH = 1024;
    public int MANUAL_HEIGHT = 576;
    public STYLE MANUAL_STYLE = STYLE.BASE_WIDTH;
    UIRoot mUIRoot;
    public float ratio {
        get {
            if (mUIRoot == null)
                return 1.0f;
            return (float)Screen.height / (float)mUIRoot.manualHeight;
            }
        }

    void Awake () {
        mUIRoot = GetComponent<UIRoot>();
        exec();
    }

    void exec() {
        if (mUIRoot == null || MANUAL_WIDTH <= 0 || MANUAL_HEIGHT <= 0)
            return;

        if (MANUAL_STYLE == STYLE.BASE_WIDTH) {
            // 넓어질수록 커지는거 방지- 가로사이즈에 따라 세로사이즈를 키운다.
            int manualHeight = MANUAL_HEIGHT;
            // Above 1 the screen is narrower than the design, so the height grows to keep the
            // design width visible. A 1024x768 screen with 1024x576 gives 1.333 and height 768;
            // 1920x1080 gives exactly 1 and keeps 576.
            float aspect = (float)(Screen.height * MANUAL_WIDTH) / (float)(Screen.width * MANUAL_HEIGHT);
            if (aspect > 1f)
                manualHeight = (int)(manualHeight * aspect);

            // Each field is written only when it differs, and the min and max limits are set to
            // their widest range.
            if (mUIRoot.scalingStyle != UIRoot.Scaling.FixedSize)
                mUIRoot.scalingStyle = UIRoot.Scaling.FixedSize;
            if (mUIRoot.manualHeight != manualHeight)
                mUIRoot.manualHeight = manualHeight;
            if (mUIRoot.minimumHeight > 1)
                mUIRoot.minimumHeight = 1;
            if (mUIRoot.maximumHeight < int.MaxValue)
                mUIRoot.maximumHeight = int.MaxValue;
        } else {
            // 세로사이즈만으로 정함.
            int manualHeight = MANUAL_HEIGHT;

            if (mUIRoot.scalingStyle != UIRoot.Scaling.FixedSize)
                mUIRoot.scalingStyle = UIRoot.Scaling.FixedSize;
            if (mUIRoot.manualHeight != manualHeight)
                mUIRoot.manualHeight = manualHeight;
            if (mUIRoot.minimumHeight > 1)
                mUIRoot.minimumHeight = 1;
            if (mUIRoot.maximumHeight < int.MaxValue)
                mUIRoot.maximumHeight = int.MaxValue;
        }

    }
}

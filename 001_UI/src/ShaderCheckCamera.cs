/*
 * Shifts the render queues of four named scene objects at start. The arrow keys then step an index
 * through a list of shader names. OnGUI shows the current name, and the object's X position eases
 * to index + 1 over half a second. Each key press records the start time and the current X, and
 * MoveAnim runs every frame until the half second has passed.
 */
using UnityEngine;
using SydeRel;

[ExecuteInEditMode]
public class ShaderCheckCamera : MonoBehaviour 
{
    void Start()
    {
        GameObject go1 = GameObject.Find("BG_Std_Zoff_None");
        Material m1 = go1.renderer.materials[0];
        // These are offsets from each material's own queue: the skybox moves 20 earlier, the
        // ground 10 earlier, and the two BG objects 10 later.
        m1.renderQueue = m1.renderQueue + 10;

        GameObject go2 = GameObject.Find("skybox");
        Material m2 = go2.renderer.materials[0];
        m2.renderQueue = m2.renderQueue - 20;

        GameObject go3 = GameObject.Find("ground");
        Material m3 = go3.renderer.materials[0];
        m3.renderQueue = m3.renderQueue - 10;

        GameObject go4 = GameObject.Find("BG_Rim_Zoff_SoftAdd");
        Material m4 = go4.renderer.materials[0];
        m4.renderQueue = m4.renderQueue + 10;

    }

	void Update()
	{
        if ( Input.GetKeyDown (KeyCode.RightArrow) )
        {
            // Stops at the last index, so the index always stays within _shaderNameStr.
            _refNum	= ( _refNum >= _shaderNameStr.Length - 1 ) ? _refNum : _refNum + 1;
            StartMoveAnim();
        }
        
        if ( Input.GetKeyDown (KeyCode.LeftArrow) )
        {
            // Clamped at 0 below; the right arrow clamps at the last shader name.
            _refNum	= ( _refNum <= 0 ) ? 0 : _refNum - 1;
            StartMoveAnim();
        }

        MoveAnim();
	}
	
    private void OnGUI()
    {
		_Style.normal.textColor = Color.white;
        _Style.alignment = TextAnchor.MiddleCenter;
        
        // シェーダー名
        float posX = ( Screen.width - 300    ) * 0.5f;
        // The 300x50 label is centred horizontally and placed at 20% of the remaining vertical
        // space.
        float posY = ( Screen.height - 50    ) * 0.2f;
        GUI.Label( new Rect( posX , posY , 300    , 50 ), _shaderNameStr[_refNum] , _Style );
    }
    
    private void StartMoveAnim()
    {
        _animStartTime	= Time.realtimeSinceStartup;
        
        _startPos = this.GetPositionX();
    }

    private void MoveAnim()
    {
        float	time		= Time.realtimeSinceStartup;
        float	animTime	= time - _animStartTime;					// 経過時間.
        float	endTime	= 0.5f;
        if ( animTime	> endTime	)
        {
            return;
        }

        // The target X is index + 1, so index 0 goes to 1 and index 2 goes to 3.
        float moveZ = _refNum * 1.0f + 1.0f;
        float	length	= moveZ - _startPos;
        // Returns b at t = 0 and b + c at t = d. Halfway, (0.5 - 1)^5 = -0.03125, so about 97% of
        // the distance is already covered.
        float fTmp = EaseQuinticOut(animTime, _startPos, length, endTime);
        this.SetPositionX( fTmp );
    }

    /// <summary>
    /// Parameters: t is elapsed time, b is the start value, c is the total change, and d is the
    /// duration.
    /// </summary>
    protected float EaseCubicInOut (float t, float b, float c, float d) 
    {
        t /= d/2;
        if (t < 1) return c/2*t*t*t + b;
        t -= 2;
        return c/2*(t*t*t + 2) + b;
    }
    
    protected float EaseQuinticInOut (float t, float b, float c, float d) 
    {
        t /= d/2;
        if (t < 1) return c/2*t*t*t*t*t + b;
        t -= 2;
        return c/2*(t*t*t*t*t + 2) + b;
    }

    protected float EaseQuinticOut (float t, float b, float c, float d) 
    {
        t /= d;
        t--;
        return c*(t*t*t*t*t + 1) + b;
    }
    private float _animStartTime;
    private float _startPos;

    public string[] _shaderNameStr;
    private int _refNum;

	private GUIStyle _Style = new GUIStyle();
}

using UnityEngine;

/// <summary>
/// Each frame the character light follows the stage light, scaled by the settings.
/// </summary>
public class LiveLightingManager : MonoBehaviour {

    public Light StageLight;

    public Light CharacterLight;

    public LightSetting CharacterLightSetting;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (this.StageLight == null)
        {
            return;
        }

	    if(this.CharacterLight==null)
        {
            return;
        }

        // Colour multiplies per channel, e.g. setting 0.5 times stage 0.8 gives 0.4; intensity
        // multiplies the same way.
        this.CharacterLight.color = CharacterLightSetting.LightColor * this.StageLight.color;
        this.CharacterLight.intensity = CharacterLightSetting.Intensity * this.StageLight.intensity;
	}
}

[System.Serializable]
public class LightSetting
{
    ///<summary>
    ///RGBそれぞれにかかる
    ///</summary>
    public Color LightColor;
    ///<summary>
    ///RGB全体にかかる
    ///</summary>
    public float Intensity;
}

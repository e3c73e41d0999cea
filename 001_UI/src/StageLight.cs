using UnityEngine;

/// <summary>
/// Holds no behaviour; the stage light is read through a Light reference in LiveLightingManager.
/// </summary>
public class StageLight : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

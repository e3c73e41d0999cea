using UnityEngine;

public class SpringManager : MonoBehaviour {

	public SpringBone[] springBones;
	
	// Update is called once per frame
	void LateUpdate () {
		// Running in LateUpdate applies the springs after animation has posed the bones this
		// frame.
		for (int i = 0; i < springBones.Length; i++) {
			springBones[i].UpdateSpring();
		}
	}
}

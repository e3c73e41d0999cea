/*
 * Each frame sets springForce on every bone of the SpringManager on this GameObject. While the
 * on-screen Wind toggle is on, the force is an x-axis push from Perlin noise over time, roughly 0
 * to 0.005. Otherwise it is zero.
 */
using UnityEngine;

public class RandomWind : MonoBehaviour
{
    private SpringBone[] springBones;
    private bool isChecked = true;

    // Use this for initialization
    void Start()
    {
        springBones = GetComponent<SpringManager>().springBones;
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 wind = Vector3.zero;
        if (isChecked) {
            wind = new Vector3(Mathf.PerlinNoise(Time.time, 0f) * 0.005f, 0f, 0f);
        }
        for (int i = 0; i < springBones.Length; i++) {
            springBones[i].springForce = wind;
        }
    }

    private void OnGUI()
    {
        Rect rect = new Rect(10f, 10f, 400f, 30f);
        isChecked = GUI.Toggle(rect, isChecked, "Wind!");
    }
}

using UnityEngine;


/// <summary>
/// Holds no behaviour; lighting is driven by LiveLightingManager through a Light reference.
/// </summary>
public class CharacterLight : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}

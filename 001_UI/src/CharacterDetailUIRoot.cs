using UnityEngine;

/// <summary>
/// An empty MonoBehaviour.
/// </summary>
public class CharacterDetailUIRoot : MonoBehaviour
{
	// Use this for initialization
	private void Start()
	{

	}

	// Update is called once per frame
	private void Update()
	{

	}
}

/*
 * Debug button that spawns the character prefab at a random floor spot (x −2.5..2.5, z −4.5..0.5)
 * on each click and shows the running count.
 */
using UI;using Common;using System;
using SydeRel;
using UnityEngine;

public sealed class LiveAddCharacterButtonUI : CachableMonoBehaviour {
	public GameObject CharacterPrefab;

    private int _count = 1;
	private UILabel _uiLabel;

	void Awake() {
		_uiLabel = GetComponentInChildren<UILabel>();
	}

	void OnClick() {
		var randomPosition = new Vector3(
			RandomUtils.Range(-2.5f, 2.5f),
			0, 
			RandomUtils.Range(-4.5f, 0.5f)
		);

        GameObjectUtils.Instantiate(CharacterPrefab, randomPosition);

        _count++;
        _uiLabel.text = _count + " Characters";
	}
}

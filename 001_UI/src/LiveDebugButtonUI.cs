using UI;using Common;using System;
using SydeRel;
using UnityEngine;
/// <summary>
/// Empty holder for the debug button object; it has no behaviour.
/// </summary>
public class LiveDebugButtonUI : CachableMonoBehaviour {
	// Use this for initialization
	void Awake() {
	}
}

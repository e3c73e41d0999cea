/*
 * Keeps editor-wide settings in public fields, and on Awake looks up the object named
 * "MusicScoreEditorObject" to keep its MusicScoreEditor component.
 */
using UnityEngine;

using SydeRel;
using UI.RhythmGame;

[ExecuteInEditMode]
public class EditorOptionSettings : MonoBehaviour {

	public MusicScoreEditor ScoreEditor = null;

	public string MusicName = "no select";

	public int DefaultBpm = 124;

	public int DefaultArrivalTime = 1600;

	public int JustTimeOffset = 0;

	public MUSIC_RANK MusicRank = MUSIC_RANK.SIZEOF;

	void Awake () {
		ScoreEditor = GameObjectUtils.FindWithLog( "MusicScoreEditorObject" ).GetComponent<MusicScoreEditor>();
	}
	
	void Start () {

	}
}

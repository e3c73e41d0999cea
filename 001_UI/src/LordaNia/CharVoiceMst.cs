/*
 * Serializable read-only row of the character-voice master, tying a character id to a play-scene
 * string and a cue-name string.
 */
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    [System.Serializable]
    public sealed class CharVoiceMst
    {
        [SerializeField] private int _charId;

        [SerializeField] private string _playScene;

        [SerializeField] private string _cueName;


        /// <summary>
        /// Leaves the id at 0 and both strings null.
        /// </summary>
        public CharVoiceMst()
        {
        }

        public CharVoiceMst(int char_id, string play_scene, string cue_name)
        {
            _charId = char_id;
            _playScene = play_scene;
            _cueName = cue_name;
        }

        public int CharId { get { return _charId; } }

        public string PlayScene { get { return _playScene; } }

        public string CueName { get { return _cueName; } }

        /// <summary>
        /// Text comes from CJSONDataManager.ToJson with the argument 4, followed by Unescape and
        /// ToShiftJis.
        /// </summary>
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }
}

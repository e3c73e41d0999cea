/*
 * Wraps a character ID for serialization, converting from CharacterData in the constructor and
 * back in ToCharacterData.
 */
using System;

namespace LordaNia
{
    /// <summary>キャラクタ情報の構造体</summary>
    [Serializable]
    public sealed class SerializableCharacterData
    {
        /// <summary>キャラクターID</summary>
        public int CharId;
        /// <summary>デフォルトコンストラクタ</summary>
        public SerializableCharacterData() { }
        /// <summary>Dataからのコンストラクタ</summary>
        public SerializableCharacterData(CharacterData data)
        {
            // A null data argument throws NullReferenceException here.
            CharId = (int)data.char_id;
        }
        /// <summary>Dataへの変換</summary>
        public CharacterData ToCharacterData()
        {
            // Returns a new CharacterData on each call, so changing it does not change this
            // object.
            return new CharacterData
            {
                char_id = (uint)CharId,
            };
        }
    }
}

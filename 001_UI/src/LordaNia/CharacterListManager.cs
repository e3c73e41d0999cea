/*
 * Keeps a static character list in which each CharacterData is paired with the CharMst found for
 * it through CharTable. SendGetCharList fills that list from server replies: it hooks a result
 * event and a notify event on GameClientProtocol, and only then sends the request.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;
using UI.MessageBox;

namespace LordaNia
{
    public sealed class CharacterDataWithMst
    {
        private readonly CharacterData mCharacterData;
        private readonly CharMst mCharMst;

        public CharacterDataWithMst(CharacterData characterData)
        {
            mCharacterData = characterData;
            // The master lookup runs once, here, so a later change to the data's CharId does not
            // refresh CharMst.
            mCharMst = CharTable.Find(characterData.CharId);
        }

        public CharacterData CharacterData { get { return mCharacterData; } }
        public CharMst CharMst { get { return mCharMst; } }
    }

    public static class CharacterListManager
    {
        private static readonly List<CharacterDataWithMst> mCharaList = new List<CharacterDataWithMst>();

        public static List<CharacterDataWithMst> List { get { return mCharaList; } }

        public static void Init()
        {
            mCharaList.Clear();
        }

        public static void Set(IList<CharacterData> charList)
        {
            mCharaList.Set(
                charList.Select(c => new CharacterDataWithMst(c))
                );
        }

        public static void SendGetCharList(System.Action onCompleted = null)
        {
            // On SUCCESS only the optional callback runs. Any other result opens the error box
            // instead, and onCompleted is not called.
            GameClientProtocol.recv_get_char_list_r += param =>
            {
                var result = param.getResult();
                if (result == RESULT_CODE.SUCCESS)
                {
                    onCompleted.Call();
                }
                else
                {
                    ErrorMessageBoxManager.OpenNoHandlingRpc();
                }
            };

            // This notify handler is what refills List through Set; the result handler never
            // touches the list.
            GameClientProtocol.recv_notify_char_list_r += param =>
            {
                Set(param.char_list);
            };

            GameClientProtocol.send_get_char_list();
        }
    }
}

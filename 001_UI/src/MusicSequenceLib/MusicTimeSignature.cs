/*
 * Holds a time signature's beat count and note value, both defaulting to 4.
 */
namespace MusicSequenceLib
{
    public class MusicTimeSignature
    {
        protected int _beat = 4;
        protected int _note = 4;

        public int Beat {
            get { return _beat; }
            set { _beat = value; }
        }

        public int Note {
            get { return _note; }
            set { _note = value; }
        }
    }
}

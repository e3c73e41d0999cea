/*
 * Note lengths in ticks, with a whole note as 1920 and each halving giving the next, so a quarter
 * is 480. DOT members are 1.5 times the plain length, WDOT 1.75 times, and TRI two thirds, as in
 * 720, 840 and 320 for quarters.
 */
namespace MusicSequenceLib {
	public enum eNoteStepTime { 
		ST_NOTE_INVALID	= -1, 
		ST_NOTE_1		= ( (int)1920), 
		ST_NOTE_2		= ( (int)960), 
		ST_NOTE_4		= ( (int)480), 
		ST_NOTE_8		= ( (int)240), 
		ST_NOTE_16		= ( (int)120), 
		ST_NOTE_32		= (	 (int)60), 

		ST_NOTE_DOT_1	= (int)2880, 
		ST_NOTE_DOT_2	= (int)1440, 
		ST_NOTE_DOT_4	= ( (int)720), 
		ST_NOTE_DOT_8	= ( (int)360), 
		ST_NOTE_DOT_16	= ( (int)180), 

		ST_NOTE_WDOT_2	= (int)1680, 
		ST_NOTE_WDOT_4	= ( (int)840), 
		ST_NOTE_WDOT_8	= ( (int)420), 
		ST_NOTE_WDOT_16	= ( (int)210),

		ST_NOTE_TRI_1	= ( (int)1280), 
		ST_NOTE_TRI_2	= ( (int)640), 
		ST_NOTE_TRI_4	= ( (int)320), 
		ST_NOTE_TRI_8	= ( (int)160), 
		ST_NOTE_TRI_16	= (	 (int)80), 
		ST_NOTE_TRI_32	= (	 (int)40) 
	};
}

/*
 * Declares plain data holders: a class of public fields describing a block of float sample data
 * with its timing, format and energy figures, and a struct of named product code strings. Neither
 * type has behavior; other code fills and reads them.
 */
namespace EvbeVel
{
    public class ExtFloatStream
    {
        public int streamID;

        public bool energycalculated;

        public float energy;

        public int timestamp;

        public int ms;

        public float creationtime;

        public int frames;

        public int samplespersec;

        public int channels;

        /// <summary>
        /// Raw float pointers require compiling with unsafe code enabled; the class only holds them
        /// and does not allocate, pin or free the memory they point to.
        /// </summary>
        public unsafe float*[] data;
    }

	/// <summary>
	/// Every member is a static field, so the struct carries no instance data; the fields are not
	/// const or readonly and can be reassigned at run time.
	/// </summary>
	public struct ProductCodes
	{
		public static string STUDY_1200 = "S1210";
		public static string STUDY_700 = "S0710";
        public static string STUDY_500 = "S0510";
		public static string LITE_RECORDER = "SL005";
		public static string LITE_RECORDER_7 = "SL007";
		public static string LITE_RECORDER_MP3 = "SLMP3";
		public static string STUDY_PRIMARY = "SPR07";
        public static string BELLAVEX_VOICENET = "SVA07";
        public static string AP_EXAM = "TUTAP";
        public static string VOCAB = "TUTVC";
        public static string MP3 = "STMP3";
        public static string TTS = "TUTTS";
        public static string CONTENT_TUTOR = "COTUT";
        public static string CONTENT_BOTH = "COBOT";
        public static string CONTENT_CLASSROOM = "COCLA";
        public static string CONTENT_SOLO = "COSOL";
        public static string LISTENING_COMPREHENSION = "TUTLC";
        public static string MODEL_IMITATION = "TUTMI";
        public static string READING_PRACTICE = "TUTRP";
        public static string ROUND_TABLE_DISCUSSION = "TUTRT";
        public static string EXERCISE = "TUTCE";
        public static string PRONOUNCE = "TUTPR";
        public static string TELEPHONE = "TUTTE";
        public static string VIDEOPAIRING = "TUTVP";
        public static string SCREEN_RECORD = "TUTSC";
        public static string INTERPRETING = "TUTIA";
        public static string INTERPRETING_STS = "TUTIT";
        public static string ADMINTOOL = "ADT09";
        public static string PRIMARY_SOLO = "SPS07";
	}
}

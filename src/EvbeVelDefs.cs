/*
 * Holds the shared vocabulary for the program's audio, screen, workstation, browser and streamer
 * parts: numeric codes, enum values and text keys, all kept as public static members of one
 * struct, plus six helpers that choose a registry path. Most string fields and the stream codes
 * get a field initializer, and the static constructor then assigns them again; the number-only
 * fields get their only value in that constructor. C# runs field initializers before the static
 * constructor body, so where the two differ the constructor's value is what callers see. The
 * registry helpers share no state with the fields; each call probes HKEY_LOCAL_MACHINE again and
 * returns a path with no hive in it.
 */
using System;
using Microsoft.Win32;

namespace EvbeVel
{
	/// <summary>
	/// Summary description for EvbeVelDefs.
	/// </summary>
	public struct EvbeVelDefs
	{
		/// <summary>
		/// Numbering starts at 1, so WholeScreen=1, Area=2, Window=3 and TopWindow=4. An unset
		/// field of this type holds 0, which matches no member, so code that switches on it needs a
		/// default branch.
		/// </summary>
		public enum SYNEVEL_SCREENSERVER_CAPTURE_MODES
		{
			WholeScreen=1,
			Area,
			Window,
			TopWindow
		}

		/// <summary>
		/// Numbered from 0, so SOCKTYPE_NONE is also what an unset field of this type holds; TCP=1,
		/// BROADCAST=2, MULTICAST=3.
		/// </summary>
		public enum SYNEVEL_SCREENCOMMON_SOCKETTYPES
		{
			SOCKTYPE_NONE,
			SOCKTYPE_TCP,
			SOCKTYPE_BROADCAST,
			SOCKTYPE_MULTICAST
		}
		
		/// <summary>
		/// An explicit static constructor makes the runtime initialize the type at the first access
		/// to a static member, not earlier. The body runs after every field initializer, so a value
		/// set here replaces the one written at the field: editing a key in only one of the two
		/// places leaves this constructor's value in effect. Fields declared without an
		/// initializer, such as the group ids, codec numbers and sample rate, get their only value
		/// here.
		/// </summary>
		static EvbeVelDefs()
		{
			// Return codes are assigned from 14 down to 0, the reverse of their declarations
			// below. The order has no effect because no statement here reads another field.
			SYNEVEL_STREAM_RETURN_VALUE_NoSuchStream = 14;
			SYNEVEL_STREAM_RETURN_VALUE_FileDoesNotExist = 13;
			SYNEVEL_STREAM_RETURN_VALUE_FileExists = 12;
			SYNEVEL_STREAM_RETURN_VALUE_SourceReserved = 11;
			SYNEVEL_STREAM_RETURN_VALUE_LoginFailError = 10;
			SYNEVEL_STREAM_RETURN_VALUE_UsernameOrPasswordNotSetError = 9;
			SYNEVEL_STREAM_RETURN_VALUE_CannotGetThisProperty = 8;
			SYNEVEL_STREAM_RETURN_VALUE_CannotSetThisProperty = 7;
			SYNEVEL_STREAM_RETURN_VALUE_NoSuchProperty = 6;
			SYNEVEL_STREAM_RETURN_VALUE_NullPointerError = 5;
			SYNEVEL_STREAM_RETURN_VALUE_InetError = 4;
			SYNEVEL_STREAM_RETURN_VALUE_CommandUnknown = 3;
			SYNEVEL_STREAM_RETURN_VALUE_RunInitFirst = 2;
			SYNEVEL_STREAM_RETURN_VALUE_UnknownError = 1;
			SYNEVEL_STREAM_RETURN_VALUE_Ok = 0;
			// Property codes run from 21 down to 0, the same numbers the declarations below give
			// them.
			SYNEVEL_STREAM_PROPERTY_PropNorm = 21;
			SYNEVEL_STREAM_PROPERTY_PropGateway = 20;
			SYNEVEL_STREAM_PROPERTY_PropDhcpHost = 19;
			SYNEVEL_STREAM_PROPERTY_PropMulticastBase = 18;
			SYNEVEL_STREAM_PROPERTY_PropNewPassword = 17;
			SYNEVEL_STREAM_PROPERTY_PropHostname = 16;
			SYNEVEL_STREAM_PROPERTY_PropDeinterlace = 15;
			SYNEVEL_STREAM_PROPERTY_PropSize = 14;
			SYNEVEL_STREAM_PROPERTY_PropPassword = 13;
			SYNEVEL_STREAM_PROPERTY_PropUsername = 12;
			SYNEVEL_STREAM_PROPERTY_PropDllVersion = 11;
			SYNEVEL_STREAM_PROPERTY_PropStreamSdpAddress = 10;
			SYNEVEL_STREAM_PROPERTY_PropStreamStatusList = 9;
			SYNEVEL_STREAM_PROPERTY_PropStreamFileNames = 8;
			SYNEVEL_STREAM_PROPERTY_PropServerAddress = 7;
			SYNEVEL_STREAM_PROPERTY_PropQuality = 6;
			SYNEVEL_STREAM_PROPERTY_PropNetmask = 5;
			SYNEVEL_STREAM_PROPERTY_PropIp = 4;
			SYNEVEL_STREAM_PROPERTY_PropConfig = 3;
			SYNEVEL_STREAM_PROPERTY_PropFile = 2;
			SYNEVEL_STREAM_PROPERTY_PropSource = 1;
			SYNEVEL_STREAM_PROPERTY_PropId = 0;
			// Command codes run from 13 down to 0 and match the initializers on the fields below.
			SYNEVEL_STREAM_COMMAND_CmdPauseCont = 13;
			SYNEVEL_STREAM_COMMAND_CmdGetMulticastBase = 12;
			SYNEVEL_STREAM_COMMAND_CmdSetMulticastBase = 11;
			SYNEVEL_STREAM_COMMAND_CmdChangePwd = 10;
			SYNEVEL_STREAM_COMMAND_CmdSetHostname = 9;
			SYNEVEL_STREAM_COMMAND_CmdGetHostname = 8;
			SYNEVEL_STREAM_COMMAND_CmdRemoveFile = 7;
			SYNEVEL_STREAM_COMMAND_CmdGetDllVersion = 6;
			SYNEVEL_STREAM_COMMAND_CmdGetStreamSdp = 5;
			SYNEVEL_STREAM_COMMAND_CmdSetNetwork = 4;
			SYNEVEL_STREAM_COMMAND_CmdList = 3;
			SYNEVEL_STREAM_COMMAND_CmdStatus = 2;
			SYNEVEL_STREAM_COMMAND_CmdStop = 1;
			SYNEVEL_STREAM_COMMAND_CmdPlay = 0;
			// These five group ids have no initializer at their declarations, so this is the only
			// place their numbers are set.
			RUBEN_GRP_ID_ADMIN = 4;
			RUBEN_GRP_ID_ALL_REJECTED = 3;
			RUBEN_GRP_ID_ALL_TUTORS = 2;
			RUBEN_GRP_ID_ALL_MEMBERS = 1;
			RUBEN_GRP_ID_UNDEFINED = 0;
			// Like the group ids above, these two have no initializer, so only this constructor
			// sets them.
			SYNEVEL_GROUP_BROWSER = 110;
			SYNEVEL_GROUP_ALL = 1;
			// Held as a uint; this is the field's only assignment.
			SYNEVEL_FINDER_RESET_TIMEOUT = 10000;
			// RECORD_TO_PROGRAM_CH is 1 and RECORD_TO_STUDENT_CH is 0. REC_OWN=2 and REC_NET=1
			// equal the members OWN and NET of SYNEVEL_AUDIO_REC_TYPE.
			SYNEVEL_AUDIO_RECORD_TO_PROGRAM_CH = 1;
			SYNEVEL_AUDIO_RECORD_TO_STUDENT_CH = 0;
			SYNEVEL_AUDIO_REC_OWN = 2;
			SYNEVEL_AUDIO_REC_NET = 1;
			// At 48000 samples a second, 20 ms of audio is 48000 × 0.02 = 960 samples per channel.
			STUDY_AUDIO_SAMPLES_PER_SEC = 48000;
			// Codec numbers fill 0 through 9 with no gaps, assigned here from the highest down.
			SYNEVEL_AUDIO_CODEC_OPUS_2CH = 9;
			SYNEVEL_AUDIO_CODEC_OPUS_1CH = 8;
			SYNEVEL_AUDIO_CODEC_PCMF_32BIT = 7;
			SYNEVEL_AUDIO_CODEC_PCMF_32BIT_1CH = 6;
			SYNEVEL_AUDIO_CODEC_PCMF_16BIT_2CH = 5;
			SYNEVEL_AUDIO_CODEC_PCMF_16BIT_1CH = 4;
			SYNEVEL_AUDIO_CODEC_SPEEX_UWB = 3;
			SYNEVEL_AUDIO_CODEC_SPEEX_WB = 2;
			SYNEVEL_AUDIO_CODEC_SPEEX_NB_15K = 1;
			SYNEVEL_AUDIO_CODEC_SPEEX_NB_8K = 0;
			// These string assignments repeat the text of the field initializers. Because they run
			// afterwards, this is the copy that takes effect.
			SYNEVEL_LOGFILE = "SYNEVEL.log";
			SYNEVEL_LOGFILE_TEMP = "SYNEVELTemp.tmp";
			SYNEVEL_AUDIO_START = "StartAudio";
			SYNEVEL_AUDIO_STOP = "StopAudio";
			SYNEVEL_AUDIO_RECORD_START = "StartRecord";
			SYNEVEL_AUDIO_RECORD_STOP = "StopRecord";
			SYNEVEL_AUDIO_RECORD_TO = "RecordTo";
			SYNEVEL_AUDIO_MIC_ENERGY = "Mic_Energy";
			SYNEVEL_AUDIO_MIC_MUTE = "Mic_Mute";
			SYNEVEL_AUDIO_SPEAKER_MUTE = "Speaker_Mute";
			SYNEVEL_AUDIO_SPEAKER_ENERGY = "Speaker_Energy";
			SYNEVEL_AUDIO_BLOCK_SENDING = "Block_Sending";
			SYNEVEL_AUDIO_CODEC = "Codec";
			SYNEVEL_AUDIO_VU_INTERVAL = "VU_Interval";
			SYNEVEL_AUDIO_OUTPUT_GAIN = "OutputGain";
			SYNEVEL_AUDIO_JBUFFER_LENGTH = "JBuffer_Length";
			SYNEVEL_AUDIO_PACKET_MS = "PacketMs";
			SYNEVEL_AUDIO_CODEC_USE_DENOISER = "UseDenoiser";
			SYNEVEL_AUDIO_REPETITION_BUF_SIZE = "RepetitionBufferSize";
			SYNEVEL_AUDIO_DEBUG_FILE_OUT = "DebugFile";
			SYNEVEL_AUDIO_STREAM_CAPTURE_DEVICE = "RecordingDevice";
			SYNEVEL_AUDIO_STREAM_LOOPBACK = "RecordLoopback";
			SYNEVEL_AUDIO_USE_VAD = "VAD_Enabled";
			SYNEVEL_AUDIO_VAD_THRESHOLD = "VAD_VoiceActivationEnergy";
			SYNEVEL_AUDIO_SILENCE_ACTIVATION_MS = "VAD_SilenceActivationTimeMs";
			SYNEVEL_AUDIO_ECHO_SUPPRESSION_LVL = "EchoSuppressionLevel";
			SYNEVEL_AUDIO_ECHO_SUPPRESSION_SPEED_UP = "EchoSuppressionSpeedUp";
			SYNEVEL_AUDIO_ECHO_SUPPRESSION_SPEED_DOWN = "EchoSuppressionSpeedDown";
			SYNEVEL_AUDIO_ECHO_SUPPRESSION_DELAY = "EchoSuppressionDelay";
			SYNEVEL_AUDIO_LOW_PASS_FILTER = "LowPass";
			SYNEVEL_AUDIO_HIGH_PASS_FILTER = "HighPass";
			SYNEVEL_AUDIO_FILTER_WINDOW_SIZE = "FilterWindow";
			SYNEVEL_AUDIO_PORT = "Port";
			SYNEVEL_AUDIO_MULTICAST_TTL = "TTL";
			SYNEVEL_AUDIO_USE_QOS = "QoS";
			SYNEVEL_AUDIO_CONNECTION_TYPE = "ConnectionType";
			SYNEVEL_AUDIO_UNICAST_IP_LIST = "UnicastAddressList";
			SYNEVEL_AUDIO_PHONE_SYSTEM_OUT_MODE = "PhoneSystemMode";
			SYNEVEL_AUDIO_PHONE_SYSTEM_HANDSET_INPUT_GAIN = "PhoneHandsetInputGain";
			SYNEVEL_AUDIO_PHONE_SYSTEM_BASE_INPUT_GAIN = "PhoneBaseInputGain";
			SYNEVEL_AUDIO_PHONE_SYSTEM_HANDSET_OUTPUT_GAIN = "PhoneHandsetOutputGain";
			SYNEVEL_AUDIO_PHONE_SYSTEM_BASE_OUTPUT_GAIN = "PhoneBaseOutputGain";
			// REC_MIXED is set apart from the other recording types but still equals
			// SYNEVEL_AUDIO_REC_TYPE.MIXED (3).
			SYNEVEL_AUDIO_REC_MIXED = 3;
			// Screen keys. Several share text with audio keys, for example "ConnectionType" and
			// "TTL", so a key alone can't show which component it belongs to.
			SYNEVEL_SCREEN_QUALITYLOW = "QualityLow";
			SYNEVEL_SCREEN_QUALITYHIGH = "QualityHigh";
			SYNEVEL_SCREEN_QUALITYVIDEO = "QualityVideo";
			SYNEVEL_SCREEN_HIGHQUALITYDELAY = "HighQualityDelay";
			SYNEVEL_SCREEN_TTVM = "TimeToVideoMode";
			SYNEVEL_SCREEN_TTFFVM = "TimeToFallFromVideoMode";
			SYNEVEL_SCREEN_CAPTURE_DEVICE = "CaptureDevice";
			SYNEVEL_SCREEN_BITRATE = "BitRate";
			SYNEVEL_SCREEN_BITRATE_TOTAL = "BitRateTotal";
			SYNEVEL_SCREEN_MAX_FPS = "MaxFPS";
			SYNEVEL_SCREEN_BLOCKSIZE = "BlockSize";
			SYNEVEL_SCREEN_FULLUPDATE_ON_ERROR = "FullUpdateOnError";
			SYNEVEL_SCREEN_PACKETSIZE = "PacketSize";
			SYNEVEL_SCREEN_IS_SERVER = "IsServer";
			SYNEVEL_SCREEN_REMOTE_CONTROL = "RemoteControl";
			SYNEVEL_SCREEN_MULTICAST_LOOPBACK = "MulticastLoopback";
			SYNEVEL_SCREEN_CONNECTION_IP = "Ip";
			SYNEVEL_SCREEN_CONNECTION_TYPE = "ConnectionType";
			SYNEVEL_SCREEN_MULTICAST_TTL = "TTL";
			SYNEVEL_SCREEN_PARITY = "Parity";
			SYNEVEL_SCREEN_SENDER_IP = "Sender";
			SYNEVEL_SCREEN_AUTORESIZE = "AutoResize";
			SYNEVEL_SCREEN_INTERPOLATION_AUTORESIZE = "InterpolationAutoResize";
			SYNEVEL_SCREEN_DATA_RANDOMIZE_MODE = "DataRandomizeMode";
			SYNEVEL_SCREEN_CONNECTION_TYPE_MULTICAST = "MULTICAST";
			SYNEVEL_SCREEN_CONNECTION_TYPE_UNICAST = "UNICAST";
			SYNEVEL_SCREEN_THUMB_INTV = "ThumbInterval";
			SYNEVEL_SCREEN_THUMB_HEIGHT = "ThumbHeight";
			SYNEVEL_SCREEN_THUMB_WIDTH = "ThumbWidth";
			SYNEVEL_SCREEN_SNAPS_HEIGHT = "SnapsHeight";
			SYNEVEL_SCREEN_SNAPS_WIDTH = "SnapsWidth";
			SYNEVEL_SCREEN_SNAPS_WINDOW = "SnapsWindow";
			SYNEVEL_SCREEN_REMOTE_STRETCH_MODE = "StretchMode";
			SYNEVEL_SCREEN_REMOTE_WIDTH = "RemoteWidth";
			SYNEVEL_SCREEN_REMOTE_HEIGHT = "RemoteHeight";
			SYNEVEL_SCREEN_REMOTE_MODE = "RemoteMode";
			SYNEVEL_SCREEN_REMOTE_CTRL_ALT_DEL = "CtrlAltDel";
			SYNEVEL_SCREEN_TRANSFER_STRETCH_MODE = "TransferStretchMode";
			SYNEVEL_SCREEN_TRANSFER_WIDTH = "TransferWidth";
			SYNEVEL_SCREEN_TRANSFER_HEIGHT = "TransferHeight";
			SYNEVEL_SCREEN_TRANSFER_CURSOR = "ShowCursor";
			// Several workstation, program and document keys share the text "EXITTYPE", so only
			// the object that receives the key separates them.
			RROBJ_WKSCTRL_PROP_EXITMETHOD = "EXITMETHOD";
			RROBJ_WKSCTRL_PROP_EXITTYPE = "EXITTYPE";
			RROBJ_WKSCTRL_PROP_LOCKED = "LOCKED";
			RROBJ_WKSCTRL_PROP_LOCKMESSAGE = "LOCKMSG";
			RROBJ_WKSCTRL_PROP_LOCKIMAGE = "LOCKSCRIMG";
			RROBJ_WKSCTRL_PROP_KEYBOARDLOCKED = "KBDLOCKED";
			RROBJ_WKSCTRL_PROP_MOUSELOCKED = "MOUSELOCKED";
			RROBJ_WKSCTRL_PROP_EXPECT_KEY = "EXPECTKEY";
			RROBJ_WKSCTRL_PROP_EXPECT_KEY_COMMAND = "EXPKEYCOMM";
			RROBJ_WKSCTRL_PROP_HELP_KEY_COMM = "HELPKEY";
			RROBJ_WKSCTRL_PROP_HELP_FUNC_TYPE = "HELPTYPE";
			RROBJ_WKSCTRL_PROP_EXPECT_APP = "EXPECTAPP";
			RROBJ_WKSCTRL_PROP_GET_APP_LIST = "GETAPPLIST";
			RROBJ_WKSCTRL_PROP_APP_LIST = "APPLIST";
			RROBJ_WKSCTRL_PROP_APPHANDLE = "APPHANDLE";
			RROBJ_WKSCTRL_PROP_PROCESS_ID = "PROCESSID";
			RROBJ_WKSCTRL_PROP_APPCLOSE = "CLOSEAPP";
			RROBJ_WKSCTRL_PROP_APP_MAN_MODE = "APPMANMODE";
			RROBJ_WKSCTRL_PROP_ALLOW_APP_LIST = "ALLOWLIST";
			RROBJ_WKSCTRL_PROP_DENY_APP_LIST = "DENYLIST";
			// The trailing asterisk is part of the key text, so code that compares keys exactly
			// has to include it; DOCNAME* below is the same.
			RROBJ_PRGCTRL_PROP_PROGNAME = "PROGNAME*";
			RROBJ_PRGCTRL_PROP_ARGUMENTS = "ARGS";
			RROBJ_PRGCTRL_PROP_WORKDIR = "WORKDIR";
			RROBJ_PRGCTRL_PROP_PROGWINDOW = "PROGWINDOW";
			RROBJ_PRGCTRL_PROP_PROGSTATE = "PROGSTATE";
			RROBJ_PRGCTRL_PROP_EXITTYPE = "EXITTYPE";
			RROBJ_PRGCTRL_PROP_START_BEFORE_LOG = "BEFORELOGIN";
			RROBJ_PRGCTRL_PROP_INFO = "APPINFO";
			RROBJ_DOCCTRL_PROP_DOCNAME = "DOCNAME*";
			RROBJ_DOCCTRL_PROP_DOCWINDOW = "DOCWINDOW";
			RROBJ_DOCCTRL_PROP_DOCSTATE = "DOCSTATE";
			RROBJ_DOCCTRL_PROP_EXITTYPE = "EXITTYPE";
			RROBJ_WNDSTATE_NAME_RESTORED = "Rest";
			RROBJ_WNDSTATE_NAME_MINIMIZED = "Min";
			RROBJ_WNDSTATE_NAME_MAXIMIZED = "Max";
			RROBJ_WNDSTATE_NAME_VISIBLE = "Visible";
			RROBJ_WNDSTATE_NAME_HIDDEN = "Hidden";
			RROBJ_WNDSTATE_NAME_BRING_TO_TOP = "BrTop";
			RROBJ_DOCSTATE_NAME_CLOSED = "Closed";
			RROBJ_DOCSTATE_NAME_OPENED = "Opened";
			RROBJ_DOCSTATE_NAME_COPIED = "Copied";
			RROBJ_DOCSTATE_NAME_NOT_OPENED = "Not_Opened";
			RROBJ_DOCSTATE_NAME_COPY_AND_OPEN = "Copy_Open";
			RROBJ_DOCSTATE_NAME_STREAM = "Streamed";
			RROBJ_DOCSTATE_NAME_DO_NOT_CLOSE = "Dont_Close";
			RROBJ_DOCCOPY_SPEED_MIN = "Minimum";
			RROBJ_DOCCOPY_SPEED_NORM = "Normal";
			RROBJ_DOCCOPY_SPEED_MAX = "Maximum";
			RROBJ_DOCINSTANCE_NAME_ORIGINAL = "Original";
			RROBJ_DOCINSTANCE_NAME_COPY = "Copy";
			RROBJ_DOCINSTANCE_NAME_STREAM = "Stream";
			RROBJ_DOCEXITTYPE_NAME_NOSAVE = "NoSave";
			RROBJ_DOCEXITTYPE_NAME_ALLOWSAVE = "AllowSave";
			RROBJ_DOCEXITTYPE_NAME_DELETE = "Delete";
			RROBJ_PRGSTATE_NAME_STARTED = "Started";
			RROBJ_PRGSTATE_NAME_CLOSED = "Closed";
			RROBJ_PRGSTATE_NAME_APPEND = "Append";
			RROBJ_PRGEXITTYPE_NAME_NOSAVE = "NoSave";
			RROBJ_PRGEXITTYPE_NAME_ALLOWSAVE = "AllowSave";
			RROBJ_LOCKSTATE_NAME_LOCKED = "True";
			RROBJ_LOCKSTATE_NAME_UNLOCKED = "False";
			RROBJ_WKSEXITMETHOD_NAME_NOOPER = "NoOper";
			RROBJ_WKSEXITMETHOD_NAME_SHUTDOWN = "Shutdown";
			RROBJ_WKSEXITMETHOD_NAME_REBOOT = "Reboot";
			RROBJ_WKSEXITMETHOD_NAME_LOGOFF = "LogOff";
			RROBJ_WKSEXITMETHOD_NAME_SUSPEND = "Suspend";
			// A single-character separator; code that splits on it can use the char '|'.
			RROBJ_WKS_APP_HANDLE_SEPARATOR = "|";
			RROBJ_WKS_APP_MODE_DEFAULT = "0";
			RROBJ_WKS_APP_MODE_ALLOW = "1";
			RROBJ_WKS_APP_MODE_DENY = "2";
			RROBJ_WKSEXITTYPE_NAME_NOSAVE = "NoSave";
			RROBJ_WKSEXITTYPE_NAME_ALLOWSAVE = "AllowSave";
			RROBJ_WKSKBDMLOCKSTATE_NAME_LOCKED = "True";
			RROBJ_WKSKBDMLOCKSTATE_NAME_UNLOCKED = "False";
			SYNEVEL_FILEUTIL_PACKET_SIZE = "Packet_Size";
			SYNEVEL_FILEUTIL_DEFAULT_DIRECTORY = "Default_Dir";
			SYNEVEL_FILEUTIL_CONNECTION_TYPE = "ConnectionType";
			// Browser property names and their "0"/"1" values are plain strings, not numbers.
			SYNEVEL_BROWSER_PROP_GOTO_URL = "GOTOURL";
			SYNEVEL_BROWSER_PROP_CLOSE = "CLOSE";
			SYNEVEL_BROWSER_PROP_UPDATELIST = "UPDATELIST";
			SYNEVEL_BROWSER_PROP_SET_MODE = "SETBROWSINGMODE";
			SYNEVEL_BROWSER_PROP_BLOCK_POPUP = "SETBLOCKPOPUP";
			SYNEVEL_BROWSER_PROP_SHOW_TOOLBAR = "SETSHOWTOOLBAR";
			SYNEVEL_BROWSER_PROP_USER_ADDRESS = "USERADDR";
			SYNEVEL_BROWSER_PROP_SESSION_NAME = "SESNAME";
			SYNEVEL_BROWSER_PROP_BHOMODE = "BHOMODE";
			SYNEVEL_BROWSER_VALUE_CLOSE = "1";
			SYNEVEL_BROWSER_VALUE_MODE_STRICT = "0";
			SYNEVEL_BROWSER_VALUE_MODE_OPEN = "1";
			SYNEVEL_BROWSER_VALUE_BLOCK_POPUP = "1";
			SYNEVEL_BROWSER_VALUE_DONT_BLOCK_POPUP = "0";
			SYNEVEL_BROWSER_VALUE_SHOW_TBAR = "1";
			SYNEVEL_BROWSER_VALUE_DONT_SHOW_TBAR = "0";
			SYNEVEL_BROWSER_VALUE_BHO_ENABLED = "1";
			SYNEVEL_BROWSER_VALUE_BHO_DISABLED = "0";
			// Streamer address keys "SDP" and "SRV", set apart from the integer stream codes
			// above.
			SYNEVEL_STREAMER_PROP_SDP_ADDR = "SDP";
			SYNEVEL_STREAMER_PROP_SRV_ADDR = "SRV";
		}

		// Session AgentID pool for numeric IDs

		public static int SYNEVEL_GROUP_ALL;
		/// <summary>
		/// Only the static constructor sets this and SYNEVEL_GROUP_ALL, to 110 and 1.
		/// </summary>
		public static int SYNEVEL_GROUP_BROWSER;
	
		// Finder reset time
		public static uint SYNEVEL_FINDER_RESET_TIMEOUT;

		//License stuff ----------------------

		public static int RUBEN_GRP_ID_UNDEFINED;
		/// <summary>
		/// The group ids run 0 through 4, from UNDEFINED to ADMIN, and are set only in the static
		/// constructor. The fields are not readonly, so any code in the process can change them.
		/// </summary>
		public static int RUBEN_GRP_ID_ALL_MEMBERS;
		public static int RUBEN_GRP_ID_ALL_TUTORS;
		public static int RUBEN_GRP_ID_ALL_REJECTED;
		public static int RUBEN_GRP_ID_ADMIN;

		/// <summary>
		/// The explicit values let a member be cast to match the uint fields below:
		/// (uint)SYNEVEL_AUDIO_REC_TYPE.OWN equals SYNEVEL_AUDIO_REC_OWN (2). NONE=0 and PHONE=4
		/// have no matching uint field.
		/// </summary>
		public enum SYNEVEL_AUDIO_REC_TYPE {NONE=0, NET=1, OWN=2, MIXED=3, PHONE=4};
		/// <summary>
		/// The two target channels are 1 for program and 0 for student. They are uint rather than
		/// enum, so any number fits in them.
		/// </summary>
		public static uint SYNEVEL_AUDIO_RECORD_TO_PROGRAM_CH;
		public static uint SYNEVEL_AUDIO_RECORD_TO_STUDENT_CH;
		/// <summary>
		/// These three recording types have the same numbers as the enum members of the same names
		/// above.
		/// </summary>
		public static uint SYNEVEL_AUDIO_REC_OWN;
		public static uint SYNEVEL_AUDIO_REC_NET;
		public static uint SYNEVEL_AUDIO_REC_MIXED;
		// Enable/disable materail streaming according to activity type (e.g. chat)
		public static string SYNEVEL_AUDIO_START = "StartAudio";
		// Enable/disable materail streaming according to activity type (e.g. chat)
		public static string SYNEVEL_AUDIO_STOP = "StopAudio";
		// Start Record
		public static string SYNEVEL_AUDIO_RECORD_START = "StartRecord";
		// Stop Record
		public static string SYNEVEL_AUDIO_RECORD_STOP = "StopRecord";
		// Record To: Own/Network
		public static string SYNEVEL_AUDIO_RECORD_TO = "RecordTo";
		
		// Gains and mutes
		public static string SYNEVEL_AUDIO_MIC_ENERGY = "Mic_Energy";
		/// <summary>
		/// The mute, energy and blocking keys are distinct strings; matching a key against them is
		/// case-sensitive with ordinary string equality.
		/// </summary>
		public static string SYNEVEL_AUDIO_MIC_MUTE = "Mic_Mute";
		public static string SYNEVEL_AUDIO_SPEAKER_MUTE = "Speaker_Mute";
		public static string SYNEVEL_AUDIO_SPEAKER_ENERGY = "Speaker_Energy";
		public static string SYNEVEL_AUDIO_BLOCK_SENDING = "Block_Sending";
		/// <summary>
		/// "Codec" is the key. The numeric codec values are the uint fields further down.
		/// </summary>
		public static string SYNEVEL_AUDIO_CODEC = "Codec";
		public static string SYNEVEL_AUDIO_VU_INTERVAL = "VU_Interval";
		public static string SYNEVEL_AUDIO_OUTPUT_GAIN = "OutputGain";
		public static string SYNEVEL_AUDIO_JBUFFER_LENGTH = "JBuffer_Length";
		/// <summary>
		/// "PacketMs" is a packet length in milliseconds. At STUDY_AUDIO_SAMPLES_PER_SEC, a value
		/// of 10 covers 480 samples per channel.
		/// </summary>
		public static string SYNEVEL_AUDIO_PACKET_MS = "PacketMs";
		public static string SYNEVEL_AUDIO_CODEC_USE_DENOISER = "UseDenoiser";
		public static string SYNEVEL_AUDIO_REPETITION_BUF_SIZE = "RepetitionBufferSize";

		public static string SYNEVEL_AUDIO_DEBUG_FILE_OUT = "DebugFile";

		// Streaming device to record
		public static string SYNEVEL_AUDIO_STREAM_CAPTURE_DEVICE = "RecordingDevice";
		// Record network-only
		public static string SYNEVEL_AUDIO_STREAM_LOOPBACK = "RecordLoopback";

		/// <summary>
		/// All three voice-activity keys begin with "VAD_", which groups them by text.
		/// </summary>
		public static string SYNEVEL_AUDIO_USE_VAD = "VAD_Enabled";
		public static string SYNEVEL_AUDIO_VAD_THRESHOLD = "VAD_VoiceActivationEnergy";
		public static string SYNEVEL_AUDIO_SILENCE_ACTIVATION_MS = "VAD_SilenceActivationTimeMs";

		/// <summary>
		/// Echo suppression uses four separate keys, for level, rise speed, fall speed and delay.
		/// The last three carry the same "EchoSuppression" prefix as the first.
		/// </summary>
		public static string SYNEVEL_AUDIO_ECHO_SUPPRESSION_LVL = "EchoSuppressionLevel";
		public static string SYNEVEL_AUDIO_ECHO_SUPPRESSION_SPEED_UP = "EchoSuppressionSpeedUp";
		public static string SYNEVEL_AUDIO_ECHO_SUPPRESSION_SPEED_DOWN = "EchoSuppressionSpeedDown";
		public static string SYNEVEL_AUDIO_ECHO_SUPPRESSION_DELAY = "EchoSuppressionDelay";
		public static string SYNEVEL_AUDIO_LOW_PASS_FILTER = "LowPass";
		public static string SYNEVEL_AUDIO_HIGH_PASS_FILTER = "HighPass";
		public static string SYNEVEL_AUDIO_FILTER_WINDOW_SIZE = "FilterWindow";

		// Port for new audio engine
		public static string SYNEVEL_AUDIO_PORT = "Port";
		/// <summary>
		/// "TTL" is also the text of SYNEVEL_SCREEN_MULTICAST_TTL.
		/// </summary>
		public static string SYNEVEL_AUDIO_MULTICAST_TTL = "TTL";
		public static string SYNEVEL_AUDIO_USE_QOS = "QoS";
		/// <summary>
		/// "ConnectionType" is shared with SYNEVEL_SCREEN_CONNECTION_TYPE and
		/// SYNEVEL_FILEUTIL_CONNECTION_TYPE.
		/// </summary>
		public static string SYNEVEL_AUDIO_CONNECTION_TYPE = "ConnectionType";
		public static string SYNEVEL_AUDIO_UNICAST_IP_LIST = "UnicastAddressList";
		/// <summary>
		/// The phone mode key pairs with SYNEVEL_AUDIO_PHONE_SYSTEM_OUT_MODE_TYPE below. Its
		/// members are 0, 1 and 2.
		/// </summary>
		public static string SYNEVEL_AUDIO_PHONE_SYSTEM_OUT_MODE = "PhoneSystemMode";
		public static string SYNEVEL_AUDIO_PHONE_SYSTEM_HANDSET_INPUT_GAIN = "PhoneHandsetInputGain";
		public static string SYNEVEL_AUDIO_PHONE_SYSTEM_BASE_INPUT_GAIN = "PhoneBaseInputGain";
		public static string SYNEVEL_AUDIO_PHONE_SYSTEM_HANDSET_OUTPUT_GAIN = "PhoneHandsetOutputGain";
		public static string SYNEVEL_AUDIO_PHONE_SYSTEM_BASE_OUTPUT_GAIN = "PhoneBaseOutputGain";

		// Codec values
		public static uint SYNEVEL_AUDIO_CODEC_SPEEX_NB_8K;
		/// <summary>
		/// Declared in ascending order from SPEEX_NB_8K (0) to OPUS_2CH (9). A new codec would take
		/// 10 unless it is given another number in the constructor.
		/// </summary>
		public static uint SYNEVEL_AUDIO_CODEC_SPEEX_NB_15K;
		public static uint SYNEVEL_AUDIO_CODEC_SPEEX_WB;
		public static uint SYNEVEL_AUDIO_CODEC_SPEEX_UWB;
		public static uint SYNEVEL_AUDIO_CODEC_PCMF_16BIT_1CH;
		public static uint SYNEVEL_AUDIO_CODEC_PCMF_16BIT_2CH;
		public static uint SYNEVEL_AUDIO_CODEC_PCMF_32BIT_1CH;
		public static uint SYNEVEL_AUDIO_CODEC_PCMF_32BIT;
		public static uint SYNEVEL_AUDIO_CODEC_OPUS_1CH;
		public static uint SYNEVEL_AUDIO_CODEC_OPUS_2CH;
		/// <summary>
		/// DEFAULT is set to 0 and the rest follow from it, so WHISPER=1 and INTERVENE=2.
		/// </summary>
		public enum SYNEVEL_AUDIO_PHONE_SYSTEM_OUT_MODE_TYPE
		{
			DEFAULT=0,
			WHISPER,
			INTERVENE
		};

		/// <summary>
		/// An int, not a uint, unlike the audio codes above. It is set to 48000 only in the static
		/// constructor.
		/// </summary>
		public static int STUDY_AUDIO_SAMPLES_PER_SEC;


		// --------------------------
		// Screen Streaming variables
		// --------------------------

		// Screen Streaming output: quality and video
		public static string SYNEVEL_SCREEN_QUALITYLOW = "QualityLow";
		/// <summary>
		/// Three quality keys plus the delay and mode-switch timing keys. TTVM and TTFFVM stand for
		/// "TimeToVideoMode" and "TimeToFallFromVideoMode".
		/// </summary>
		public static string SYNEVEL_SCREEN_QUALITYHIGH = "QualityHigh";
		public static string SYNEVEL_SCREEN_QUALITYVIDEO = "QualityVideo";
		public static string SYNEVEL_SCREEN_HIGHQUALITYDELAY = "HighQualityDelay";
		public static string SYNEVEL_SCREEN_TTVM = "TimeToVideoMode";
		public static string SYNEVEL_SCREEN_TTFFVM = "TimeToFallFromVideoMode";
		public static string SYNEVEL_SCREEN_CAPTURE_DEVICE = "CaptureDevice";

		// Rate audio and Video
		public static string SYNEVEL_SCREEN_BITRATE = "BitRate";
		/// <summary>
		/// BitRate and BitRateTotal are different keys even though one is a prefix of the other, so
		/// code that matches keys must compare the whole string.
		/// </summary>
		public static string SYNEVEL_SCREEN_BITRATE_TOTAL = "BitRateTotal";
		public static string SYNEVEL_SCREEN_MAX_FPS = "MaxFPS";
		public static string SYNEVEL_SCREEN_BLOCKSIZE = "BlockSize";
		public static string SYNEVEL_SCREEN_FULLUPDATE_ON_ERROR="FullUpdateOnError";

		// For the network Output
		public static string SYNEVEL_SCREEN_PACKETSIZE = "PacketSize";
		/// <summary>
		/// Keys for network output; IsServer and RemoteControl sit with the transport keys.
		/// </summary>
		public static string SYNEVEL_SCREEN_IS_SERVER = "IsServer";
		public static string SYNEVEL_SCREEN_REMOTE_CONTROL = "RemoteControl";
		public static string SYNEVEL_SCREEN_MULTICAST_LOOPBACK = "MulticastLoopback";
		/// <summary>
		/// The key text is only "Ip", so it is short enough to clash with a similar key elsewhere
		/// if compared without regard to case.
		/// </summary>
		public static string SYNEVEL_SCREEN_CONNECTION_IP = "Ip";
		public static string SYNEVEL_SCREEN_CONNECTION_TYPE = "ConnectionType";
		public static string SYNEVEL_SCREEN_MULTICAST_TTL = "TTL";
		
		/// <summary>
		/// Parity, sender address and autoresize keys for the screen stream.
		/// </summary>
		public static string SYNEVEL_SCREEN_PARITY = "Parity";
		public static string SYNEVEL_SCREEN_SENDER_IP = "Sender";
		public static string SYNEVEL_SCREEN_AUTORESIZE = "AutoResize";

		// interpolate video on autoresize
		public static string SYNEVEL_SCREEN_INTERPOLATION_AUTORESIZE = "InterpolationAutoResize";

		// data randomizer mode
		public static string SYNEVEL_SCREEN_DATA_RANDOMIZE_MODE = "DataRandomizeMode";
		/// <summary>
		/// Connection-type values are upper case, while the keys above are mixed case. An exact
		/// comparison needs "MULTICAST" or "UNICAST" spelled as written here.
		/// </summary>
		public static string SYNEVEL_SCREEN_CONNECTION_TYPE_MULTICAST = "MULTICAST";
		public static string SYNEVEL_SCREEN_CONNECTION_TYPE_UNICAST = "UNICAST";

		// thumbnail interval
		public static string SYNEVEL_SCREEN_THUMB_INTV = "ThumbInterval";
		/// <summary>
		/// Thumbnail height and width are separate keys from the snapshot sizes below.
		/// </summary>
		public static string SYNEVEL_SCREEN_THUMB_HEIGHT = "ThumbHeight";
		public static string SYNEVEL_SCREEN_THUMB_WIDTH = "ThumbWidth";

		// snapshot size
		public static string SYNEVEL_SCREEN_SNAPS_HEIGHT = "SnapsHeight";
		/// <summary>
		/// Snapshot width and height, plus a separate window key.
		/// </summary>
		public static string SYNEVEL_SCREEN_SNAPS_WIDTH = "SnapsWidth";
		public static string SYNEVEL_SCREEN_SNAPS_WINDOW = "SnapsWindow";
		
		// Remote Control variablesettings
		public static string SYNEVEL_SCREEN_REMOTE_STRETCH_MODE = "StretchMode";
		/// <summary>
		/// Remote-control stretch mode, size and mode keys. StretchMode here differs from
		/// TransferStretchMode below.
		/// </summary>
		public static string SYNEVEL_SCREEN_REMOTE_WIDTH = "RemoteWidth";
		public static string SYNEVEL_SCREEN_REMOTE_HEIGHT = "RemoteHeight";
		public static string SYNEVEL_SCREEN_REMOTE_MODE = "RemoteMode";
		/// <summary>
		/// "CtrlAltDel" is a key name only; nothing here acts on it.
		/// </summary>
		public static string SYNEVEL_SCREEN_REMOTE_CTRL_ALT_DEL = "CtrlAltDel";
		// Remote Control Transfer settings
		public static string SYNEVEL_SCREEN_TRANSFER_STRETCH_MODE = "TransferStretchMode";
		/// <summary>
		/// Transfer settings repeat the remote ones with a "Transfer" prefix, except ShowCursor.
		/// </summary>
		public static string SYNEVEL_SCREEN_TRANSFER_WIDTH = "TransferWidth";
		public static string SYNEVEL_SCREEN_TRANSFER_HEIGHT = "TransferHeight";
		public static string SYNEVEL_SCREEN_TRANSFER_CURSOR = "ShowCursor";

		// --------------------------

		public enum SYNEVEL_SCREEN_REMOTE_MODES
		{
			/// <summary>
			/// Numbered from 0, so VIEW is the value of an unset field, COLLABORATE=1 and
			/// FULLCONTROL=2.
			/// </summary>
			VIEW, 
			COLLABORATE, 
			FULLCONTROL
		}
		// --------------------------


		// -----------------------------------
		// TEACH Client/Server common strings
		// -----------------------------------
		
		public static string SYNEVEL_LOGFILE = "SYNEVEL.log";
		/// <summary>
		/// File names without a directory, so they resolve against whatever path the caller
		/// combines them with.
		/// </summary>
		public static string SYNEVEL_LOGFILE_TEMP = "SYNEVELTemp.tmp";

		// -----------------------------------


		// ---------------------------
		// BASECONTROL-derived strings
		// ---------------------------

		// Render Item Object / Workstation control class property names
		public static string RROBJ_WKSCTRL_PROP_EXITMETHOD = "EXITMETHOD";
		/// <summary>
		/// The same "EXITTYPE" text is used by the program and document controls too.
		/// </summary>
		public static string RROBJ_WKSCTRL_PROP_EXITTYPE = "EXITTYPE";
		public static string RROBJ_WKSCTRL_PROP_LOCKED = "LOCKED";
		/// <summary>
		/// Lock message and lock image keys are short forms, "LOCKMSG" and "LOCKSCRIMG", and differ
		/// from their field names.
		/// </summary>
		public static string RROBJ_WKSCTRL_PROP_LOCKMESSAGE = "LOCKMSG";
		public static string RROBJ_WKSCTRL_PROP_LOCKIMAGE = "LOCKSCRIMG";
		public static string RROBJ_WKSCTRL_PROP_KEYBOARDLOCKED = "KBDLOCKED";
		public static string RROBJ_WKSCTRL_PROP_MOUSELOCKED = "MOUSELOCKED";
		/// <summary>
		/// Expected-key and help keys; EXPECT_KEY_COMMAND's text is shortened to "EXPKEYCOMM".
		/// </summary>
		public static string RROBJ_WKSCTRL_PROP_EXPECT_KEY = "EXPECTKEY";
		public static string RROBJ_WKSCTRL_PROP_EXPECT_KEY_COMMAND = "EXPKEYCOMM";
		public static string RROBJ_WKSCTRL_PROP_HELP_KEY_COMM = "HELPKEY";
		public static string RROBJ_WKSCTRL_PROP_HELP_FUNC_TYPE = "HELPTYPE";
		public static string RROBJ_WKSCTRL_PROP_EXPECT_APP = "EXPECTAPP";
		public static string RROBJ_WKSCTRL_PROP_GET_APP_LIST = "GETAPPLIST";
		public static string RROBJ_WKSCTRL_PROP_APP_LIST = "APPLIST";
		/// <summary>
		/// App handle, process id and close keys; the handle list text may use
		/// RROBJ_WKS_APP_HANDLE_SEPARATOR.
		/// </summary>
		public static string RROBJ_WKSCTRL_PROP_APPHANDLE = "APPHANDLE";
		public static string RROBJ_WKSCTRL_PROP_PROCESS_ID = "PROCESSID";
		public static string RROBJ_WKSCTRL_PROP_APPCLOSE = "CLOSEAPP";
		/// <summary>
		/// APPMANMODE pairs with the "0", "1" and "2" strings of RROBJ_WKS_APP_MODE_* below. The
		/// allow and deny list keys follow it.
		/// </summary>
		public static string RROBJ_WKSCTRL_PROP_APP_MAN_MODE = "APPMANMODE";
		public static string RROBJ_WKSCTRL_PROP_ALLOW_APP_LIST = "ALLOWLIST";
		public static string RROBJ_WKSCTRL_PROP_DENY_APP_LIST = "DENYLIST";

		// Program control class property names
		public static string RROBJ_PRGCTRL_PROP_PROGNAME = "PROGNAME*";
		/// <summary>
		/// Program-control keys other than PROGNAME carry no asterisk.
		/// </summary>
		public static string RROBJ_PRGCTRL_PROP_ARGUMENTS = "ARGS";
		public static string RROBJ_PRGCTRL_PROP_WORKDIR = "WORKDIR";
		public static string RROBJ_PRGCTRL_PROP_PROGWINDOW = "PROGWINDOW";
		public static string RROBJ_PRGCTRL_PROP_PROGSTATE = "PROGSTATE";
		public static string RROBJ_PRGCTRL_PROP_EXITTYPE = "EXITTYPE";
		/// <summary>
		/// The key text is "BEFORELOGIN", not the field's shorter START_BEFORE_LOG.
		/// </summary>
		public static string RROBJ_PRGCTRL_PROP_START_BEFORE_LOG = "BEFORELOGIN";
		public static string RROBJ_PRGCTRL_PROP_INFO = "APPINFO";

		// Document control class property names
		public static string RROBJ_DOCCTRL_PROP_DOCNAME = "DOCNAME*";
		/// <summary>
		/// Only DOCNAME carries the trailing asterisk; EXITTYPE is shared with the other controls.
		/// </summary>
		public static string RROBJ_DOCCTRL_PROP_DOCWINDOW = "DOCWINDOW";
		public static string RROBJ_DOCCTRL_PROP_DOCSTATE = "DOCSTATE";
		public static string RROBJ_DOCCTRL_PROP_EXITTYPE = "EXITTYPE";

		// Window state names
		public static string RROBJ_WNDSTATE_NAME_RESTORED = "Rest";
		/// <summary>
		/// Window-state names are short forms such as "Rest" and "BrTop", so they must be compared
		/// exactly as written.
		/// </summary>
		public static string RROBJ_WNDSTATE_NAME_MINIMIZED = "Min";
		public static string RROBJ_WNDSTATE_NAME_MAXIMIZED = "Max";
		public static string RROBJ_WNDSTATE_NAME_VISIBLE = "Visible";
		public static string RROBJ_WNDSTATE_NAME_HIDDEN = "Hidden";
		public static string RROBJ_WNDSTATE_NAME_BRING_TO_TOP = "BrTop";

		// Document state names
		public static string RROBJ_DOCSTATE_NAME_CLOSED = "Closed";
		/// <summary>
		/// Document states include "Closed", the same text as RROBJ_PRGSTATE_NAME_CLOSED.
		/// </summary>
		public static string RROBJ_DOCSTATE_NAME_OPENED = "Opened";
		public static string RROBJ_DOCSTATE_NAME_COPIED = "Copied";
		public static string RROBJ_DOCSTATE_NAME_NOT_OPENED = "Not_Opened";
		public static string RROBJ_DOCSTATE_NAME_COPY_AND_OPEN = "Copy_Open";
		public static string RROBJ_DOCSTATE_NAME_STREAM = "Streamed";
		public static string RROBJ_DOCSTATE_NAME_DO_NOT_CLOSE = "Dont_Close";

		// Document copy speeds names
		public static string RROBJ_DOCCOPY_SPEED_MIN = "Minimum";
		/// <summary>
		/// Copy speeds are names, not numbers.
		/// </summary>
		public static string RROBJ_DOCCOPY_SPEED_NORM = "Normal";
		public static string RROBJ_DOCCOPY_SPEED_MAX = "Maximum";

		// Document instance type names
		public static string RROBJ_DOCINSTANCE_NAME_ORIGINAL = "Original";
		/// <summary>
		/// Instance names "Original", "Copy" and "Stream"; the last differs from the document state
		/// "Streamed".
		/// </summary>
		public static string RROBJ_DOCINSTANCE_NAME_COPY = "Copy";
		public static string RROBJ_DOCINSTANCE_NAME_STREAM = "Stream";

		// Document exit types names
		public static string RROBJ_DOCEXITTYPE_NAME_NOSAVE = "NoSave";
		/// <summary>
		/// Document exit types add "Delete" to the NoSave/AllowSave pair used by programs and
		/// workstations.
		/// </summary>
		public static string RROBJ_DOCEXITTYPE_NAME_ALLOWSAVE = "AllowSave";
		public static string RROBJ_DOCEXITTYPE_NAME_DELETE = "Delete";

		// Program state names
		public static string RROBJ_PRGSTATE_NAME_STARTED = "Started";
		/// <summary>
		/// Program states; "Closed" matches the document state of the same name.
		/// </summary>
		public static string RROBJ_PRGSTATE_NAME_CLOSED = "Closed";
		public static string RROBJ_PRGSTATE_NAME_APPEND = "Append";

		// Program exit types names
		public static string RROBJ_PRGEXITTYPE_NAME_NOSAVE = "NoSave";
		/// <summary>
		/// Same text as the document and workstation NoSave/AllowSave values.
		/// </summary>
		public static string RROBJ_PRGEXITTYPE_NAME_ALLOWSAVE = "AllowSave";

		// Lock states names
		public static string RROBJ_LOCKSTATE_NAME_LOCKED = "True";
		/// <summary>
		/// "True" and "False" are what bool.ToString() produces, so bool.Parse reads these back
		/// into a bool.
		/// </summary>
		public static string RROBJ_LOCKSTATE_NAME_UNLOCKED = "False";
	
		// Exit methods names
		public static string RROBJ_WKSEXITMETHOD_NAME_NOOPER = "NoOper";
		/// <summary>
		/// Exit method names, with "NoOper" for no operation.
		/// </summary>
		public static string RROBJ_WKSEXITMETHOD_NAME_SHUTDOWN = "Shutdown";
		public static string RROBJ_WKSEXITMETHOD_NAME_REBOOT = "Reboot";
		public static string RROBJ_WKSEXITMETHOD_NAME_LOGOFF = "LogOff";
		public static string RROBJ_WKSEXITMETHOD_NAME_SUSPEND = "Suspend";

		public static string RROBJ_WKS_APP_HANDLE_SEPARATOR = "|";
		/// <summary>
		/// App management modes are strings "0", "1" and "2", so they compare as text, not as
		/// integers.
		/// </summary>
		public static string RROBJ_WKS_APP_MODE_DEFAULT = "0";
		public static string RROBJ_WKS_APP_MODE_ALLOW = "1";
		public static string RROBJ_WKS_APP_MODE_DENY = "2";

		// Exit types
		public static string RROBJ_WKSEXITTYPE_NAME_NOSAVE = "NoSave";
		/// <summary>
		/// Same text as the program and document exit types.
		/// </summary>
		public static string RROBJ_WKSEXITTYPE_NAME_ALLOWSAVE = "AllowSave";

		// Keyboard and mouse lock states names
		public static string RROBJ_WKSKBDMLOCKSTATE_NAME_LOCKED = "True";
		/// <summary>
		/// Same "True"/"False" text as RROBJ_LOCKSTATE_NAME_*, so bool.Parse also reads them back.
		/// </summary>
		public static string RROBJ_WKSKBDMLOCKSTATE_NAME_UNLOCKED = "False";

		// FILEUTIL Command/Request strings
		public static string SYNEVEL_FILEUTIL_PACKET_SIZE = "Packet_Size";
		/// <summary>
		/// "ConnectionType" here is the same text as the audio and screen key.
		/// </summary>
		public static string SYNEVEL_FILEUTIL_DEFAULT_DIRECTORY = "Default_Dir";
		public static string SYNEVEL_FILEUTIL_CONNECTION_TYPE = "ConnectionType";

		// BROWSER/BHO Command/Request strings
		public enum SYNEVEL_BROWSER_MODE
		{
			/// <summary>
			/// STRICT=0 and OPEN=1 match the strings SYNEVEL_BROWSER_VALUE_MODE_STRICT and _OPEN.
			/// For example ((int)SYNEVEL_BROWSER_MODE.OPEN).ToString() gives "1".
			/// </summary>
			STRICT, 
			OPEN
		}
		/// <summary>
		/// Browser command keys; SETBROWSINGMODE takes a mode value from below.
		/// </summary>
		public static string SYNEVEL_BROWSER_PROP_GOTO_URL = "GOTOURL";
		public static string SYNEVEL_BROWSER_PROP_CLOSE = "CLOSE";
		public static string SYNEVEL_BROWSER_PROP_UPDATELIST = "UPDATELIST";
		public static string SYNEVEL_BROWSER_PROP_SET_MODE = "SETBROWSINGMODE";
		public static string SYNEVEL_BROWSER_PROP_BLOCK_POPUP = "SETBLOCKPOPUP";
		public static string SYNEVEL_BROWSER_PROP_SHOW_TOOLBAR = "SETSHOWTOOLBAR";
		// to tell, which user is surfing
		public static string SYNEVEL_BROWSER_PROP_USER_ADDRESS = "USERADDR";
		// to tell the session name (for server-side logging)
		public static string SYNEVEL_BROWSER_PROP_SESSION_NAME = "SESNAME";
		// tell the browser that it is accessed through an activex in the student client, not through the IE bho
		public static string SYNEVEL_BROWSER_PROP_BHOMODE = "BHOMODE";

		// BROWSER/BHO Status/Action strings
		public static string SYNEVEL_BROWSER_VALUE_CLOSE = "1";
		/// <summary>
		/// Several values share "1" or "0", for example CLOSE, MODE_OPEN and BLOCK_POPUP. The
		/// property key they go with is what gives them their meaning.
		/// </summary>
		public static string SYNEVEL_BROWSER_VALUE_MODE_STRICT = "0";
		public static string SYNEVEL_BROWSER_VALUE_MODE_OPEN = "1";
		public static string SYNEVEL_BROWSER_VALUE_BLOCK_POPUP = "1";
		public static string SYNEVEL_BROWSER_VALUE_DONT_BLOCK_POPUP = "0";
		public static string SYNEVEL_BROWSER_VALUE_SHOW_TBAR = "1";
		public static string SYNEVEL_BROWSER_VALUE_DONT_SHOW_TBAR = "0";
		public static string SYNEVEL_BROWSER_VALUE_BHO_ENABLED = "1";
		public static string SYNEVEL_BROWSER_VALUE_BHO_DISABLED = "0";

		// STREAMER Command/Request strings
		public static int SYNEVEL_STREAM_COMMAND_CmdPlay = 0;
		/// <summary>
		/// Command codes run 0 through 13 with no gaps, in declaration order.
		/// </summary>
		public static int SYNEVEL_STREAM_COMMAND_CmdStop = 1;
		public static int SYNEVEL_STREAM_COMMAND_CmdStatus = 2;
		public static int SYNEVEL_STREAM_COMMAND_CmdList = 3;
		public static int SYNEVEL_STREAM_COMMAND_CmdSetNetwork = 4;
		public static int SYNEVEL_STREAM_COMMAND_CmdGetStreamSdp = 5;
		public static int SYNEVEL_STREAM_COMMAND_CmdGetDllVersion = 6;
		public static int SYNEVEL_STREAM_COMMAND_CmdRemoveFile = 7;
		public static int SYNEVEL_STREAM_COMMAND_CmdGetHostname = 8;
		public static int SYNEVEL_STREAM_COMMAND_CmdSetHostname = 9;
		public static int SYNEVEL_STREAM_COMMAND_CmdChangePwd = 10;
		public static int SYNEVEL_STREAM_COMMAND_CmdSetMulticastBase = 11;
		public static int SYNEVEL_STREAM_COMMAND_CmdGetMulticastBase = 12;
		public static int SYNEVEL_STREAM_COMMAND_CmdPauseCont = 13;

		/// <summary>
		/// Property codes run 0 through 21 with no gaps.
		/// </summary>
		public static int SYNEVEL_STREAM_PROPERTY_PropId = 0;
		public static int SYNEVEL_STREAM_PROPERTY_PropSource = 1;
		public static int SYNEVEL_STREAM_PROPERTY_PropFile = 2;
		public static int SYNEVEL_STREAM_PROPERTY_PropConfig = 3;
		public static int SYNEVEL_STREAM_PROPERTY_PropIp = 4;
		public static int SYNEVEL_STREAM_PROPERTY_PropNetmask = 5;
		public static int SYNEVEL_STREAM_PROPERTY_PropQuality = 6;
		public static int SYNEVEL_STREAM_PROPERTY_PropServerAddress = 7;
		public static int SYNEVEL_STREAM_PROPERTY_PropStreamFileNames = 8;
		public static int SYNEVEL_STREAM_PROPERTY_PropStreamStatusList = 9;
		public static int SYNEVEL_STREAM_PROPERTY_PropStreamSdpAddress = 10;
		public static int SYNEVEL_STREAM_PROPERTY_PropDllVersion = 11;
		public static int SYNEVEL_STREAM_PROPERTY_PropUsername = 12;
		public static int SYNEVEL_STREAM_PROPERTY_PropPassword = 13;
		public static int SYNEVEL_STREAM_PROPERTY_PropSize = 14;
		public static int SYNEVEL_STREAM_PROPERTY_PropDeinterlace = 15;
		public static int SYNEVEL_STREAM_PROPERTY_PropHostname = 16;
		public static int SYNEVEL_STREAM_PROPERTY_PropNewPassword = 17;
		public static int SYNEVEL_STREAM_PROPERTY_PropMulticastBase = 18;
		public static int SYNEVEL_STREAM_PROPERTY_PropDhcpHost = 19;
		public static int SYNEVEL_STREAM_PROPERTY_PropGateway = 20;
		public static int SYNEVEL_STREAM_PROPERTY_PropNorm = 21;

		// STREAMER Status/Action strings
		public static int SYNEVEL_STREAM_RETURN_VALUE_Ok = 0;
		/// <summary>
		/// 0 means success and every other code from 1 to 14 names a failure, so a check against
		/// SYNEVEL_STREAM_RETURN_VALUE_Ok separates the two.
		/// </summary>
		public static int SYNEVEL_STREAM_RETURN_VALUE_UnknownError = 1;
		public static int SYNEVEL_STREAM_RETURN_VALUE_RunInitFirst = 2;
		public static int SYNEVEL_STREAM_RETURN_VALUE_CommandUnknown = 3;
		public static int SYNEVEL_STREAM_RETURN_VALUE_InetError = 4;
		public static int SYNEVEL_STREAM_RETURN_VALUE_NullPointerError = 5;
		public static int SYNEVEL_STREAM_RETURN_VALUE_NoSuchProperty = 6;
		public static int SYNEVEL_STREAM_RETURN_VALUE_CannotSetThisProperty = 7;
		public static int SYNEVEL_STREAM_RETURN_VALUE_CannotGetThisProperty = 8;
		public static int SYNEVEL_STREAM_RETURN_VALUE_UsernameOrPasswordNotSetError = 9;
		public static int SYNEVEL_STREAM_RETURN_VALUE_LoginFailError = 10;
		public static int SYNEVEL_STREAM_RETURN_VALUE_SourceReserved = 11;
		public static int SYNEVEL_STREAM_RETURN_VALUE_FileExists = 12;
		public static int SYNEVEL_STREAM_RETURN_VALUE_FileDoesNotExist = 13;
		public static int SYNEVEL_STREAM_RETURN_VALUE_NoSuchStream = 14;

		// STREAMER Command/Request strings
		public static string SYNEVEL_STREAMER_PROP_SDP_ADDR = "SDP";
		/// <summary>
		/// Text keys for the streamer, kept apart from the integer command codes.
		/// </summary>
		public static string SYNEVEL_STREAMER_PROP_SRV_ADDR = "SRV";

		/// <summary>
		/// Returns "Software\\SyneNia" when that key exists under HKEY_LOCAL_MACHINE, and
		/// "Software\\PRIDELIO" otherwise. Registry key names ignore case, so the probed "SOFTWARE"
		/// and the returned "Software" name the same key.
		/// </summary>
		public static string GetBrandRegistryRoot()
		{
			
			// OpenSubKey opens read-only and returns null when the key is absent, which is the
			// only thing tested here.
			RegistryKey tmp = Registry.LocalMachine.OpenSubKey("SOFTWARE\\SyneNia");
			if (tmp == null)
			{
				// The fallback path is returned without checking that it exists.
				return "Software\\PRIDELIO";
			}
			else
			{
				// The key is only a presence check, so it is released before returning.
				tmp.Close();
				tmp.Dispose();
				return "Software\\SyneNia";
			}
		}
		
		/// <summary>
		/// Same pattern one level down: "Software\\SyneNia\\Assist" if present, else
		/// "Software\\PRIDELIO\\Study".
		/// </summary>
		public static string GetStudyRegistryRoot()
		{
			RegistryKey tmp = Registry.LocalMachine.OpenSubKey("SOFTWARE\\SyneNia\\Assist");
			if (tmp == null)
			{
				return "Software\\PRIDELIO\\Study";
			}
			else
			{
				tmp.Close();
				tmp.Dispose();
				return "Software\\SyneNia\\Assist";
			}
		}

        /// <summary>
        /// Unlike its siblings, finding the key is not enough. The SyneNia path is returned only
        /// when the InstalledProduct value is exactly "SVA"; every other case falls back to the
        /// PRIDELIO tutor path.
        /// </summary>
        public static string GetTutorRegistryRoot()
        {
            RegistryKey tmp = Registry.LocalMachine.OpenSubKey("SOFTWARE\\SyneNia\\Assist\\TeamLeader\\Settings");
			if (tmp == null)
			{
				return "Software\\PRIDELIO\\Study\\Tutor";
			}
			else
			{
                // The value is read before the key is closed; after Close it can no longer be
                // read.
                object installedProduct = tmp.GetValue("InstalledProduct");
				tmp.Close();
				tmp.Dispose();

				// If the value is stored as a number, 'as string' gives null, and string.Compare
				// places null before "SVA", so the fallback is taken. The comparison is
				// case-sensitive, so "sva" also falls back.
				if( installedProduct != null && string.Compare( installedProduct as string, "SVA" ) == 0 )
				{
					return "Software\\SyneNia\\Assist\\TeamLeader";
				}
				else
				{
					return "Software\\PRIDELIO\\Study\\Tutor";
				}
			}
        }

        /// <summary>
        /// Probes the Agent\\Settings key but returns its parent,
        /// "Software\\SyneNia\\Assist\\Agent".
        /// </summary>
        public static string GetStudentRegistryRoot()
        {
            RegistryKey tmp = Registry.LocalMachine.OpenSubKey("SOFTWARE\\SyneNia\\Assist\\Agent\\Settings");
			if (tmp == null)
			{
				return "Software\\PRIDELIO\\Study\\Student";
			}
			else
			{
				tmp.Close();
				tmp.Dispose();
				return "Software\\SyneNia\\Assist\\Agent";
			}
        }


        /// <summary>
        /// Same probe as GetStudentRegistryRoot, but the result has no "Software\\" prefix. For
        /// example "SyneNia\\Assist\\Agent" can be combined with a folder path rather than a
        /// registry root.
        /// </summary>
        public static string GetStudentAppRoot()
        {
            RegistryKey tmp = Registry.LocalMachine.OpenSubKey("SOFTWARE\\SyneNia\\Assist\\Agent\\Settings");
			if (tmp == null)
			{
				return "PRIDELIO\\Study\\Student";
			}
			else
			{
				tmp.Close();
				tmp.Dispose();
				return "SyneNia\\Assist\\Agent";
			}
        }

		/// <summary>
		/// The probed key name contains a space, "Shared Components", and the returned path keeps
		/// it.
		/// </summary>
		public static string GetSharedComponentsRegistryRoot()
		{
			RegistryKey tmp = Registry.LocalMachine.OpenSubKey("SOFTWARE\\SyneNia\\Assist\\Shared Components");
			if (tmp == null)
			{
				return "Software\\PRIDELIO\\Shared Components";
			}
			else
			{
				tmp.Close();
				tmp.Dispose();
				return "Software\\SyneNia\\Assist\\Shared Components";
			}
		}

		// Whiteboard
		public enum WhiteboardProperty
		{
			/// <summary>
			/// Numbered from 0, so User is the value of an unset field and Save is 8.
			/// </summary>
			User,
			Classroom,
			Session,
			Language,
			BlockSend,
			EnableGUI,
			FitImageToScreen,
			AutoPaste,
			Save
		}

		// Marker
		public enum MarkerProperty
		{
			/// <summary>
			/// A single member, Language, numbered 0, which is also the value of an unset field.
			/// </summary>
			Language
		}
	}
}

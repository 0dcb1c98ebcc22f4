// Stand-in for the streaming server's SDK (Streamer.dll), a device that cannot be had here.
// It holds only what EvbeVel uses: the stream property ids, the same names and numbers as
// EvbeVelDefs.SYNEVEL_STREAM_PROPERTY_*.
namespace Streamer
{
	/// <summary>
	/// Property ids of a stream or file table on the streaming server
	/// </summary>
	public enum Properties
	{
		PropId = 0,
		PropSource = 1,
		PropFile = 2,
		PropConfig = 3,
		PropIp = 4,
		PropNetmask = 5,
		PropQuality = 6,
		PropServerAddress = 7,
		PropStreamFileNames = 8,
		PropStreamStatusList = 9,
		PropStreamSdpAddress = 10,
		PropDllVersion = 11,
		PropUsername = 12,
		PropPassword = 13,
		PropSize = 14,
		PropDeinterlace = 15,
		PropHostname = 16,
		PropNewPassword = 17,
		PropMulticastBase = 18,
		PropDhcpHost = 19,
		PropGateway = 20,
		PropNorm = 21
	}
}

namespace EvbeVel
{
	/// <summary>
	/// The states of a connection, carried by ConnectionEventArgs
	/// </summary>
	public enum ConnectionStatus
	{
		Disconnected,
		Connected
	}
}

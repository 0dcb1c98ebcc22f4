using System;

namespace EvbeVel
{
	/// <summary>
	/// Summary description for ConnectionEventArgs.
	/// </summary>
	public class ConnectionEventArgs : EventArgs
	{
		/// <summary>
		/// ConnectionEventDelegate
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void ConnectionEventDelegate(object sender, ConnectionEventArgs e);

		/// <summary>
		/// The status is fixed at construction; there is no setter.
		/// </summary>
		private ConnectionStatus connectionStatus;
		
		/// <summary>
		/// ConnectionEventArgs
		/// </summary>
		/// <param name="status"></param>
		public ConnectionEventArgs(ConnectionStatus status)
		{
			connectionStatus = status;
		}

		/// <summary>
		/// ConnectionStatus
		/// </summary>
		public ConnectionStatus ConnectionStatus
		{
			get
			{
				return connectionStatus;
			}
		}
	}
}

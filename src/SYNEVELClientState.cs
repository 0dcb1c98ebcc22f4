namespace EvbeVel
{
	/// <summary>
	/// SYNEVELClientState is to manage states
	/// </summary>
	public class SYNEVELClientState
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SYNEVELClientState()
		{
		}
	}
}

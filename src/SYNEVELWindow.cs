using System;


namespace EvbeVel
{
	/// <summary>
	/// To store Windonw Container
	/// </summary>
	public class SYNEVELWindow : IDisposable
	{
		#region [ Member Variables ]
		/// <summary>
		/// Typed as Object so that any picture type can be stored; no type is enforced.
		/// </summary>
		private Object	m_cPicture;
		#endregion //Member Variables

		#region [ Object Creation ]
		/// <summary>
		/// Constructor of the SYNEVELWindow
		/// </summary>
		public SYNEVELWindow()
		{
		}

		/// <summary>
		/// Dispose
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);		
		}

		/// <summary>
		/// Dispose the virtual function
		/// </summary>
		/// <param name="bDisposing"></param>
		protected virtual void Dispose( bool bDisposing )
		{

			// Nothing is released here; Picture is not disposed along with the window.
			if ( !bDisposing )
			{
			}
			// run time will call destructor.
		}
		#endregion //Object Creation

		#region [ Properties ]
		/// <summary>
		/// Picture
		/// </summary>
		public Object Picture
		{
			get { return m_cPicture; }
			set { m_cPicture = value; }
		}
		#endregion //Properties
	}
}

using System;
using System.Collections;
using System.Collections.Generic;

namespace EvbeVel
{
	/// <summary>
	/// SYNEVELClientInfo is to manage the client info parameters.
	/// </summary>
	[Serializable]
	public class SYNEVELClientInfo : IDisposable
	{
		#region [ Member Variables ]
		/// <summary>
		/// UserName
		/// </summary>
		public string	m_strUserName;
		
		/// <summary>
		/// IPAddress
		/// </summary>
		public string	m_strIPAddress;

		/// <summary>
		/// ComputerName
		/// </summary>
		public string	m_strComputerName;

		/// <summary>
		/// MACAddress
		/// </summary>
		public string	m_strMACAddress;
		#endregion // Member Variables

		#region [ Object Creation ]
		/// <summary>
		/// Constructor of the SYNEVELClientInfo
		/// </summary>
		public SYNEVELClientInfo()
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
        /// CCMDispose
        /// </summary>
        /// <param name="bDisposing"></param>
        protected virtual void Dispose( bool bDisposing )
		{

			if ( !bDisposing )
			{
			}
			// run time will call destructor.
		}

		#endregion //Object Creation
	}

	/// <summary>
	/// SYNEVELClientAddress is to manage the client address parameters.
	/// </summary>
	[Serializable]
	public class SYNEVELClientAddress : IDisposable
	{
		#region [ Member Variables ]
		///<summary>
		///Domain
		///</summary>
		public string		m_cstrDomain;

		/// <summary>
		/// WsId
		/// </summary>
		public int			m_lWsId;
		
		/// <summary>
		/// Info
		/// </summary>
		[NonSerialized()]
		public SYNEVELClientInfo m_pInfo;
		#endregion //Member Variables

		#region [ Object Creation ]
		
		/// <summary>
		/// Constructor of the SYNEVELClientAddress
		/// </summary>
		/// <param name="a_lpcstrFrom"></param>
		public SYNEVELClientAddress(string a_lpcstrFrom)
		{
			// Expected text is "wsid:domain" with any trailing ';' removed, as ToString writes it.
			// For example "12:abc;" gives m_lWsId 12 and m_cstrDomain "abc".
			if ( a_lpcstrFrom != null)
			{
				string splitDelimTrim = ";";
				char[] delimCharTrim = splitDelimTrim.ToCharArray();
				a_lpcstrFrom = a_lpcstrFrom.TrimEnd(delimCharTrim);

				string splitDelim = ":";
				char[] delimChar = splitDelim.ToCharArray();

				IEnumerator myEnumerator = a_lpcstrFrom.Split(delimChar).GetEnumerator();
                if ( myEnumerator.MoveNext() )
				{
					// Convert.ToInt32 throws FormatException on non-numeric text, so a bad id
					// fails the constructor.
					m_lWsId = System.Convert.ToInt32(myEnumerator.Current);
				}
				if ( myEnumerator.MoveNext() )
				{
					// Without a ':' the domain stays null.
					m_cstrDomain = System.Convert.ToString(myEnumerator.Current);
				}
			}
		}

		/// <summary>
		/// Constructor of the SYNEVELClientAddress
		/// </summary>
		/// <param name="a_rrcSrcAddress"></param>
		public SYNEVELClientAddress( SYNEVELClientAddress a_rrcSrcAddress )
		{
			this.m_cstrDomain = a_rrcSrcAddress.m_cstrDomain;	
			this.m_lWsId = a_rrcSrcAddress.m_lWsId;
			// m_pInfo is shared by reference with the source, and it is not serialized.
			this.m_pInfo = a_rrcSrcAddress.m_pInfo;
		}
		
		/// <summary>
		/// Constructor of the SYNEVELClientAddress
		/// </summary>
		/// <param name="a_lpcstrDomain"></param>
		/// <param name="a_lWsId"></param>
		public SYNEVELClientAddress(string a_lpcstrDomain, int a_lWsId)
		{
			m_cstrDomain = a_lpcstrDomain;
			m_lWsId = a_lWsId;
		}

		/// <summary>
		/// Constructor of the SYNEVELClientAddress
		/// </summary>
		public SYNEVELClientAddress()
		{
			m_cstrDomain = "";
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
		/// CCMDispose
		/// </summary>
		/// <param name="bDisposing"></param>
		protected virtual void Dispose( bool bDisposing )
		{
			if ( bDisposing )
			{
				CCMDispose();
			}
			// run time will call destructor.
		}

		/// <summary>
		/// Releases the managed resources
		/// </summary>
		private void CCMDispose()
		{
		}
		#endregion //Object Creation

		#region [ Management ]
		
		/// <summary>
		/// Function to check whether the address contents are same or not
		/// </summary>
		/// <param name="a_Compare"></param>
		/// <returns></returns>
		public override bool Equals(object a_Compare)
		{
            // The exact-type check means a MySYNEVELClientAddress never equals a SYNEVELClientAddress,
            // even when it has the same id and domain.
            if (null != a_Compare && a_Compare.GetType().Equals(typeof(SYNEVELClientAddress)))
			{
				SYNEVELClientAddress sourceAddress = a_Compare as SYNEVELClientAddress;
				// GetHashCode is not overridden, so hash-based collections will not treat equal
				// addresses as the same key.
				if ( sourceAddress.m_lWsId == m_lWsId && String.Equals(sourceAddress.m_cstrDomain, m_cstrDomain))
				{
					return true;
				}
				return false;
			}
			return false;
		}
		#endregion //Management

		#region [ Properties ]
		/// <summary>
		/// ToString
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// This format matches what the string constructor parses, so text written here can be
			// read back.
			return String.Format("{0}:{1}", m_lWsId, m_cstrDomain);
		}

		#endregion //Properties	
	}

    [Serializable]
    public class MySYNEVELClientAddress : SYNEVELClientAddress
	{
        /// <summary>
        /// Extra flag carried on top of the copied address fields; it starts false.
        /// </summary>
        public bool m_bPhoneSystemEnabled = false;

        public MySYNEVELClientAddress(SYNEVELClientAddress addr)
			:
			base(addr)
        {
        }
	}
}

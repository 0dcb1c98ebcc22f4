using System;
using System.Collections;
using System.Drawing;

namespace EvbeVel
{
	/// <summary>
	/// SYNEVELApplicationInfo is to Manage applications info
	/// </summary>
	[Serializable]
	public class SYNEVELApplicationInfo : IDisposable
	{
		#region [ Member Variables ]
		/// <summary>
		/// Application name
		/// </summary>
		public string			m_strApplicationName;
		
		/// <summary>
		/// Window Text
		/// </summary>
		public string			m_strWindowText;
		
		/// <summary>
		/// Window Handle
		/// </summary>
		public string			m_strWindowHandle;

		/// <summary>
		/// Application Info name
		/// </summary>
		public string			m_strName;

		/// <summary>
		/// Process Id
		/// </summary>
		public int				m_iPID;
		#endregion //Member Variables

		#region [ Object Creation ]
		
		/// <summary>
		/// Constructor of the SYNEVELApplicationInfo
		/// </summary>
		/// <param name="a_strAppname"></param>
		/// <param name="a_strWindowText"></param>
		/// <param name="a_strHandle"></param>
		public SYNEVELApplicationInfo(string a_strAppname, string a_strWindowText, string a_strHandle)
		{
			m_strApplicationName = a_strAppname;
			m_strWindowText = a_strWindowText;
			m_strWindowHandle = a_strHandle;
		}

		/// <summary>
		/// Constructor of the SYNEVELApplicationInfo
		/// </summary>
		/// <param name="a_strSource"></param>
		public SYNEVELApplicationInfo(string a_strSource)
		{
			// If the markers are missing, the whole source becomes the application name and the
			// other fields stay null.
			m_strApplicationName = a_strSource;
			try
			{
				int			iAppMarker;
				string		strAfterText;
				// The source is expected as "text¤|¤app#|#handle&|&pid". The text is what comes
				// before ¤|¤, the app name lies between ¤|¤ and #|#, the handle between #|# and
				// &|&, and the pid follows.
				string		strAppMarker = "¤|¤";
				string		strHandleMarker = "#|#";
				string		strPidMarker = "&|&";
				strAfterText = null;
				iAppMarker = a_strSource.IndexOf(strAppMarker);
				int			iHandleMarker = a_strSource.IndexOf(strHandleMarker);
				int			iPidMarker = a_strSource.IndexOf(strPidMarker);
				// The &|& marker is not checked here; if it is missing, Substring throws and the
				// catch leaves the fields partly filled.
				if(iAppMarker != -1 && iHandleMarker != -1)
				{
					strAfterText = a_strSource.Substring(strAppMarker.Length + iAppMarker);
					int			iNameEnd = strAfterText.IndexOf(strHandleMarker);
					int			iRestLength = strAfterText.Length - iNameEnd;
					// Everything from #|# onward is removed, leaving only the app name.
					m_strApplicationName = strAfterText.Remove (iNameEnd, iRestLength);
					m_strWindowHandle = a_strSource.Substring(strHandleMarker.Length + iHandleMarker, iPidMarker - iHandleMarker - strHandleMarker.Length);
					m_strWindowText = a_strSource.Remove(iAppMarker, a_strSource.Length - iAppMarker);
					m_iPID = Convert.ToInt32 ( a_strSource.Substring ( strPidMarker.Length + iPidMarker ) );
					m_strName = a_strSource;
				}
			}
			catch(Exception)
			{
                // Parse failures are swallowed on purpose, so a half-built object can still be
                // returned.
                // If we perform a hide application, after hiding the application, we check 
                // whether the application is still present in the window handlers list. 
                // The window will be till the window handle is first obtained. So, the 
                // parsing might crash. We just want to return.
                

			}
		}

		/// <summary>
		/// Constructor of the SYNEVELApplicationInfo
		/// </summary>
		public SYNEVELApplicationInfo()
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
		#endregion // Object Creation

		#region [ Properties ]
		/// <summary>
		/// ToString
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return m_strName;
		}
		#endregion //Properties
	}

	/// <summary>
	/// SYNEVELApplicationInfoBag is to manage appInfo bag, list.
	/// </summary>
	public class SYNEVELApplicationInfoBag
	{
		#region [ Member Variables ]
		/// <summary>
		/// List of the appInfo
		/// </summary>
		public System.Collections.ArrayList		m_list;
		#endregion //Member Variables

		#region [ Object Creation ]
		/// <summary>
		/// Constructor
		/// </summary>
		public SYNEVELApplicationInfoBag()
		{
            this.CCMInit();
        }
		#endregion //Object Creation
		#region [ Appinfo Management ]

		/// <summary>
		/// Function to Add the app info to the Bag
		/// </summary>
		/// <param name="a_lpcstrFrom"></param>
		/// <returns></returns>
		public int CCMAdd(string a_lpcstrFrom)
		{
			SYNEVELApplicationInfo cAppInfo  = new SYNEVELApplicationInfo(a_lpcstrFrom);
			CCMAdd(cAppInfo);

			return 0;
		}

		/// <summary>
		/// Function to add the application info to the Bag, if the app alreay
		/// existing replaces it.
		/// </summary>
		/// <param name="a_cAppInfo"></param>
		/// <returns></returns>
		public int CCMAdd(SYNEVELApplicationInfo a_cAppInfo)
		{
			// Entries match on name, window text and handle together; a match replaces the entry
			// in place.
			int i = CCGetItemIndex(a_cAppInfo);
			if(i != -1)
			{
				m_list[i] = a_cAppInfo;
			}
			else
			{
				m_list.Add(a_cAppInfo);
			}
			return 0;
		}

		/// <summary>
		/// Function to remove the appInfo from the list
		/// </summary>
		/// <param name="a_lpcstrFrom"></param>
		/// <returns></returns>
		public int CCMRemove(string a_lpcstrFrom)
		{
            // The text is parsed just as in CCMAdd, so removal works only if the parse gives the
            // same three fields.
            SYNEVELApplicationInfo cAppInfo = new SYNEVELApplicationInfo(a_lpcstrFrom);
			CCMRemove(cAppInfo);
			return 0;
		}

		/// <summary>
		/// Function to remove the appInfo from the list
		/// </summary>
		/// <param name="a_cAppInfo"></param>
		/// <returns></returns>
		public int CCMRemove(SYNEVELApplicationInfo a_cAppInfo)
		{
			int i = CCGetItemIndex(a_cAppInfo);
			if(i == -1)
			{
				return -80;
			}
			m_list.RemoveAt(i);
			return 0;
		}

		/// <summary>
		/// Function to get the appInfo by the name
		/// </summary>
		/// <param name="a_lpcstrAppName"></param>
		/// <returns>SYNEVELApplicationInfo</returns>
		public SYNEVELApplicationInfo CCMGetItemByAppName(string a_lpcstrAppName)
		{
			IEnumerator myEnumerator = this.m_list.GetEnumerator();
			if(myEnumerator.MoveNext())
			{
				SYNEVELApplicationInfo	cAppInfo;
				for(;;)
				{
					cAppInfo = myEnumerator.Current as SYNEVELApplicationInfo;
					// The first match wins; an entry with a null name throws here.
					if(cAppInfo.m_strApplicationName.Equals(a_lpcstrAppName))
					{
						return cAppInfo;
					}
					if(!myEnumerator.MoveNext())
					{
						return null;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Function to get the appInfo by windowtext
		/// </summary>
		/// <param name="a_lpcstrWindowText"></param>
		/// <returns></returns>
		public SYNEVELApplicationInfo CCMGetItemByWindowText(string a_lpcstrWindowText)
		{
			System.Collections.IEnumerator myEnumerator = this.m_list.GetEnumerator();
			if(myEnumerator.MoveNext())
			{
				SYNEVELApplicationInfo	cAppInfo;
				for(;;)
				{
					cAppInfo = myEnumerator.Current as SYNEVELApplicationInfo;
					// The static String.Equals accepts nulls, so a null argument matches an entry
					// whose window text is null.
					if(String.Equals(cAppInfo.m_strWindowText, a_lpcstrWindowText))
					{
						return cAppInfo;
					}
					if(!myEnumerator.MoveNext())
					{
						return null;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Function to get the appInfo by windowhandle
		/// </summary>
		/// <param name="a_lpcstrWindowHandle"></param>
		/// <returns></returns>
		public SYNEVELApplicationInfo CCMGetItemByWindowHandle(string a_lpcstrWindowHandle)
		{
			System.Collections.IEnumerator myEnumerator = this.m_list.GetEnumerator();
			if(myEnumerator.MoveNext())
			{
				SYNEVELApplicationInfo	cAppInfo;
				for(;;)
				{
					cAppInfo = myEnumerator.Current as SYNEVELApplicationInfo;
					if(String.Equals(cAppInfo.m_strWindowHandle, a_lpcstrWindowHandle))
					{
						return cAppInfo;
					}
					if(!myEnumerator.MoveNext())
					{
						return null;
					}
				}
			}

			return null;
		}
		#endregion //Appinfo Management

		#region [ Private Functions ]

        /// <summary>
        /// Function to get the Index of the SYNEVELApplicationInfo
        /// </summary>
        /// <param name="a_cAppInfo"></param>
        /// <returns></returns>
		private int CCGetItemIndex(SYNEVELApplicationInfo a_cAppInfo)
		{
			IEnumerator myEnumerator = this.m_list.GetEnumerator();
			if(myEnumerator.MoveNext())
			{
				SYNEVELApplicationInfo	cAppInfo;
				for(;;)
				{
					cAppInfo = myEnumerator.Current as SYNEVELApplicationInfo;
					// The static String.Equals accepts nulls, so entries left half-built by a
					// failed parse in the string constructor compare without throwing.
					if(String.Equals(cAppInfo.m_strApplicationName, a_cAppInfo.m_strApplicationName) 
						&& String.Equals(cAppInfo.m_strWindowText, a_cAppInfo.m_strWindowText)
						&& String.Equals(cAppInfo.m_strWindowHandle, a_cAppInfo.m_strWindowHandle))
					{
						break;
					}
					if(!myEnumerator.MoveNext())
					{
						return -1;
					}
				}
				return m_list.IndexOf(cAppInfo);
			}

			return -1;
		}
        
        /// <summary>
        /// Function to initialize the SYNEVELApplicationInfoBag object
        /// </summary>
        /// <returns></returns>
		private int CCMInit()
		{
			m_list = new ArrayList();
			return 0;
		}

		#endregion // Private Functions
	}

    /// <summary>
    /// SYNEVELScreenData is to manage screenshot parameters 
    /// </summary>
    public class SYNEVELScreenData
	{
        /// <summary>
        /// Bitmap
        /// </summary>
        public Bitmap m_pBitmap;
		/// <summary>
		/// Data
		/// </summary>
		public System.ValueType m_Data;
		
		/// <summary>
		/// Data
		/// </summary>
		public int m_lDataLenght;
		
		/// <summary>
		/// Height
		/// </summary>
		public int m_Height;
		
		/// <summary>
		/// Width
		/// </summary>
		public int m_Width;

		/// <summary>
		/// PitsPerPixel
		/// </summary>
		public  int m_PitsPerPixel;

        /// <summary>
        /// Constructor
        /// </summary>
        public SYNEVELScreenData()
        {
        }
	}
}

using System;
using System.Collections.Generic;


namespace EvbeVel
{
	/// <summary>
	/// Provide some Properties for maintaining a synevelGroupData.
	/// </summary>
	public class SYNEVELGroupData : IDisposable
	{
		#region [ Member Variables ]
		private string			m_strAudioAddress;
		private string			m_strBrowserGroup;
		private SYNEVELPropertyBag	m_BrowserProperties;
		#endregion //Member Variables

		#region [ Object Creation ]
		/// <summary>
		/// Constructor of the SYNEVELGroupData
		/// </summary>
		public SYNEVELGroupData()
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
		/// A virtual function to free the resources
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

		#region [ Properties ]

		/// <summary>
		/// To manage AudioAddress
		/// </summary>
		public string AudioAddress
		{
			get { return m_strAudioAddress; }
			set { m_strAudioAddress = value; }
		}

		/// <summary>
		/// To manage BrowserGroup
		/// </summary>
		public string BrowserGroup
		{
			get { return m_strBrowserGroup; }
			set { m_strBrowserGroup = value;}

		}

		/// <summary>
		/// To manage BrowserProperties
		/// </summary>
		public SYNEVELPropertyBag BrowserProperties
		{
			get { return m_BrowserProperties; }
			set { m_BrowserProperties = value;}
		}

		#endregion //Properties

	}

	/// <summary>
	/// Provide some Properties for maintaining a m_sGroupID and synevelGroupData.
	/// </summary>
	public class SYNEVELGroup : IDisposable
	{
		#region [ Member Variables ]
		/// <summary>
		/// synevelGroupData
		/// </summary>
		public SYNEVELGroupData		m_synevelGroupData;

		/// <summary>
		/// GroupID
		/// </summary>
		public string			m_sGroupID;
		#endregion //Member Variables

		#region [ Object Creation ]
		/// <summary>
		/// Constructor of the SYNEVELGroup
		/// </summary>
		/// <param name="a_GroupId"></param>
		public SYNEVELGroup(int a_GroupId)
		{
			// An int id is stored as its decimal text, so SYNEVELGroup(7) and SYNEVELGroup("7") match each
			// other in the lookups.
			m_sGroupID = String.Format("{0}", a_GroupId);
			m_synevelGroupData = new SYNEVELGroupData();
		}

		/// <summary>
		/// Constructor of the SYNEVELGroup
		/// </summary>
		/// <param name="a_GroupId"></param>
		public SYNEVELGroup(string a_GroupId)
		{
			m_sGroupID = a_GroupId;
			m_synevelGroupData = new SYNEVELGroupData();
		}

		/// <summary>
		/// Constructor of the SYNEVELGroup
		/// </summary>
		public SYNEVELGroup()
		{
			m_sGroupID = "";
			m_synevelGroupData = new SYNEVELGroupData();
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
		/// Dispose function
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

		#region [ Properties ]
		/// <summary>
		/// ToString
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return m_sGroupID;
		}

		#endregion //Properties
	}

	/// <summary>
	/// Manages the Groups.
	/// </summary>
	public class SYNEVELGroupBag : IDisposable
	{
		#region [ Member Variables ]
		/// <summary>
		/// The group list.
		/// </summary>
		public System.Collections.ArrayList m_list;
		#endregion //Member Variables

		#region [ Object Creation ]
		/// <summary>
		/// Constructor of the SYNEVELGroupBag
		/// </summary>
		public SYNEVELGroupBag()
		{
		    m_list = new System.Collections.ArrayList();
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
        /// Dispose function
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

		#region [ Group Management ]

		/// <summary>
		/// A virtual function to Add a group to the m_list
		/// </summary>
		/// <param name="a_rrcGroup"></param>
		/// <returns></returns>
		public virtual int CCMAdd(SYNEVELGroup a_rrcGroup)
		{
			// Groups are matched by id only; adding a group whose id is already present removes
			// the old one and appends the new one at the end.
			int i = CCGetItemIndex(a_rrcGroup);
			if(i != -1)
			{
				m_list.RemoveAt(i);
			}
			m_list.Add(a_rrcGroup);
			
			return 0;
		}


		/// <summary>
		/// To get the GroupData for a particular GroupName
		/// </summary>
		/// <param name="a_sGroupID"></param>
		/// <param name="ar_synevelGroupData"></param>
		/// <returns></returns>
		public int CCMGetGroupData(string a_sGroupID, ref SYNEVELGroupData ar_synevelGroupData)
		{
			int i = -1;
			// A temporary group carrying only the id is built so that the same index lookup used
			// by CCMAdd can be reused.
			SYNEVELGroup Group = new SYNEVELGroup(a_sGroupID);
			i = CCGetItemIndex(Group);
			if(i != -1)
			{
				// The stored SYNEVELGroupData object itself is handed back, so changes the caller
				// makes apply to the group in the bag.
				ar_synevelGroupData = (m_list[i] as SYNEVELGroup).m_synevelGroupData;
				return 0;
			}

			return -80;
		}

		/// <summary>
		/// To get the GroupData of a BrowserGROUP
		/// </summary>
		/// <param name="a_strBrowserGroup"></param>
		/// <param name="ar_synevelGroupData"></param>
		/// <returns></returns>
		public int CCMGetBrowserGroupData(string a_strBrowserGroup, ref SYNEVELGroupData ar_synevelGroupData)
		{
			int i = -1;
			SYNEVELGroup Group = new SYNEVELGroup();
			// Here the match is on BrowserGroup, not on the id; the temporary group has an empty
			// id and only carries the browser group name.
			Group.m_synevelGroupData.BrowserGroup = a_strBrowserGroup;
			i = CCGetBrowserItemIndex(Group);
			if(i != -1)
			{
				ar_synevelGroupData = (m_list[i] as SYNEVELGroup).m_synevelGroupData;
				return 0;
			}

			return -80;
		}
		

		/// <summary>
		/// Function to get all the groups.
		/// </summary>
		/// <returns></returns>
		public SYNEVELGroupBag SYNEVELGetGroups()
		{
			SYNEVELGroup Group;
			System.Collections.IEnumerator myEnumerator = m_list.GetEnumerator();
			
			SYNEVELGroupBag GroupBag = new SYNEVELGroupBag();

			// The result is a new bag, but it holds the same SYNEVELGroup objects as this bag.
			while(myEnumerator.MoveNext())
			{
				Group = myEnumerator.Current as SYNEVELGroup;

				// Do not show the following groups to the client.
				// 1 - Streamer - Will be added separately depending on Streamer availablity
				// 2 - MessageManager 
				// 3 - Stream Receiver
				// 4 - Stream Sender
				if(      Group.m_sGroupID.Equals("1")
						|| Group.m_sGroupID.Equals("2")
						|| Group.m_sGroupID.Equals("3")
						|| Group.m_sGroupID.Equals("4"))
					continue;
				
				
				GroupBag.CCMAdd(Group);
			}
			return GroupBag;
		}

		#endregion //Group Management

		#region [ Private Functions ]

		/// <summary>
		/// To Get the index of the SYNEVELGroup
		/// </summary>
		/// <param name="a_rrcGroup"></param>
		/// <returns></returns>
		private int CCGetItemIndex(SYNEVELGroup a_rrcGroup)
		{
			// Linear search; the first group whose id equals the argument wins. An empty list
			// returns -1.
			System.Collections.IEnumerator myEnumerator = m_list.GetEnumerator();
			if(myEnumerator.MoveNext())
			{
				SYNEVELGroup	cGroup;
				for(;;)
				{
					cGroup = myEnumerator.Current as SYNEVELGroup;
					if(cGroup.m_sGroupID.Equals(a_rrcGroup.m_sGroupID))
					{
						break;
					}
					if(!myEnumerator.MoveNext())
					{
						return -1;
					}
				}
				// IndexOf uses reference equality on the element just found, so it returns that
				// element's own position.
				return m_list.IndexOf(cGroup);
			}

			return -1;
		}

		private int CCGetBrowserItemIndex(SYNEVELGroup a_rrcGroup)
		{
			System.Collections.IEnumerator myEnumerator = m_list.GetEnumerator();

			if (a_rrcGroup != null)
			{
				if(myEnumerator.MoveNext())
				{
					SYNEVELGroup	cGroup;
					for(;;)
					{
						cGroup = myEnumerator.Current as SYNEVELGroup;
						// Groups with no BrowserGroup set are skipped, so a null name in the probe
						// never matches.
						if(cGroup.m_synevelGroupData.BrowserGroup != null)
						if(cGroup.m_synevelGroupData.BrowserGroup.Equals(a_rrcGroup.m_synevelGroupData.BrowserGroup))
						{
							 break;
						}
						if(!myEnumerator.MoveNext())
						{
							return -1;
						}
					}
					return m_list.IndexOf(cGroup);
				}
			}
			return -1;
		}
		#endregion //Private Functions
	}

}

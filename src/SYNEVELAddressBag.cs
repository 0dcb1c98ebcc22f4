using System;
using System.Collections;
using System.Collections.Generic;

namespace EvbeVel
{
	/// <summary>
	/// SYNEVELAddressBag is Manages the ClientAddress List.
	/// </summary>
	public class SYNEVELAddressBag : IDisposable
	{
		#region [ Member Variables ]
		/// <summary>
		/// List of the Address
		/// </summary>
		public List<SYNEVELClientAddress>	m_list;
		/// <summary>
		/// List of the Groups
		/// </summary>
		public List<SYNEVELGroup>			m_GroupList;

		/// <summary>
		/// Count
		/// </summary>
		protected int 					m_Count;
		#endregion //Member Variables

		#region [ Object Creation ]
		/// <summary>
		/// Constructor of the SYNEVELAddressBag
		/// </summary>
		public SYNEVELAddressBag()
		{
			// CCMInit must run before any add, because it creates both lists. The copy constructor
			// depends on this ordering.
			m_Count = 0;
            this.CCMInit();
        }
        
		/// <summary>
		/// Conctructor of the SYNEVELAddressBag
		/// Copies form the Source bag
		/// </summary>
		/// <param name="a_rrcSrcAddress"></param>
		public SYNEVELAddressBag( SYNEVELAddressBag a_rrcSrcAddress )
		{
			m_Count = 0;
            this.CCMInit();
            // Each source address goes through CCMAdd, so addresses are copied and duplicates are
            // merged instead of being shared.
            this.CCMAdd(a_rrcSrcAddress);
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
        /// Dispose the SYNEVELAddressBag
        /// </summary>
        /// <param name="bDisposing"></param>
        protected virtual void Dispose(bool bDisposing)
		{
            if (bDisposing)
			{
                this.CCMRelease();
			}
			// run time will call destructor.
		}
		#endregion //Object Creation

		#region [ SYNEVELAddressBag Management ]
		/// <summary>
		/// Function to clear the List , releasing the resources
		/// </summary>
        private void CCMRelease()
		{
			// Only the address list is emptied; m_GroupList keeps its groups.
			this.m_list.Clear();
			this.m_Count = 0;
		}

		/// <summary>
		/// A virtual function to add a group to the m_GroupList
		/// </summary>
		/// <param name="a_rrcGroup"></param>
		/// <returns></returns>
		public virtual int CCMAdd(SYNEVELGroup a_rrcGroup)
		{
			// Unlike address adds, groups are appended without any duplicate check.
			m_GroupList.Add(a_rrcGroup);
			
			return 0;
		}
        
		/// <summary>
		/// Function to add an address to the address list
		/// </summary>
		/// <param name="a_lpcstrFrom"></param>
		/// <returns></returns>
		public virtual int CCMAdd(string a_lpcstrFrom)
		{
			SYNEVELClientAddress cAddress = new SYNEVELClientAddress(a_lpcstrFrom);
			this.CCMAdd(cAddress);

			return 0;
		}

		/// <summary>
		/// Add an address
		/// </summary>
		/// <param name="a_lpcstrDomain"></param>
		/// <param name="a_lWsId"></param>
		/// <returns></returns>
		public virtual int CCMAdd(string a_lpcstrDomain, int a_lWsId)
		{
			SYNEVELClientAddress add = new SYNEVELClientAddress(a_lpcstrDomain, a_lWsId);
			
			this.CCMAdd(add);
			return 0;
		}
 
		/// <summary>
		/// CCMAdd
		/// </summary>
		/// <param name="a_rrcSrcAddressBag"></param>
		/// <returns></returns>
		public virtual int CCMAdd(SYNEVELAddressBag a_rrcSrcAddressBag)
		{
			if ( a_rrcSrcAddressBag == null )
			{
				// -41 is returned for a null source bag.
				return -41;
			}
			int i = 0, rc;
			int l_Count = a_rrcSrcAddressBag.m_list.Count;
			for(i = 0; i < l_Count; i++)
			{

				// The loop stops at the first non-zero return; entries already added stay in the
				// bag.
				rc = this.CCMAdd(a_rrcSrcAddressBag.m_list[i]);
				if(0 != rc)
				{
					return rc;
				}
			}
			return 0;
		}
		
		/// <summary>
		/// Checks whether the address already is presnet in the list if so replaces
		/// else simply add it in the List.
		/// </summary>
		/// <param name="a_rrcSrcAddress"></param>
		/// <returns></returns>
		public virtual int CCMAdd(SYNEVELClientAddress a_rrcSrcAddress)
		{
			// A copy is stored, so the bag never shares the caller's address object. A match on
			// domain and id replaces the entry in place, keeping its position.
			SYNEVELClientAddress cAddress = new SYNEVELClientAddress(a_rrcSrcAddress);
			int i = CCGetItemIndex(cAddress);
			if(i != -1)
			{
				m_list[i] = cAddress;
			}
			else
			{
				m_list.Add(cAddress);
			}
			return 0;
		}

		/// <summary>
		/// CCMAddGroup
		/// </summary>
		/// <param name="a_lpcstrGroupId"></param>
		/// <returns></returns>
		public virtual int CCMAddGroup(string a_lpcstrGroupId)
		{
			SYNEVELGroup cGroup = new SYNEVELGroup(a_lpcstrGroupId);
			this.CCMAdd(cGroup);
			
			return 0;
		}

		/// <summary>
		/// CCMRemove
		/// </summary>
		/// <param name="a_lpcstrDomain"></param>
		/// <param name="a_lWsId"></param>
		/// <returns></returns>
		public virtual int CCMRemove(string a_lpcstrDomain, int a_lWsId)
		{
			SYNEVELClientAddress add = new SYNEVELClientAddress(a_lpcstrDomain, a_lWsId);

            this.CCMRemove(add);
			return 0;
		}
				
		/// <summary>
		/// Function to remove the Address from the Address List.
		/// </summary>
		/// <param name="a_rrcSrcAddress"></param>
		/// <returns></returns>
		public virtual int CCMRemove(SYNEVELClientAddress a_rrcSrcAddress)
		{
			int i = -1;
			// Lookup is by domain and id, so any instance with those two values removes the stored
			// entry. -80 means not found.
			i = CCGetItemIndex(a_rrcSrcAddress);
			if(i == -1)
			{
				return -80;
			}
			m_list.RemoveAt(i);
			return 0;
		}

		/// <summary>
		/// CCMClear
		/// </summary>
		/// <returns></returns>
		public virtual int CCMClear()
		{
			m_list.Clear();
			return 0;
		}
		/// <summary>
		/// CCMToString
		/// </summary>
		/// <returns></returns>
		public virtual string CCMToString()
		{
			string strString = "";
			CCMToString(ref strString);
			return strString;
		}
        
		/// <summary>
		/// This function is to Get the Address List as a String
		/// </summary>
		/// <param name="ar_rcstrString"></param>
		/// <returns></returns>
		public virtual int CCMToString(ref string ar_rcstrString)
		{
			// The text is appended to whatever is already in the ref string. Entries are separated
			// by ';' with no trailing separator, for example "1:a;2:b".
			IEnumerator myEnumerator = this.m_list.GetEnumerator();
			if(myEnumerator.MoveNext())
			{
				SYNEVELClientAddress cAddress = myEnumerator.Current as SYNEVELClientAddress;
				ar_rcstrString = String.Format("{0}{1}:{2}", ar_rcstrString, cAddress.m_lWsId, cAddress.m_cstrDomain);
			}
			if(myEnumerator.MoveNext())
			{
				do
				{
					ar_rcstrString = String.Format("{0};", ar_rcstrString);
					SYNEVELClientAddress cAddress = myEnumerator.Current as SYNEVELClientAddress;
					ar_rcstrString = String.Format("{0}{1}:{2}", ar_rcstrString, cAddress.m_lWsId, cAddress.m_cstrDomain);
				}while(myEnumerator.MoveNext());
			}
			return 0;
		}

		/// <summary>
		/// This function is to Get the Group List as a String
		/// </summary>
		/// <param name="ar_rcstrString"></param>
		/// <returns></returns>
		public virtual int CCMToStringGrp(ref string ar_rcstrString)
		{
			// Group ids are joined with ';' and appended to the incoming string, for example
			// "5;6".
			IEnumerator myEnumerator = this.m_GroupList.GetEnumerator();
			if(myEnumerator.MoveNext())
			{
				SYNEVELGroup cGroup = myEnumerator.Current as SYNEVELGroup;
				ar_rcstrString = String.Format("{0}{1}", ar_rcstrString, cGroup.m_sGroupID);
			}
			if(myEnumerator.MoveNext())
			{
				do
				{
					SYNEVELGroup cGroup = myEnumerator.Current as SYNEVELGroup;
					ar_rcstrString = String.Format("{0};{1}", ar_rcstrString, cGroup.m_sGroupID);
				}while(myEnumerator.MoveNext());
			}
			return 0;
		}
		#endregion //SYNEVELAddressBag Management

		#region [ Private and Protected Functions ]
		
		/// <summary>
		/// CCMInit
		/// </summary>
		/// <returns></returns>
		protected virtual int CCMInit()
		{
			this.m_list = new List<SYNEVELClientAddress>();
			this.m_GroupList = new List<SYNEVELGroup>();
			return 0;
		}
        
		/// <summary>
		/// Function to get the Index of the Particular Address
		/// </summary>
		/// <param name="a_cmClientAddress"></param>
		/// <returns></returns>
		protected virtual int CCGetItemIndex(SYNEVELClientAddress a_cmClientAddress)
		{
			IEnumerator myEnumerator = this.m_list.GetEnumerator();
			if(myEnumerator.MoveNext())
			{
				SYNEVELClientAddress cAddress;
				for(;;)
				{
					cAddress = myEnumerator.Current as SYNEVELClientAddress;
					// The static String.Equals accepts nulls, so an entry with a null domain is
					// compared without throwing.
					if(String.Equals(cAddress.m_cstrDomain, a_cmClientAddress.m_cstrDomain) && (cAddress.m_lWsId == a_cmClientAddress.m_lWsId))
					{
						break;
					}
					if(!myEnumerator.MoveNext())
					{
						return -1;
					}
				}
				return m_list.IndexOf(cAddress);
			}

			return -1;
		}
        
		/// <summary>
		/// Function to get the Index of the Particular Group
		/// </summary>
		/// <param name="a_lpcstrGroup"></param>
		/// <returns></returns>
		protected virtual int CCGetIGroupIndex(string a_lpcstrGroup)
		{
			IEnumerator myEnumerator = this.m_GroupList.GetEnumerator();
			if(myEnumerator.MoveNext())
			{
				SYNEVELGroup cGroup;
				for(;;)
				{
					cGroup = (myEnumerator.Current as SYNEVELGroup);
					// String == compares values, so the match is on id text, not on object
					// identity.
					if(cGroup.m_sGroupID == a_lpcstrGroup)
					{
						break;
					}
					if(!myEnumerator.MoveNext())
					{
						return -1;
					}
				}
				return m_GroupList.IndexOf(cGroup);
			}

			return -1;
		}

		#endregion //Private and Protected Functions
	}
}

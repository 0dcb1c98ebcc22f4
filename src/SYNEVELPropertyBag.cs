using System;
using System.Collections.Generic;
using Streamer;


namespace EvbeVel
{

	/// <summary>
	/// To manage SYNEVELProperty list as a SYNEVELProperty Object
	/// </summary>
	public partial class SYNEVELPropertyBag : IDisposable
	{

		#region [ Member Variables ]

		/// <summary>
		/// Holds at most one entry per property name; CCMAdd replaces any entry that has the same
		/// name.
		/// </summary>
		private List<SYNEVELProperty>	_List = null;

		#endregion //Member Variables

		#region [ Object Creation and Deletion ]

		/// <summary>
		/// Constructor of the SYNEVELPropertyBag
		/// </summary>
		public SYNEVELPropertyBag()
		{
			_List = new List<SYNEVELProperty>();
		}

		/// <summary>
		/// Creates a copy of the property bag
		/// </summary>
		/// <param name="a_rrcSrcPropertyBag"></param>
		public SYNEVELPropertyBag(SYNEVELPropertyBag a_rrcSrcPropertyBag)
		{
			_List = new List<SYNEVELProperty>();
			// Shallow copy: the new bag holds the same SYNEVELProperty objects as the source, so
			// changes to a shared property show in both bags.
			_List.AddRange(a_rrcSrcPropertyBag._List);
		}

		/// <summary>
		/// Dispose
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize( this );
		}

        /// <summary>
        /// Dispose function
        /// </summary>
        /// <param name="bDisposing"></param>
        protected virtual void Dispose( bool bDisposing )
		{
			if( bDisposing )
			{
				CCMClear();
			}
			// run time will call destructor.
		}

		#endregion //Object Creation and Deletion

		#region [ SYNEVELPropertyBag Management ]

		/// <summary>
		/// To clear
		/// </summary>
		private void CCMClear()
		{
			// A fresh list is assigned rather than clearing the old one, so any caller still
			// holding the list from GetInnerList keeps its entries.
			_List = new List<SYNEVELProperty>();
			_List.Clear();
		}

		/// <summary>
		/// To add the SYNEVELProperty to the property bag
		/// </summary>
		/// <param name="a_PropertyName"></param>
		/// <param name="a_Value"></param>
		/// <returns></returns>
		public int CCMAdd(string a_PropertyName, SYNEVELPropertyValue a_Value)
		{
			SYNEVELProperty cSYNEVELProperty = new SYNEVELProperty(a_PropertyName, a_Value);
			this.CCMAdd(cSYNEVELProperty);
			
			return 0;
		}

		/// <summary>
		/// CCMAdd
		/// </summary>
		/// <param name="a_rrcProperty"></param>
		/// <returns></returns>
		public int CCMAdd(SYNEVELProperty a_rrcProperty)
		{
			// Looking up the name first keeps names unique; the replacement goes to the end of the
			// list, so order follows the most recent add.
			SYNEVELProperty pPrevProperty = this.CCGetItemByName(a_rrcProperty.m_Name);
			if (pPrevProperty != null)
			{
				this.CCMRemove(pPrevProperty.m_Name);
			}
			// A new SYNEVELProperty is stored rather than the caller's instance, so later changes to
			// the argument object do not reach the bag.
			SYNEVELProperty cmProp = new SYNEVELProperty(a_rrcProperty.m_Name, a_rrcProperty.m_Value);
			this._List.Add(cmProp);
			return 0;
		}

		/// <summary>
		/// To remove the SYNEVELProperty
		/// </summary>
		/// <param name="a_PropertyName"></param>
		/// <returns></returns>
		public int CCMRemove(string a_PropertyName)
		{
			SYNEVELProperty Prop = this.CCGetItemByName(a_PropertyName);
			if (Prop != null)
			{
				this._List.Remove(Prop);
			}
			return 0;
		}

		/// <summary>
		/// CCMRemove
		/// </summary>
		/// <param name="a_rrcProperty"></param>
		/// <returns></returns>
		public int CCMRemove(SYNEVELProperty a_rrcProperty)
		{
			return this.CCMRemove(a_rrcProperty.m_Name);
		}

		/// <summary>
		/// To get the SYNEVELProperty
		/// </summary>
		/// <param name="a_PropertyName"></param>
		/// <param name="a_rrcProperty"></param>
		/// <returns></returns>
		public int CCMGetProperty(string a_PropertyName, ref SYNEVELProperty a_rrcProperty)
		{
			SYNEVELProperty Prop = this.CCGetItemByName(a_PropertyName);
			if (Prop == null)
			{
				// -80 means not found; the ref argument is then left unchanged, so callers must
				// check the return code before using it.
				return -80;
			}
			else
			{
				a_rrcProperty = Prop;
			}

			return 0;
		}

		/// <summary>
		/// To get the inner List.
		/// </summary>
		/// <returns></returns>
		public List<SYNEVELProperty> GetInnerList()
		{
			// Returns the live list, not a copy; adding to it directly skips the name-uniqueness
			// rule that CCMAdd keeps.
			return _List;
		}

		#endregion //SYNEVELPropertyBag Management

		#region [ Private Functions ]

		/// <summary>
		/// To get the SYNEVELProperty with the given name, or null
		/// </summary>
		/// <param name="a_PropertyName"></param>
		/// <returns></returns>
		private SYNEVELProperty CCGetItemByName(string a_PropertyName)
		{
			foreach (SYNEVELProperty Prop in this._List)
			{
				if (String.Equals(Prop.m_Name, a_PropertyName))
				{
					return Prop;
				}
			}
			return null;
		}

		#endregion //Private Functions

	}

}

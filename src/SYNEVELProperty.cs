namespace EvbeVel
{
	/// <summary>
	/// The value a SYNEVELProperty carries
	/// </summary>
	public class SYNEVELPropertyValue
	{
		#region [ Member Variables ]
		/// <summary>
		/// Value
		/// </summary>
		public object	m_Value;
		#endregion //Member Variables

		#region [ Object Creation ]
		/// <summary>
		/// Constructor of the SYNEVELPropertyValue
		/// </summary>
		/// <param name="a_Value"></param>
		public SYNEVELPropertyValue(object a_Value)
		{
			m_Value = a_Value;
		}
		#endregion //Object Creation
	}

	/// <summary>
	/// A named property, as kept in a SYNEVELPropertyBag
	/// </summary>
	public class SYNEVELProperty
	{
		#region [ Member Variables ]
		/// <summary>
		/// Name
		/// </summary>
		public string				m_Name;

		/// <summary>
		/// Value
		/// </summary>
		public SYNEVELPropertyValue	m_Value;
		#endregion //Member Variables

		#region [ Object Creation ]
		/// <summary>
		/// Constructor of the SYNEVELProperty
		/// </summary>
		/// <param name="a_PropertyName"></param>
		/// <param name="a_Value"></param>
		public SYNEVELProperty(string a_PropertyName, SYNEVELPropertyValue a_Value)
		{
			m_Name = a_PropertyName;
			m_Value = a_Value;
		}
		#endregion //Object Creation
	}
}

using System;
using System.Collections;
using System.Collections.Generic;

namespace EvbeVel
{
	/// <summary>
	/// Summary description for StreamerServer.
	/// </summary>
	[Serializable]
	public class StreamerServer
	{
		
		/// <summary>
		/// Server
		/// </summary>
		public System.Collections.Hashtable Server;
		
		/// <summary>
		/// Streams
		/// </summary>
		public System.Collections.Hashtable[] Streams;
		
		/// <summary>
		/// Files
		/// </summary>
		public System.Collections.Hashtable[] Files;
		
		/// <summary>
		/// Sources
		/// </summary>
		public string[] Sources;

		/// <summary>
		/// GetStream by property
		/// </summary>
		/// <param name="a_Type"></param>
		/// <param name="a_Value"></param>
		/// <returns></returns>
		public System.Collections.Hashtable GetStreamByProperty(Streamer.Properties a_Type, object a_Value)
		{
			return GetByProperty(Streams, a_Type, a_Value);
		}
		
		/// <summary>
		/// GetFileByProperty
		/// </summary>
		/// <param name="a_Type"></param>
		/// <param name="a_Value"></param>
		/// <returns></returns>
		public System.Collections.Hashtable GetFileByProperty(Streamer.Properties a_Type, object a_Value)
		{
			return GetByProperty(Files, a_Type, a_Value);
		}

		/// <summary>
		/// GetByProperty
		/// </summary>
		/// <param name="a_Tables"></param>
		/// <param name="a_Type"></param>
		/// <param name="a_Value"></param>
		/// <returns></returns>
		private System.Collections.Hashtable GetByProperty(System.Collections.Hashtable[] a_Tables, Streamer.Properties a_Type, object a_Value)
		{
			int i;
			int l_Count = a_Tables.Length;
			for(i = 0; i < l_Count; i++)
			{
				// Every table must contain the key; a missing key gives null and Equals then
				// throws. A null Files or Streams array throws on Length.
				if(a_Tables[i][a_Type].Equals(a_Value))
					return a_Tables[i];
			}
			return null;
		}
		

	}

	/// <summary>
	/// Summary description for SYNEVELStreamFile.
	/// </summary>
	[Serializable]
	public class SYNEVELStreamFile
	{
		
		/// <summary>
		/// szFilename
		/// </summary>
		public string szFilename;
		
		/// <summary>
		/// szfileSize
		/// </summary>
		public string szfileSize;

		/// <summary>
		/// ToString
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return String.Format("{0} : {1}", szFilename, szfileSize);
		}

        /// <summary>
        /// Constructor of the SYNEVELStreamFile
        /// </summary>
        public SYNEVELStreamFile()
        {
        }

	}

	/// <summary>
	/// Summary description for SYNEVELStreamStatus.
	/// </summary>
	[Serializable]
	public class SYNEVELStreamStatus
	{
		
		/// <summary>
		/// szId
		/// </summary>
		public string szId;
		
		/// <summary>
		/// szSource
		/// </summary>
		public string szSource;
		
		/// <summary>
		/// szFile
		/// </summary>
		public string szFile;
		
	    /// <summary>
	    /// n
	    /// </summary>
	    public int n;

		/// <summary>
		/// To String
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return String.Format("{0}:{1}:{2}", szId, szSource, szFile);
		}

        /// <summary>
        /// Constructor of the SYNEVELStreamStatus
        /// </summary>
        public SYNEVELStreamStatus()
        {
        }
	}

	[Serializable]
	public class SYNEVELStreamServer : IComparable
	{
			
		/// <summary>
		/// Name
		/// </summary>
		public string name;
		
		/// <summary>
		/// availableSources
		/// </summary>
		public string[] availableSources;
		
		/// <summary>
		/// isAlive
		/// </summary>
		public bool isAlive;


		/// <summary>
		/// CompareTo
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			if (obj.GetType() == typeof(SYNEVELStreamServer))
			{
				SYNEVELStreamServer svr = obj as SYNEVELStreamServer;

				// Sorts by name using culture-sensitive string comparison; a null name here
				// throws.
				return name.CompareTo(svr.name);
			}
			// Only exact SYNEVELStreamServer instances compare; subclasses and null are rejected, and
			// null throws before this line.
			throw new ArgumentException("object is not a SYNEVELStreamServer");
		}

		/// <summary>
		/// ToString
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return name;
		}

		/// <summary>
		/// Constructor of the class
		/// </summary>
		public SYNEVELStreamServer()
		{
		}
	}
	
	/// <summary>
	/// This class contains the data needed to start a stream
	/// </summary>
	[Serializable]
	public class SYNEVELStreamSetupInfo
	{
		/// <summary>
		/// source name
		/// </summary>
		public string			source;
		
		/// <summary>
		/// file name
		/// </summary>
		public string			file;
		
		/// <summary>
		/// properties list
		/// </summary>
		public SortedList		prefsList;

		/// <summary>
		/// Constructor of the class
		/// </summary>
        public SYNEVELStreamSetupInfo()
		{
			source = "";
			file = "";
			// SortedList keeps its entries sorted by key.
			prefsList = new SortedList();
		}
	}

	/// <summary>
	/// SYNEVELApplicationList
	/// </summary>
	[Serializable]
	public class SYNEVELApplicationList : SortedList
	{
		/// <summary>
		/// SYNEVELApplicationList()
		/// </summary>
		public SYNEVELApplicationList()
		{}
		
		/// <summary>
		/// to get the AppName
		/// </summary>
		public string get_AppName(int index)
		{
			// The index refers to sorted key order, not the order of insertion.
			return GetKey(index) as string;
		}
				
		/// <summary>
		/// To get the AppTitle
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("AppTitle")]
		public string this[int index]
		{
			get
			{
				// The indexer is exposed under the name AppTitle and returns the value at the
				// sorted index, or null if it is not a string.
				return GetByIndex(index) as string;
			}
		}
	}
}

/*
 * Checks the streaming server types. StreamerServer finds a stream or file table by a
 * Streamer.Properties key and value, SYNEVELStreamServer sorts by name, SYNEVELApplicationList
 * indexes its entries in sorted order, and the stream file and status objects format themselves as
 * text.
 */
using System;
using System.Collections;
using EvbeVel;
using Streamer;
using Xunit;

namespace EvbeVel.Tests
{
	public class SYNEVELStreamerInfoTests
	{
		/// <summary>
		/// Builds a table with only the id and file properties, keyed by the Properties enum
		/// members, as the lookups below expect.
		/// </summary>
		static Hashtable Table(string a_strId, string a_strFile)
		{
			Hashtable cTable = new Hashtable();
			cTable[Properties.PropId] = a_strId;
			cTable[Properties.PropFile] = a_strFile;
			return cTable;
		}

		[Fact]
		public void FindsStreamAndFileTablesByProperty()
		{
			StreamerServer cServer = new StreamerServer();
			cServer.Streams = new[] { Table("1", "a.mp4"), Table("2", "b.mp4") };
			cServer.Files = new[] { Table("3", "c.mp4") };

			// Lookups return the matching table itself; streams and files are searched separately,
			// so id "3" is not found among the streams and "a.mp4" is not found among the files.
			Assert.Same(cServer.Streams[1], cServer.GetStreamByProperty(Properties.PropId, "2"));
			Assert.Same(cServer.Streams[0], cServer.GetStreamByProperty(Properties.PropFile, "a.mp4"));
			Assert.Null(cServer.GetStreamByProperty(Properties.PropId, "3"));
			Assert.Same(cServer.Files[0], cServer.GetFileByProperty(Properties.PropFile, "c.mp4"));
			Assert.Null(cServer.GetFileByProperty(Properties.PropFile, "a.mp4"));
		}

		[Fact]
		public void SortsServersByName()
		{
			SYNEVELStreamServer[] aServers = new SYNEVELStreamServer[3];
			string[] aNames = { "lab2", "hall", "lab1" };
			for (int i = 0; i < 3; i++)
			{
				aServers[i] = new SYNEVELStreamServer();
				aServers[i].name = aNames[i];
			}
			// Array.Sort orders the servers through CompareTo, and String.Join shows ToString
			// returns the name; comparing with a plain string throws ArgumentException, so only
			// server objects can be compared.
			Array.Sort(aServers);
			Assert.Equal("hall;lab1;lab2", String.Join(";", (object[])aServers));
			Assert.Throws<ArgumentException>(() => aServers[0].CompareTo("hall"));
		}

		[Fact]
		public void ApplicationListBySortedIndex()
		{
			SYNEVELApplicationList cList = new SYNEVELApplicationList();
			// Entries are added out of order: index 0 then holds the entry whose application name
			// sorts first, and both get_AppName and the indexer, which returns the window text,
			// follow that order.
			cList.Add("word.exe", "Document1 - Word");
			cList.Add("calc.exe", "Calculator");
			Assert.Equal("calc.exe", cList.get_AppName(0));
			Assert.Equal("Calculator", cList[0]);
			Assert.Equal("word.exe", cList.get_AppName(1));
			Assert.Equal("Document1 - Word", cList[1]);
		}

		[Fact]
		public void StreamFileAndStatusText()
		{
			SYNEVELStreamFile cFile = new SYNEVELStreamFile();
			cFile.szFilename = "lesson.mp4";
			cFile.szfileSize = "1024";
			SYNEVELStreamStatus cStatus = new SYNEVELStreamStatus();
			cStatus.szId = "1";
			cStatus.szSource = "cam";
			cStatus.szFile = "lesson.mp4";
			// A file prints as its name, " : " and its size; a status joins its id, source and
			// file with ":".
			Assert.Equal("lesson.mp4 : 1024", cFile.ToString());
			Assert.Equal("1:cam:lesson.mp4", cStatus.ToString());
		}
	}
}

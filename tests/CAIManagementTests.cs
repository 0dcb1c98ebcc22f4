/*
 * Checks how SYNEVELApplicationInfo parses a window entry string, and how
 * SYNEVELApplicationInfoBag adds, replaces, looks up and removes entries.
 */
using EvbeVel;
using Xunit;

namespace EvbeVel.Tests
{
	public class CAIManagementTests
	{
		/// <summary>
		/// A window entry holds the window text, then "¤|¤" and the application name, then "#|#"
		/// and the window handle, then "&amp;|&amp;" and the process id; ParsesWindowEntry shows
		/// each part landing in its field and ToString writing the same string back.
		/// </summary>
		const string Notepad = "Untitled - Notepad¤|¤notepad.exe#|#0x1A2B&|&4242";

		[Fact]
		public void ParsesWindowEntry()
		{
			SYNEVELApplicationInfo cInfo = new SYNEVELApplicationInfo(Notepad);
			Assert.Equal("Untitled - Notepad", cInfo.m_strWindowText);
			Assert.Equal("notepad.exe", cInfo.m_strApplicationName);
			Assert.Equal("0x1A2B", cInfo.m_strWindowHandle);
			Assert.Equal(4242, cInfo.m_iPID);
			Assert.Equal(Notepad, cInfo.ToString());
		}

		[Fact]
		public void BagReplacesFindsAndRemoves()
		{
			SYNEVELApplicationInfoBag cBag = new SYNEVELApplicationInfoBag();
			cBag.CCMAdd("Calc¤|¤calc.exe#|#0x10&|&1");
			cBag.CCMAdd(Notepad);
			SYNEVELApplicationInfo cNew = new SYNEVELApplicationInfo("notepad.exe", "Untitled - Notepad", "0x1A2B");
			// cNew carries the same name, text and handle as the second entry, so CCMAdd returns 0
			// and the bag keeps two items, with cNew at index 1 in the replaced entry's place.
			Assert.Equal(0, cBag.CCMAdd(cNew));
			Assert.Equal(2, cBag.m_list.Count);
			Assert.Same(cNew, cBag.m_list[1]);

			Assert.Same(cNew, cBag.CCMGetItemByAppName("notepad.exe"));
			Assert.Same(cNew, cBag.CCMGetItemByWindowText("Untitled - Notepad"));
			Assert.Same(cNew, cBag.CCMGetItemByWindowHandle("0x1A2B"));
			Assert.Null(cBag.CCMGetItemByAppName("word.exe"));
			Assert.Null(cBag.CCMGetItemByWindowHandle("0x99"));

			Assert.Equal(0, cBag.CCMRemove(cNew));
			// Removing the same item a second time finds nothing and returns -80, and only the
			// first entry is left.
			Assert.Equal(-80, cBag.CCMRemove(cNew));
			Assert.Single(cBag.m_list);
			Assert.Equal("calc.exe", cBag.CCMGetItemByWindowText("Calc").m_strApplicationName);
		}

		[Fact]
		public void TextWithoutMarkersIsTheAppNameAndCanBeAddedTwice()
		{
			SYNEVELApplicationInfoBag cBag = new SYNEVELApplicationInfoBag();
			// A string without the separators becomes the application name alone, with window text
			// and handle left null; adding it twice still leaves one item.
			cBag.CCMAdd("calc.exe");
			cBag.CCMAdd("calc.exe");
			Assert.Single(cBag.m_list);
			SYNEVELApplicationInfo cInfo = cBag.CCMGetItemByAppName("calc.exe");
			Assert.Null(cInfo.m_strWindowText);
			Assert.Null(cInfo.m_strWindowHandle);
			// A lookup by a null window text matches the entry whose text is null.
			Assert.Same(cInfo, cBag.CCMGetItemByWindowText(null));
			cBag.CCMAdd(Notepad);
			Assert.Equal(2, cBag.m_list.Count);
		}
	}
}

/*
 * Checks SYNEVELAddressBag: its add overloads for an address, a string, a domain with an id, and
 * another bag, together with removal, clearing, copying, group listing and addresses without a
 * colon. CCMToString writes each entry as "id:domain" and joins the entries with ";".
 */
using EvbeVel;
using Xunit;

namespace EvbeVel.Tests
{
	public class SYNEVELAddressBagTests
	{
		[Fact]
		public void AddFormsMergeDuplicatesInPlace()
		{
			SYNEVELAddressBag cBag = new SYNEVELAddressBag();
			SYNEVELClientAddress cFirst = new SYNEVELClientAddress("1:a");
			cBag.CCMAdd(cFirst);
			cFirst.m_cstrDomain = "changed";
			cBag.CCMAdd("b", 2);
			cBag.CCMAdd("1:a;");
			SYNEVELAddressBag cOther = new SYNEVELAddressBag();
			cOther.CCMAdd("2:b");
			cOther.CCMAdd("3:c");
			Assert.Equal(0, cBag.CCMAdd(cOther));
			// The result still starts with "1:a" after cFirst's domain was changed, and neither
			// the repeated "1:a;" string nor the "2:b" from cOther adds an entry, so the output
			// holds one entry per address in first-added order.
			Assert.Equal("1:a;2:b;3:c", cBag.CCMToString());
			// A null bag is refused with -41.
			Assert.Equal(-41, cBag.CCMAdd((SYNEVELAddressBag)null));
		}

		[Fact]
		public void RemoveClearAndCopy()
		{
			SYNEVELAddressBag cBag = new SYNEVELAddressBag();
			cBag.CCMAdd("1:a");
			cBag.CCMAdd("2:b");
			// The copy is independent of cBag: removing from and clearing one leaves the other's
			// entries as they were.
			SYNEVELAddressBag cCopy = new SYNEVELAddressBag(cBag);

			// A separate but equal address object removes the entry, so removal matches by id and
			// domain; the second attempt returns -80.
			Assert.Equal(0, cBag.CCMRemove(new SYNEVELClientAddress("a", 1)));
			Assert.Equal(-80, cBag.CCMRemove(new SYNEVELClientAddress("a", 1)));
			Assert.Equal("2:b", cBag.CCMToString());
			Assert.Equal("1:a;2:b", cCopy.CCMToString());

			cCopy.CCMRemove("b", 2);
			Assert.Equal("1:a", cCopy.CCMToString());
			cCopy.CCMClear();
			Assert.Equal("", cCopy.CCMToString());
			Assert.Equal("2:b", cBag.CCMToString());
		}

		[Fact]
		public void ListsGroups()
		{
			SYNEVELAddressBag cBag = new SYNEVELAddressBag();
			cBag.CCMAddGroup("5");
			cBag.CCMAdd(new SYNEVELGroup(6));
			string strGroups = "";
			// Group ids come back through the ref string, joined with ";" in the order added, from
			// both the string and the SYNEVELGroup overloads.
			cBag.CCMToStringGrp(ref strGroups);
			Assert.Equal("5;6", strGroups);
		}

		[Fact]
		public void AddressWithoutColonDoesNotBreakLaterAddsAndRemoves()
		{
			SYNEVELAddressBag cBag = new SYNEVELAddressBag();
			// "15" without a colon is written back as "15:" with an empty domain; adding it again
			// keeps one entry, and both removes later succeed, leaving the list empty.
			cBag.CCMAdd("15");
			cBag.CCMAdd("16:lab");
			cBag.CCMAdd("15");
			Assert.Equal("15:;16:lab", cBag.CCMToString());
			Assert.Equal(0, cBag.CCMRemove(new SYNEVELClientAddress("16:lab")));
			Assert.Equal(0, cBag.CCMRemove(new SYNEVELClientAddress("15")));
			Assert.Empty(cBag.m_list);
		}
	}
}

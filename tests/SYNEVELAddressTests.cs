/*
 * Checks that SYNEVELClientAddress reads "id:domain" strings, ignoring a trailing ";", writes them
 * back, and compares by both id and domain; a MySYNEVELClientAddress copy keeps the text and
 * starts with m_bPhoneSystemEnabled false.
 */
using EvbeVel;
using Xunit;

namespace EvbeVel.Tests
{
	public class SYNEVELAddressTests
	{
		[Fact]
		public void ParsesAndWritesBack()
		{
			SYNEVELClientAddress cAddress = new SYNEVELClientAddress("12:abc;");
			Assert.Equal(12, cAddress.m_lWsId);
			Assert.Equal("abc", cAddress.m_cstrDomain);
			Assert.Equal("12:abc", cAddress.ToString());
		}

		[Fact]
		public void EqualsByIdAndDomain()
		{
			SYNEVELClientAddress cAddress = new SYNEVELClientAddress("12:abc");
			Assert.True(cAddress.Equals(new SYNEVELClientAddress("abc", 12)));
			Assert.False(cAddress.Equals(new SYNEVELClientAddress("abd", 12)));
			Assert.False(cAddress.Equals(new SYNEVELClientAddress("abc", 13)));

			MySYNEVELClientAddress cMine = new MySYNEVELClientAddress(cAddress);
			Assert.Equal("12:abc", cMine.ToString());
			Assert.False(cMine.m_bPhoneSystemEnabled);
		}

		[Fact]
		public void AddressWithoutColonComparesWithoutThrowing()
		{
			// Without a colon the id is still read; compared with a "15:lab" address, Equals
			// returns false in both directions instead of throwing.
			SYNEVELClientAddress cAddress = new SYNEVELClientAddress("15");
			Assert.Equal(15, cAddress.m_lWsId);
			Assert.True(cAddress.Equals(new SYNEVELClientAddress("15")));
			Assert.False(cAddress.Equals(new SYNEVELClientAddress("15:lab")));
			Assert.False(new SYNEVELClientAddress("15:lab").Equals(cAddress));
		}
	}
}

/*
 * Checks SYNEVELPropertyBag: adding a name again drops the old entry and appends the new one,
 * CCMGetProperty returns 0 and fills its ref on a hit, and removal works by name or by property
 * object.
 */
using EvbeVel;
using Xunit;

namespace EvbeVel.Tests
{
	public class SYNEVELPropertyBagTests
	{
		[Fact]
		public void AddingANameTwiceKeepsTheNewestLast()
		{
			SYNEVELPropertyBag cBag = new SYNEVELPropertyBag();
			cBag.CCMAdd("Codec", new SYNEVELPropertyValue(1));
			cBag.CCMAdd("Port", new SYNEVELPropertyValue(5000));
			cBag.CCMAdd("Codec", new SYNEVELPropertyValue(9));

			// Two entries, not three: "Codec" has moved to index 1, after "Port", and holds 9 from
			// the last add.
			Assert.Equal(2, cBag.GetInnerList().Count);
			Assert.Equal("Codec", cBag.GetInnerList()[1].m_Name);
			SYNEVELProperty cProp = null;
			Assert.Equal(0, cBag.CCMGetProperty("Codec", ref cProp));
			Assert.Equal(9, cProp.m_Value.m_Value);
		}

		[Fact]
		public void MissingPropertyLeavesTheRefUnchanged()
		{
			SYNEVELPropertyBag cBag = new SYNEVELPropertyBag();
			cBag.CCMAdd("Port", new SYNEVELPropertyValue(5000));
			SYNEVELProperty cProp = new SYNEVELProperty("Keep", null);
			SYNEVELProperty cKeep = cProp;
			// On a miss the return is -80 and the ref still points at the object passed in.
			Assert.Equal(-80, cBag.CCMGetProperty("Codec", ref cProp));
			Assert.Same(cKeep, cProp);
		}

		[Fact]
		public void RemoveAndCopy()
		{
			SYNEVELPropertyBag cBag = new SYNEVELPropertyBag();
			cBag.CCMAdd("Codec", new SYNEVELPropertyValue(1));
			cBag.CCMAdd("Port", new SYNEVELPropertyValue(5000));
			// cCopy still finds "Codec" after cBag removes it, so the copy has its own list.
			SYNEVELPropertyBag cCopy = new SYNEVELPropertyBag(cBag);

			cBag.CCMRemove("Codec");
			SYNEVELProperty cProp = null;
			Assert.Equal(-80, cBag.CCMGetProperty("Codec", ref cProp));
			Assert.Equal(0, cCopy.CCMGetProperty("Codec", ref cProp));
			// Removing by the property object that CCMGetProperty returned leaves only "Port".
			cCopy.CCMRemove(cProp);
			Assert.Single(cCopy.GetInnerList());
			Assert.Equal("Port", cCopy.GetInnerList()[0].m_Name);
		}
	}
}

/*
 * Checks SYNEVELGroupBag lookups by id and by browser group, replacement of a group that has the
 * same id, and the client view that SYNEVELGetGroups returns.
 */
using EvbeVel;
using Xunit;

namespace EvbeVel.Tests
{
	public class SYNEVELGroupTests
	{
		[Fact]
		public void GetsGroupDataByIdAndByBrowserGroup()
		{
			SYNEVELGroupBag cBag = new SYNEVELGroupBag();
			SYNEVELGroup cGroup = new SYNEVELGroup(7);
			cGroup.m_synevelGroupData.BrowserGroup = "Web";
			cBag.CCMAdd(new SYNEVELGroup(8));
			cBag.CCMAdd(cGroup);

			SYNEVELGroupData cData = null;
			Assert.Equal(0, cBag.CCMGetGroupData("7", ref cData));
			// Assert.Same shows the ref receives the group's own data object, not a copy, so
			// changes made through cData reach the group.
			Assert.Same(cGroup.m_synevelGroupData, cData);
			cData = null;
			Assert.Equal(0, cBag.CCMGetBrowserGroupData("Web", ref cData));
			Assert.Same(cGroup.m_synevelGroupData, cData);

			cData = null;
			// On a miss both lookups return -80 and leave the ref as it was, here still null.
			Assert.Equal(-80, cBag.CCMGetGroupData("9", ref cData));
			Assert.Equal(-80, cBag.CCMGetBrowserGroupData("Mail", ref cData));
			Assert.Null(cData);
		}

		[Fact]
		public void AddingAnIdAgainReplacesIt()
		{
			SYNEVELGroupBag cBag = new SYNEVELGroupBag();
			// The group made from the string "7" is dropped and cNew goes after 8 at the end, so
			// an id given as text or as a number names the same group, and the newest copy comes
			// last.
			cBag.CCMAdd(new SYNEVELGroup("7"));
			cBag.CCMAdd(new SYNEVELGroup(8));
			SYNEVELGroup cNew = new SYNEVELGroup(7);
			cBag.CCMAdd(cNew);
			Assert.Equal(2, cBag.m_list.Count);
			Assert.Same(cNew, cBag.m_list[1]);
		}

		[Fact]
		public void ClientGroupsHideIdsOneToFour()
		{
			SYNEVELGroupBag cBag = new SYNEVELGroupBag();
			for (int i = 1; i <= 6; i++)
			{
				cBag.CCMAdd(new SYNEVELGroup(i));
			}
			// From groups 1 to 6 the client bag holds only 5 and 6, in that order, while cBag
			// keeps all six.
			SYNEVELGroupBag cClient = cBag.SYNEVELGetGroups();
			Assert.Equal(2, cClient.m_list.Count);
			Assert.Equal("5", cClient.m_list[0].ToString());
			Assert.Equal("6", cClient.m_list[1].ToString());
			Assert.Equal(6, cBag.m_list.Count);
		}
	}
}

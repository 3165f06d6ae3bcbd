/*
 * Opens each sample program's main form through Sample.Run and checks one value its startup sets,
 * such as a group or page count, a selected page or a visible group. Any exception while the form
 * is open or closing fails that test.
 */
using System.Windows.Forms;
using LidorSystems.Collector;
using Xunit;

namespace Tests
{
	/// <summary>Each program's Form1 opens through its own code and closes without an exception.</summary>
	public class StartTests
	{
		[Fact]
		public void BarFeaturesOpens()
		{
			Sample.Run<BarFeatures.Form1>(f => Assert.Equal(2, Sample.Field<Bar>(f, "barSample").Groups.Count));
		}

		[Fact]
		public void BrowserOpens()
		{
			// The browser control's location must be the address the form opens on.
			Sample.Run<Browser.Form1>(f => Assert.Equal("http://www.samplevendor.example", Sample.Field<AxSHDocVw.AxWebBrowser>(f, "axWebBrowser1").LocationURL));
		}

		[Fact]
		public void DockingWindowsOpens()
		{
			Sample.Run<DockingWindows.Form1>(f => Assert.Equal(3, Sample.Field<Group>(f, "groupDocuments").Pages.Count));
		}

		[Fact]
		public void GroupFeaturesOpens()
		{
			Sample.Run<GroupFeatures.Form1>(f => Assert.Equal(2, Sample.Field<ComboBox>(f, "selPage").Items.Count));
		}

		[Fact]
		public void StandardMDIOpens()
		{
			Sample.Run<StandardMDI.Form1>(f => Assert.True(Sample.Field<Group>(f, "group2").Visible));
		}

		[Fact]
		public void TabbedMDIOpens()
		{
			Sample.Run<TabbedMDI.Form1>(f => Assert.Same(Sample.Field<Page>(f, "page1"), Sample.Field<Group>(f, "group1").SelectedPage));
		}
	}
}

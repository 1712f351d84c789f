/*
 * Sets the node page's station and monitor, saves them, and reads them back through the summary
 * and InQuiry. xUnit makes a new class instance for each test, so each test gets a new
 * DriverProperty and starts from no saved settings.
 */
using System.Windows.Forms;
using Xunit;

namespace BradeVel.Drivers.LG_MKCNT.Tests
{
	public class MachineControlTests
	{
		private DriverProperty	prop = new DriverProperty();

		/// <summary>The node page as the editor opens it: from NewGUI, then loaded.</summary>
		private MachineControl SavedPage(int station, bool bMonitor) {
			MachineControl	page = (MachineControl)prop.NewGUI(1, "guimachinesio");
			page.DoDataExchange(false);
			User.Spin(page.ControlGet("ndStation"), station);
			((CheckBox)page.ControlGet("bUseMonitor")).Checked	= bMonitor;
			Assert.Equal(0u, page.DoDataExchange(true));
			return page;
		}

		[Fact]
		public void SavedNodeSettingsShowInSummaryAndInquiry() {
			SavedPage(3, true);

			string	summary = (string)prop.GetPropertySummary(1, "[node,summary]");
			Assert.Contains("Station: 3\r\n", summary);
			Assert.Contains("Use monitor: True\r\n", summary);
			Assert.Equal(3u, prop.InQuiry(1, "[node],station"));
			Assert.Equal(1u, prop.InQuiry(1, "[node],Monitor"));
		}

		[Fact]
		public void StationOver31IsRejectedAndNothingIsStored() {
			MachineControl	page = SavedPage(3, false);
			// Typing into the edit box gets past the up-down's range, so only the check on save
			// can catch 40.
			User.Type(page.ControlGet("ndStation"), "40");
			((CheckBox)page.ControlGet("bUseMonitor")).Checked	= true;

			// The save is rejected with 0xFFFF, the station goes back to the saved 3, and nothing
			// is stored, so the monitor that was set true with it still reads 0.
			Assert.Equal(0xFFFFu, page.DoDataExchange(true));
			Assert.Equal("3", page.ControlGet("ndStation").Text);
			Assert.Contains("Station: 3\r\n", (string)prop.GetPropertySummary(1, "[node,summary]"));
			Assert.Equal(3u, prop.InQuiry(1, "[node],station"));
			Assert.Equal(0u, prop.InQuiry(1, "[node],Monitor"));

			foreach(string text in new[] {"", "-1"}) {
				User.Type(page.ControlGet("ndStation"), text);
				Assert.Equal(0xFFFFu, page.DoDataExchange(true));
				Assert.Equal("3", page.ControlGet("ndStation").Text);
			}
			Assert.Equal(0u, prop.InQuiry(1, "[node],Monitor"));
		}

		[Fact]
		public void DefaultButtonRestoresStationAndMonitor() {
			// A second page for DriverID 1 loads the saved 5 from the table that DriverProperty
			// keeps.
			SavedPage(5, true);
			MachineControl	page = (MachineControl)prop.NewGUI(1, "guimachinesio");
			page.DoDataExchange(false);
			Assert.Equal("5", page.ControlGet("ndStation").Text);

			((Button)page.ControlGet("Default")).PerformClick();
			Assert.Equal("0", page.ControlGet("ndStation").Text);
			Assert.False(((CheckBox)page.ControlGet("bUseMonitor")).Checked);
		}

		[Fact]
		public void SummaryKeysGiveThePortPageOrNull() {
			// No port page has been opened, so the summary shows the starting values sorted by
			// key; an unknown summary key gives null.
			string	summary = (string)prop.GetPropertySummary(1, "[sio,summary]");
			Assert.Equal("Retry: 2\r\nSpeed: 9600\r\nTimeout: 5\r\nTx wait: 1\r\n", summary);
			Assert.Null(prop.GetPropertySummary(1, "[other,summary]"));
		}
	}
}

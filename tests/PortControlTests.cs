/*
 * Checks the port page's layout, its range checks on save, what a good save stores and its Default
 * button. A bad value makes the save return 0xFFFF and store nothing, and only the first bad box
 * is reset; the boxes are checked in the order retry, timeout, tx wait.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BradeVel.Drivers.LG_MKCNT.Tests
{
	public class PortControlTests
	{
		private DriverProperty	prop = new DriverProperty();

		/// <summary>The port page as the editor opens it: from NewGUI, then loaded.</summary>
		private PortControl LoadedPage() {
			PortControl	page = (PortControl)prop.NewGUI(1, "guiportsio");
			page.DoDataExchange(false);
			return page;
		}

		private static void Set(PortControl page, string speed, int txWait, int timeout, int retry) {
			page.ControlGet("cbSpeed").Text	= speed;
			User.Spin(page.ControlGet("udTxWait"), txWait);
			User.Spin(page.ControlGet("udTimeout"), timeout);
			User.Spin(page.ControlGet("udRetry"), retry);
		}

		[Fact]
		public void PageKeepsSevenSpeedsAndDisablesHidesAndPinsItsParts() {
			PortControl	page = LoadedPage();

			ComboBox	cb = (ComboBox)page.ControlGet("cbSpeed");
			// There are seven speeds: 1200 is dropped from the base list, and 38400 to 115200 are
			// added.
			Assert.Equal(new[] {"2400", "4800", "9600", "19200", "38400", "57600", "115200"}, cb.Items.Cast<string>());
			// The flow row is disabled and the station row is hidden, while retry stays enabled
			// and visible.
			Assert.False(page.ControlGet("panel5").Enabled);
			Assert.False(page.ControlGet("lbFlow").Enabled);
			Assert.True(page.ControlGet("udRetry").Enabled);
			Assert.False(page.ControlGet("lbStation").Visible);
			Assert.False(page.ControlGet("udStation").Visible);
			Assert.True(page.ControlGet("udRetry").Visible);
			Control	bn = page.ControlGet("bnDefault");
			// The Default button is pinned to the bottom-right corner of the page.
			Assert.Equal(new Point(page.Width - bn.Width, page.Height - bn.Height), bn.Location);
		}

		[Fact]
		public void SaveChecksRetryTimeoutTxWaitInOrderAndStoresNothingOnABadOne() {
			PortControl	page = LoadedPage();

			// Both values are bad, but retry is checked first, so it resets to 2 and timeout keeps
			// 99.
			User.Type(page.ControlGet("udTimeout"), "99");
			User.Type(page.ControlGet("udRetry"), "50");
			Assert.Equal(0xFFFFu, page.DoDataExchange(true));
			Assert.Equal("2", page.ControlGet("udRetry").Text);
			Assert.Equal("99", page.ControlGet("udTimeout").Text);

			page	= LoadedPage();
			User.Type(page.ControlGet("udTxWait"), "500");
			Assert.Equal(0xFFFFu, page.DoDataExchange(true));
			Assert.Equal("1", page.ControlGet("udTxWait").Text);

			// Retry and tx wait are now good, so the empty timeout is the first bad box and resets
			// to 5. Nothing was ever stored, so speed and retry read 0.
			User.Type(page.ControlGet("udTimeout"), "");
			Assert.Equal(0xFFFFu, page.DoDataExchange(true));
			Assert.Equal("5", page.ControlGet("udTimeout").Text);
			Assert.Equal(0u, prop.InQuiry(1, "[sio],speed"));
			Assert.Equal(0u, prop.InQuiry(1, "[sio],retry"));
		}

		[Fact]
		public void GoodValuesAreSavedAndBecomeTheFallback() {
			PortControl	page = LoadedPage();

			Set(page, "19200", 4, 7, 3);
			Assert.Equal(0u, page.DoDataExchange(true));
			// The speed text "19200" reads back as the number 19200.
			Assert.Equal(19200u, prop.InQuiry(1, "[sio],speed"));
			Assert.Equal(4u, prop.InQuiry(1, "[sio],txwait"));
			Assert.Equal("Retry: 3\r\nSpeed: 19200\r\nTimeout: 7\r\nTx wait: 4\r\n", prop.GetPropertySummary(1, "[sio,summary]"));

			// After a good save, a bad retry falls back to the saved 3, not the starting 2.
			User.Type(page.ControlGet("udRetry"), "50");
			Assert.Equal(0xFFFFu, page.DoDataExchange(true));
			Assert.Equal("3", page.ControlGet("udRetry").Text);
		}

		[Fact]
		public void DefaultButtonRestoresTheDefaults() {
			PortControl	page = LoadedPage();
			Set(page, "19200", 4, 7, 3);

			((Button)page.ControlGet("bnDefault")).PerformClick();
			Assert.Equal("9600", page.ControlGet("cbSpeed").Text);
			Assert.Equal("1", page.ControlGet("udTxWait").Text);
			Assert.Equal("5", page.ControlGet("udTimeout").Text);
			Assert.Equal("2", page.ControlGet("udRetry").Text);
		}
	}
}

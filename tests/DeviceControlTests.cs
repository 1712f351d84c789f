/*
 * Checks what ControlInitialize sets on each device page: the one-letter names in ComboDeviceType,
 * the code-to-name entries of m_Tbl, and Separator, which only the bit group sets.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BradeVel.Drivers.LG_MKCNT.Tests
{
	public class DeviceControlTests
	{
		[Theory]
		[InlineData("guidsystemdevice", "D", new int[] {0}, null)]
		[InlineData("guibitdevice", "PMKLFTCD", new int[] {0x80, 0x82, 0x83, 0x84, 0x85, 0xE0, 0xE1, 0}, ".")]
		[InlineData("guiworddevice", "PMKLFTCSD", new int[] {0x80, 0x82, 0x83, 0x84, 0x85, 0x60, 0x61, 0x62, 0}, null)]
		[InlineData("guiother", "", new int[0], null)]
		public void ControlInitializeFillsTheDeviceTypesAndCodesOfTheGroup(string group, string names, int[] codes, string separator) {
			// "guiother" has no page of its own, so a bit-device page is initialized with it
			// instead and must come out empty.
			string	pageGroup = group == "guiother" ? "guibitdevice" : group;
			DeviceControl	page = (DeviceControl)new DriverProperty().NewGUI(1, pageGroup);
			page.ControlInitialize(group, 0, "");

			ComboBox	cb = (ComboBox)page.ControlGet("ComboDeviceType");
			Assert.Equal(names, string.Concat(cb.Items.Cast<string>()));
			Assert.Equal(names.Length, page.m_Tbl.Count);
			for(int i = 0; i < codes.Length; i++)
				Assert.Equal(names[i].ToString(), page.m_Tbl[codes[i]]);
			Assert.Equal(separator, page.Separator);
		}
	}
}

/*
 * Checks the driver's entry class: its name and maker, the page type NewGUI returns for each
 * group, and that a page writes into the same settings that InQuiry reads for its DriverID.
 */
using System;
using Xunit;

// The pages are WinForms controls: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BradeVel.Drivers.LG_MKCNT.Tests
{
	public class DriverPropertyTests
	{
		[Fact]
		public void NameAndMakerComeFromTheStringResources() {
			DriverProperty	prop = new DriverProperty();
			Assert.Equal("LG MASTER-K Cnet", prop.GetPropertyName(1));
			Assert.Equal("LG Industrial Systems", prop.GetPropertyMakerName(1));
		}

		[Theory]
		[InlineData("guiportsio", typeof(PortControl))]
		[InlineData("guimachinesio", typeof(MachineControl))]
		[InlineData("guibitdevice", typeof(DeviceControl))]
		[InlineData("guiworddevice", typeof(DeviceControl))]
		[InlineData("guidsystemdevice", typeof(DeviceControl))]
		public void NewGUIGivesThePageOfEachGroupWithItsSettings(string group, Type page) {
			DriverProperty	prop = new DriverProperty();
			BaseClasses.EditDriver.DriverControl	ctrl = (BaseClasses.EditDriver.DriverControl)prop.NewGUI(1, group);

			Assert.IsType(page, ctrl);
			Assert.Equal(group, ctrl.Group);
			// The page and InQuiry share the table of DriverID 1; DriverID 2 has its own table,
			// where the missing "[x]" converts to 0.
			ctrl.DriverAPIs["[x]"]	= 7;
			Assert.Equal(7u, prop.InQuiry(1, "[x]"));
			Assert.Equal(0u, prop.InQuiry(2, "[x]"));
		}

		[Fact]
		public void NewGUIGivesNullForAnUnknownGroup() {
			// An unknown group gives null, not a page.
			Assert.Null(new DriverProperty().NewGUI(1, "guiother"));
		}
	}
}

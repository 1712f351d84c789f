/*
 * Maps group strings to editor controls and answers property queries. NewGUI chooses a control
 * type by exact, case-sensitive group name, then hands it DriverAPIs(DriverID) and the group.
 * GetPropertySummary reuses NewGUI for two summary keys and returns the new control's GetSummary.
 * The driver name and maker name come from a string resource table named after the namespace.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LG_MKCNT
{
	/// <summary>
	/// Summary description for DriverProperty.
	/// </summary>
	/// 
	public class DriverProperty : BaseClasses.EditDriver.DriverProperty
	{
		public DriverProperty() {}

		public override IDriverControl	NewGUI(UInt32 DriverID, string Group) {
			DriverControl	ctrl = null;

			if(Group=="guiportsio")
				ctrl = new PortControl();
			else if(Group=="guimachinesio")
				ctrl = new MachineControl();
			else if(Group=="guibitdevice")
				ctrl = new DeviceControl();
			else if(Group=="guiworddevice")
				ctrl = new DeviceControl();
			else if(Group=="guidsystemdevice")
				ctrl = new DeviceControl();

			// For any other group, the method returns null before DriverAPIs is called.
			if(ctrl == null) return null;

			ctrl.DriverAPIs	= DriverAPIs(DriverID);
			// Group is set after construction, so it overrides whatever a constructor assigned.
			ctrl.Group	= Group;
			
			return ctrl;
		}
		public override UInt32 InQuiry(uint DriverID, string Key) {
			// 여기에는 수정할 필요가 없음
			return base.InQuiry(DriverID, Key);
		}

		public override object GetPropertySummary(UInt32 DriverID, string strKey) {
			DriverControl	ctrl = null;
			
			switch(strKey) {
			case "[node,summary]":
				// The summary comes from a newly created control, not from an existing editor
				// instance.
				ctrl = NewGUI(DriverID, "guimachinesio") as DriverControl;
				break;
			case "[sio,summary]":
				ctrl = NewGUI(DriverID, "guiportsio") as DriverControl;
				break;
			}

			// Any other key gives null.
			if(ctrl == null) return null;
			
			return ctrl.GetSummary();
		}
		public override object GetPropertyName(UInt32 DriverID) {
			// The resources are read from "<namespace>.String" in this assembly, e.g.
			// "BradeVel.Drivers.LG_MKCNT.String". A missing key gives null.
			string	strDriver = string.Format("{0}.String", GetType().Namespace);

			ResourceManager	res = new ResourceManager(strDriver,Assembly.GetExecutingAssembly());
			return res.GetString("Name");
		}
		public override object GetPropertyMakerName(UInt32 DriverID) {
			string	strDriver = string.Format("{0}.String", GetType().Namespace);

			ResourceManager	res = new ResourceManager(strDriver,Assembly.GetExecutingAssembly());
			// Reads the same resource table as GetPropertyName, using the key "MakerName".
			return res.GetString("MakerName");
		}
	}

	
	
	
}

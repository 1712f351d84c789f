// Stand-in for the editor's base-class library: the device-type page base.
using System;
using System.Collections;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public abstract class DeviceControl : DriverControl
	{
		/// <summary>Device code to device name; the editor maps the chosen name to its code.</summary>
		public Hashtable	m_Tbl;

		public string Separator { get; private set; }

		protected DeviceControl() {
			ComboBox	cb = new ComboBox();
			cb.Name	= "ComboDeviceType";
			cb.DropDownStyle	= ComboBoxStyle.DropDownList;
			Controls.Add(cb);
		}

		protected void SetSeparator(string strSeparator) {
			Separator	= strSeparator;
		}

		public abstract void ControlInitialize(string strGroup, UInt16 usModel, string strAddress);
	}
}

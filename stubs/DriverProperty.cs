// Stand-in for the editor's base-class library: the driver's entry class that the editor loads.
using System;
using System.Collections;

namespace BradeVel.BaseClasses.EditDriver
{
	public abstract class DriverProperty
	{
		/// <summary>DriverID to that driver instance's settings table.</summary>
		private Hashtable	m_Drivers = new Hashtable();

		public abstract IDriverControl NewGUI(UInt32 DriverID, string Group);
		public abstract object GetPropertySummary(UInt32 DriverID, string strKey);
		public abstract object GetPropertyName(UInt32 DriverID);
		public abstract object GetPropertyMakerName(UInt32 DriverID);

		protected Hashtable DriverAPIs(UInt32 DriverID) {
			if(!m_Drivers.Contains(DriverID))
				m_Drivers[DriverID]	= new Hashtable();
			return (Hashtable)m_Drivers[DriverID];
		}

		/// <summary>The number stored under Key for that driver instance; 0 when none is.</summary>
		public virtual UInt32 InQuiry(uint DriverID, string Key) {
			return Convert.ToUInt32(DriverAPIs(DriverID)[Key]);
		}
	}
}

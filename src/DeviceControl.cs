/*
 * Fills a device-type combo box with letters for one of three device groups, and records in a
 * Hashtable which letter belongs to each numeric key. DriverProperty creates this same class for
 * all three device groups, so ControlInitialize is the only place they differ. Until it runs, the
 * table created in the constructor is empty.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LG_MKCNT
{
	/// <summary>
	/// Summary description for DeviceControl.
	/// </summary>
	public class DeviceControl : BaseClasses.EditDriver.DeviceControl
	{
		private System.ComponentModel.IContainer components = null;

		public DeviceControl()
		{
			InitializeComponent();
			// Each instance gets its own fresh Hashtable, so keys from one group never leak into
			// another control.
			m_Tbl = new Hashtable();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}
		#endregion
		
		public override void ControlInitialize(string strGroup, UInt16 usModel, string strAddress) {
			ComboBox	cb = (ComboBox)ControlGet("ComboDeviceType");

			// The switch has no default, so an unmatched group adds nothing and leaves both the
			// combo and the table empty.
			switch(strGroup) {
			case "guidsystemdevice":
				cb.Items.Add("D");
				m_Tbl[0]	= "D";
				break;

			case "guibitdevice":
				// Only the bit group calls SetSeparator(".").
				SetSeparator(".");
				
				// 이곳해서 디바이스 종류를 추가 시키면 된다.
				cb.Items.Add("P");
				// Each type needs both an Items.Add and a table entry. The combo index is just the
				// add order: P is index 0 here, while its key is 0x80.
				m_Tbl[0x80]	= "P";
				cb.Items.Add("M");
				m_Tbl[0x82]	= "M";
				cb.Items.Add("K");
				m_Tbl[0x83]	= "K";
				cb.Items.Add("L");
				m_Tbl[0x84]	= "L";
				cb.Items.Add("F");
				m_Tbl[0x85]	= "F";
				cb.Items.Add("T");
				// T and C have different keys per group. Here they are 0xE0 and 0xE1; the word
				// group uses 0x60 and 0x61.
				m_Tbl[0xE0]	= "T";
				cb.Items.Add("C");
				m_Tbl[0xE1]	= "C";
				cb.Items.Add("D");
				// D uses key 0 in every group and is added last, so it is index 7 here and index 8
				// in the word group.
				m_Tbl[0]	= "D";
				break;

			case "guiworddevice":

				cb.Items.Add("P");
				m_Tbl[0x80]	= "P";
				cb.Items.Add("M");
				m_Tbl[0x82]	= "M";
				cb.Items.Add("K");
				m_Tbl[0x83]	= "K";
				cb.Items.Add("L");
				m_Tbl[0x84]	= "L";
				cb.Items.Add("F");
				m_Tbl[0x85]	= "F";
				cb.Items.Add("T");
				m_Tbl[0x60]	= "T";
				cb.Items.Add("C");
				m_Tbl[0x61]	= "C";
				cb.Items.Add("S");
				m_Tbl[0x62]	= "S";
				cb.Items.Add("D");
				m_Tbl[0]	= "D";
				break;
			}
		}
	}
}

/*
 * Editor panel for a node's station number and monitor flag. The constructor stores the check box
 * and label captions in m_TitleTbl under the same keys that DoDataExchange passes to DDX_Check and
 * DDX_Text. iStation keeps the last accepted station so that a rejected save can put it back in
 * the box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BradeVel.Drivers.LG_MKCNT
{
	using BaseClasses.EditDriver;

	/// <summary>
	/// Summary description for MachineControl.
	/// </summary>
	public class MachineControl : DriverControl
	{
		/// <summary>
		/// Holds the last accepted station; it is 0 until the first exchange.
		/// </summary>
		private int iStation = 0;

		private System.Windows.Forms.Button Default;
		private System.Windows.Forms.NumericUpDown ndStation;
		private System.Windows.Forms.CheckBox bUseMonitor;
		private System.Windows.Forms.Label lbStation;
		private System.ComponentModel.IContainer components = null;



		public MachineControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			Group = "guimachinesio";
			// These keys must match the DDX keys below, or a caption is separated from its value.
			m_TitleTbl["[node],Monitor"]	= bUseMonitor.Text;
			m_TitleTbl["[node],station"]	= lbStation.Text;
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
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineControl));
			this.Default = new System.Windows.Forms.Button();
			this.lbStation = new System.Windows.Forms.Label();
			this.ndStation = new System.Windows.Forms.NumericUpDown();
			this.bUseMonitor = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.ndStation)).BeginInit();
			this.SuspendLayout();
			// 
			// Default
			// 
			this.Default.AccessibleDescription = ((string)(resources.GetObject("Default.AccessibleDescription")));
			this.Default.AccessibleName = ((string)(resources.GetObject("Default.AccessibleName")));
			this.Default.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Default.Anchor")));
			this.Default.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Default.BackgroundImage")));
			this.Default.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Default.Dock")));
			this.Default.Enabled = ((bool)(resources.GetObject("Default.Enabled")));
			this.Default.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Default.FlatStyle")));
			this.Default.Font = ((System.Drawing.Font)(resources.GetObject("Default.Font")));
			this.Default.Image = ((System.Drawing.Image)(resources.GetObject("Default.Image")));
			this.Default.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Default.ImageAlign")));
			this.Default.ImageIndex = ((int)(resources.GetObject("Default.ImageIndex")));
			this.Default.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Default.ImeMode")));
			this.Default.Location = ((System.Drawing.Point)(resources.GetObject("Default.Location")));
			this.Default.Name = "Default";
			this.Default.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Default.RightToLeft")));
			this.Default.Size = ((System.Drawing.Size)(resources.GetObject("Default.Size")));
			this.Default.TabIndex = ((int)(resources.GetObject("Default.TabIndex")));
			this.Default.Text = resources.GetString("Default.Text");
			this.Default.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Default.TextAlign")));
			this.Default.Visible = ((bool)(resources.GetObject("Default.Visible")));
			this.Default.Click += new System.EventHandler(this.Default_Click);
			// 
			// lbStation
			// 
			this.lbStation.AccessibleDescription = ((string)(resources.GetObject("lbStation.AccessibleDescription")));
			this.lbStation.AccessibleName = ((string)(resources.GetObject("lbStation.AccessibleName")));
			this.lbStation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbStation.Anchor")));
			this.lbStation.AutoSize = ((bool)(resources.GetObject("lbStation.AutoSize")));
			this.lbStation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbStation.Dock")));
			this.lbStation.Enabled = ((bool)(resources.GetObject("lbStation.Enabled")));
			this.lbStation.Font = ((System.Drawing.Font)(resources.GetObject("lbStation.Font")));
			this.lbStation.Image = ((System.Drawing.Image)(resources.GetObject("lbStation.Image")));
			this.lbStation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbStation.ImageAlign")));
			this.lbStation.ImageIndex = ((int)(resources.GetObject("lbStation.ImageIndex")));
			this.lbStation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbStation.ImeMode")));
			this.lbStation.Location = ((System.Drawing.Point)(resources.GetObject("lbStation.Location")));
			this.lbStation.Name = "lbStation";
			this.lbStation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbStation.RightToLeft")));
			this.lbStation.Size = ((System.Drawing.Size)(resources.GetObject("lbStation.Size")));
			this.lbStation.TabIndex = ((int)(resources.GetObject("lbStation.TabIndex")));
			this.lbStation.Text = resources.GetString("lbStation.Text");
			this.lbStation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbStation.TextAlign")));
			this.lbStation.Visible = ((bool)(resources.GetObject("lbStation.Visible")));
			// 
			// ndStation
			// 
			this.ndStation.AccessibleDescription = ((string)(resources.GetObject("ndStation.AccessibleDescription")));
			this.ndStation.AccessibleName = ((string)(resources.GetObject("ndStation.AccessibleName")));
			this.ndStation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ndStation.Anchor")));
			this.ndStation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ndStation.Dock")));
			this.ndStation.Enabled = ((bool)(resources.GetObject("ndStation.Enabled")));
			this.ndStation.Font = ((System.Drawing.Font)(resources.GetObject("ndStation.Font")));
			this.ndStation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ndStation.ImeMode")));
			this.ndStation.Location = ((System.Drawing.Point)(resources.GetObject("ndStation.Location")));
			this.ndStation.Maximum = new System.Decimal(new int[] {
			31,
			0,
			0,
			0});
			this.ndStation.Name = "ndStation";
			this.ndStation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ndStation.RightToLeft")));
			this.ndStation.Size = ((System.Drawing.Size)(resources.GetObject("ndStation.Size")));
			this.ndStation.TabIndex = ((int)(resources.GetObject("ndStation.TabIndex")));
			this.ndStation.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ndStation.TextAlign")));
			this.ndStation.ThousandsSeparator = ((bool)(resources.GetObject("ndStation.ThousandsSeparator")));
			this.ndStation.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("ndStation.UpDownAlign")));
			this.ndStation.Visible = ((bool)(resources.GetObject("ndStation.Visible")));
			// 
			// bUseMonitor
			// 
			this.bUseMonitor.AccessibleDescription = ((string)(resources.GetObject("bUseMonitor.AccessibleDescription")));
			this.bUseMonitor.AccessibleName = ((string)(resources.GetObject("bUseMonitor.AccessibleName")));
			this.bUseMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bUseMonitor.Anchor")));
			this.bUseMonitor.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("bUseMonitor.Appearance")));
			this.bUseMonitor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bUseMonitor.BackgroundImage")));
			this.bUseMonitor.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bUseMonitor.CheckAlign")));
			this.bUseMonitor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bUseMonitor.Dock")));
			this.bUseMonitor.Enabled = ((bool)(resources.GetObject("bUseMonitor.Enabled")));
			this.bUseMonitor.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bUseMonitor.FlatStyle")));
			this.bUseMonitor.Font = ((System.Drawing.Font)(resources.GetObject("bUseMonitor.Font")));
			this.bUseMonitor.Image = ((System.Drawing.Image)(resources.GetObject("bUseMonitor.Image")));
			this.bUseMonitor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bUseMonitor.ImageAlign")));
			this.bUseMonitor.ImageIndex = ((int)(resources.GetObject("bUseMonitor.ImageIndex")));
			this.bUseMonitor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bUseMonitor.ImeMode")));
			this.bUseMonitor.Location = ((System.Drawing.Point)(resources.GetObject("bUseMonitor.Location")));
			this.bUseMonitor.Name = "bUseMonitor";
			this.bUseMonitor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bUseMonitor.RightToLeft")));
			this.bUseMonitor.Size = ((System.Drawing.Size)(resources.GetObject("bUseMonitor.Size")));
			this.bUseMonitor.TabIndex = ((int)(resources.GetObject("bUseMonitor.TabIndex")));
			this.bUseMonitor.Text = resources.GetString("bUseMonitor.Text");
			this.bUseMonitor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bUseMonitor.TextAlign")));
			this.bUseMonitor.Visible = ((bool)(resources.GetObject("bUseMonitor.Visible")));
			// 
			// MachineControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.bUseMonitor);
			this.Controls.Add(this.Default);
			this.Controls.Add(this.lbStation);
			this.Controls.Add(this.ndStation);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MachineControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			((System.ComponentModel.ISupportInitialize)(this.ndStation)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		public override UInt32 DoDataExchange( bool bSave ) {
			if(bSave) {
				// Empty or non-numeric text is rejected like a station out of range.
				Int32	dat;
				// With Maximum 31, the text "40" fails this check: the box shows iStation again,
				// and UInt16.MaxValue is returned before any DDX call.
				if(!Int32.TryParse(ndStation.Text, out dat) || dat>ndStation.Maximum || dat<ndStation.Minimum) {
					ndStation.Text = iStation.ToString();
					return UInt16.MaxValue;
				}
			}

			DDX_Check(bSave,	bUseMonitor,"[node],Monitor");
			DDX_Text(bSave,	ndStation,	"[node],station");

			// After both a load and a successful save, iStation follows ndStation.Value.
			iStation=(int)ndStation.Value;
			return 0;
		}

		private void Default_Click(object sender, System.EventArgs e)
		{
			SetDefaultValue();
			
		}

	}
}

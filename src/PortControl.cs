using System;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace BradeVel.Drivers.LG_MKCNT
{
	using BaseClasses.EditDriver;

	/// <summary>
	/// Summary description for PortControl.
	/// </summary>
	public class PortControl : PortSIOControl
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// These are fallbacks written back into a box whose saved value is out of range. They are
		/// replaced after every successful exchange.
		/// </summary>
		private int iTxWait			=1;		//기본값
		private int iTimeout		=5;		//시리얼 통신 에러라 5초 
		private int iRetry			=2;		//재시도 횟수 2번

		private NumericUpDown udTxWait	= null;
		private NumericUpDown udTimeout	= null;
		private NumericUpDown udRetry	= null;

		public PortControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// 아직은 제조사용 드라이버도 구분하지 않고,
			// 기존 드라이버 설정값으로 사용되는 컨트롤이므로 우선은 Disable한다.
			// 차차 옵션으로 사용할 수 있도록 변경. Panel5에 속해 있는 Control들은 일괄적으로 Enable 또는 Disable 시킬 수 있다.
			// 이는 모두 Panel5에서 삭제되어주어야한다. 그렇지 않으면 새로운 옵션값은 나타나지 않는다.
			ControlEnable("panel5", false);
			ControlEnable("lbFlow", false);

			ControlShow("lbStation", false);
			ControlShow("udStation", false);

			// Add item
			ComboBox cb= (ComboBox)ControlGet("cbSpeed");
			// Clearing first replaces the base speed list with only these seven entries.
			cb.Items.Clear();
			cb.Items.AddRange(new object[] {
											   "2400", "4800","9600", "19200", "38400", "57600","115200"});
			

			Button bDefault = (Button)ControlGet("bnDefault");
			bDefault.Click += new System.EventHandler(this.bnDefault_Click);
			// This pins the default button to the bottom-right corner using the current size. For
			// example, a 400x300 control with a 75x23 button gives (325, 277).
			bDefault.Location = new Point(Size.Width - bDefault.Size.Width, Size.Height - bDefault.Size.Height);

			udTxWait	= (NumericUpDown)ControlGet("udTxWait");
			udTimeout	= (NumericUpDown)ControlGet("udTimeout");
			udRetry		= (NumericUpDown)ControlGet("udRetry");
		}
		
		void PortControlText(string LabelDat)
		{
			ResourceManager res = new ResourceManager(typeof(PortControl));
			Control control		= ControlGet(LabelDat);
			LabelDat			+= ".Text";
			string strText		= res.GetString(LabelDat);

			if (strText != null)
				control.Text	= strText;	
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PortControl));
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
			this.Name = "PortControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}
		#endregion

		public override UInt32 DoDataExchange( bool bSave ) {

			// Checks run in the order retry, timeout, then tx wait and stop at the first failure.
			// Only that box is restored, and base is not called, so nothing is saved. Empty,
			// non-numeric or negative text fails its check too.
			if(bSave) {
				UInt32	dat;
				if(!UInt32.TryParse(udRetry.Text, out dat) || dat< udRetry.Minimum || dat>udRetry.Maximum) {
					udRetry.Text = iRetry.ToString();
					return UInt16.MaxValue;
				}

				if(!UInt32.TryParse(udTimeout.Text, out dat) || dat< udTimeout.Minimum || dat>udTimeout.Maximum) {
					udTimeout.Text = iTimeout.ToString();
					return UInt16.MaxValue;
				}

				if(!UInt32.TryParse(udTxWait.Text, out dat) || dat< udTxWait.Minimum || dat>udTxWait.Maximum) {
					udTxWait.Text = iTxWait.ToString();
					return UInt16.MaxValue;
				}
			}

			base.DoDataExchange(bSave);

			// These are stored after the base exchange for both load and save.
			iRetry		= (int)udRetry.Value;
			iTxWait		= (int)udTxWait.Value;
			iTimeout	= (int)udTimeout.Value;
			return 0;
		}

		private void bnDefault_Click(object sender, System.EventArgs e)
		{
			this.SetDefaultValue();
		}
	}
}

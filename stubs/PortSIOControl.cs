// Stand-in for the editor's base-class library: the common serial port page.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class PortSIOControl : DriverControl
	{
		public PortSIOControl() {
			ComboBox	cbSpeed = new ComboBox();
			cbSpeed.Name	= "cbSpeed";
			cbSpeed.Items.AddRange(new object[] {"1200", "2400", "4800", "9600", "19200"});
			cbSpeed.Text	= "9600";

			Panel	panel5 = new Panel();
			panel5.Name	= "panel5";
			panel5.Size	= new Size(120, 24);

			AddRow(0, "Speed",		cbSpeed,	"[sio],speed");
			AddRow(1, "Tx wait",	NewUpDown("udTxWait", 0, 100, 1),	"[sio],txwait");
			AddRow(2, "Timeout",	NewUpDown("udTimeout", 1, 60, 5),	"[sio],timeout");
			AddRow(3, "Retry",		NewUpDown("udRetry", 0, 10, 2),		"[sio],retry");
			AddRow(4, "Station",	NewUpDown("udStation", 0, 31, 0),	null).Name	= "lbStation";
			AddRow(5, "Flow",		panel5,		null).Name	= "lbFlow";

			Button	bnDefault = new Button();
			bnDefault.Name	= "bnDefault";
			bnDefault.Text	= "Default";
			Controls.Add(bnDefault);
		}

		/// <summary>Adds a label and its box on row iRow; the label's text is the title of the
		/// setting key, where there is one.</summary>
		private Label AddRow(int iRow, string title, Control box, string key) {
			Label	lb = new Label();
			lb.Text		= title;
			lb.Location	= new Point(10, 12 + 28 * iRow);
			box.Location	= new Point(110, 10 + 28 * iRow);
			if(key != null)
				m_TitleTbl[key]	= title;
			Controls.Add(lb);
			Controls.Add(box);
			return lb;
		}

		private static NumericUpDown NewUpDown(string name, int min, int max, int value) {
			NumericUpDown	ud = new NumericUpDown();
			ud.Name		= name;
			ud.Minimum	= min;
			ud.Maximum	= max;
			ud.Value	= value;
			return ud;
		}

		public override UInt32 DoDataExchange(bool bSave) {
			DDX_Text(bSave, ControlGet("cbSpeed"),		"[sio],speed");
			DDX_Text(bSave, ControlGet("udTxWait"),		"[sio],txwait");
			DDX_Text(bSave, ControlGet("udTimeout"),	"[sio],timeout");
			DDX_Text(bSave, ControlGet("udRetry"),		"[sio],retry");
			return 0;
		}
	}
}

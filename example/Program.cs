// Example host: does the editor's part and no more. It loads the driver's DriverProperty, opens
// the page of one group (first argument, default "guiportsio") and saves it with OK.
using System;
using System.Drawing;
using System.Windows.Forms;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LG_MKCNT.Example
{
	class Program
	{
		[STAThread]
		static int Main(string[] args) {
			DriverProperty	prop = new DriverProperty();
			Console.WriteLine(prop.GetPropertyName(1));
			Console.WriteLine(prop.GetPropertyMakerName(1));

			string	strGroup = args.Length > 0 ? args[0] : "guiportsio";
			DriverControl	page = prop.NewGUI(1, strGroup) as DriverControl;
			if(page == null) {
				Console.WriteLine("No page for group {0}", strGroup);
				return 1;
			}
			if(page is BaseClasses.EditDriver.DeviceControl)
				((BaseClasses.EditDriver.DeviceControl)page).ControlInitialize(strGroup, 0, "");
			page.DoDataExchange(false);

			Form	form = new Form();
			Button	bnOK = new Button();
			form.Text		= strGroup;
			form.ClientSize	= new Size(page.Width, page.Height + bnOK.Height);
			bnOK.Text	= "OK";
			bnOK.Dock	= DockStyle.Bottom;
			bnOK.Click	+= delegate {
				if(page.DoDataExchange(true) == 0) {
					Console.WriteLine(prop.GetPropertySummary(1, "[node,summary]"));
					Console.WriteLine(prop.GetPropertySummary(1, "[sio,summary]"));
					form.Close();
				}
				else
					Console.WriteLine("The save was rejected.");
			};
			page.Dock	= DockStyle.Fill;
			form.Controls.Add(page);
			form.Controls.Add(bnOK);
			Application.Run(form);
			return 0;
		}
	}
}

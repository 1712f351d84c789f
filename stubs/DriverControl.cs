// Stand-in for the editor's base-class library: the settings page base that the editor calls.
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public interface IDriverControl
	{
		UInt32 DoDataExchange(bool bSave);
	}

	public class DriverControl : UserControl, IDriverControl
	{
		public string		Group;
		/// <summary>The settings of one driver instance, key to value.</summary>
		public Hashtable	DriverAPIs;

		/// <summary>Key to title, filled by the pages.</summary>
		protected Hashtable	m_TitleTbl	= new Hashtable();

		private Hashtable	m_Boxes		= new Hashtable();
		private Hashtable	m_Defaults	= new Hashtable();

		public virtual UInt32 DoDataExchange(bool bSave) {
			return 0;
		}

		protected void DDX_Check(bool bSave, CheckBox box, string key) {
			Exchange(bSave, box, key);
		}

		protected void DDX_Text(bool bSave, Control box, string key) {
			Exchange(bSave, box, key);
		}

		/// <summary>Saves the box's value under the key, or loads it back when one is stored.
		/// The value a box has before its first exchange is kept as its default.</summary>
		private void Exchange(bool bSave, Control box, string key) {
			if(!m_Boxes.Contains(key)) {
				m_Boxes[key]	= box;
				m_Defaults[key]	= BoxValue(box);
			}

			if(bSave)
				DriverAPIs[key]	= BoxValue(box);
			else if(DriverAPIs.Contains(key))
				SetBoxValue(box, DriverAPIs[key]);
		}

		private static object BoxValue(Control box) {
			if(box is CheckBox) return ((CheckBox)box).Checked;
			return box.Text;
		}

		private static void SetBoxValue(Control box, object val) {
			if(box is CheckBox)
				((CheckBox)box).Checked	= Convert.ToBoolean(val);
			else if(box is NumericUpDown)
				((NumericUpDown)box).Value	= Convert.ToDecimal(val);
			else
				box.Text	= Convert.ToString(val);
		}

		protected void SetDefaultValue() {
			foreach(string key in m_Boxes.Keys)
				SetBoxValue((Control)m_Boxes[key], m_Defaults[key]);
		}

		/// <summary>Loads the page and gives one "title: value" line for each titled setting.</summary>
		public string GetSummary() {
			DoDataExchange(false);

			ArrayList	keys = new ArrayList(m_TitleTbl.Keys);
			keys.Sort();
			StringBuilder	sb = new StringBuilder();
			foreach(string key in keys)
				sb.AppendFormat("{0}: {1}\r\n", m_TitleTbl[key], BoxValue((Control)m_Boxes[key]));
			return sb.ToString();
		}

		public Control ControlGet(string name) {
			Control[]	found = Controls.Find(name, true);
			return found.Length > 0 ? found[0] : null;
		}

		public void ControlEnable(string name, bool bEnable) {
			ControlGet(name).Enabled	= bEnable;
		}

		public void ControlShow(string name, bool bShow) {
			ControlGet(name).Visible	= bShow;
		}
	}
}

/*
 * A fixed-size dialog with one name label; its OK button just closes it.
 */
using System;
using System.Windows.Forms;

namespace TalviLia
{
	public partial class About : System.Windows.Forms.Form
	{
		public About()
		{
			InitializeComponent();
		}

		private void BtnOK_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}

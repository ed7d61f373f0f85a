/*
 * Saves the trimmed code as value license under HKLM SOFTWARE\Prirevik\TTS, confirms and closes; a
 * blank code returns at once and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TalviLia
{
	public partial class Register : System.Windows.Forms.Form
	{
		public Register()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 注册按钮：保存注册码，下次启动时由Form1_Load检查
		/// </summary>
		private void BtnRegister_Click(object sender, EventArgs e)
		{
			string sCode = this.txtCode.Text.Trim();
			if (String.IsNullOrEmpty(sCode))
			{
				return;
			}
			// CreateSubKey also opens an existing key, so a new code overwrites the old one.
			RegistryKey rk = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Prirevik\\TTS");
			rk.SetValue("license", sCode);
			rk.Close();
			MessageBox.Show("注册码已保存，下次启动时生效！","消息提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			this.Close();
		}
	}
}

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using TalviLia;

/// <summary>
/// Starts Form1 as Program does and uses it through its controls and handlers, as a user would.
/// </summary>
static class Ui
{
	public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
	public const string Key = "SOFTWARE\\Prirevik\\TTS";

	static Ui()
	{
		// a fault in a handler fails the test instead of waiting in Mono's error dialog
		Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
	}

	/// <summary>A first start: no registry key, no saved scripts, no config.ini.</summary>
	public static void Clean()
	{
		Registry.LocalMachine.DeleteSubKeyTree(Key, false);
		if (Directory.Exists(Dir + "txt"))
		{
			Directory.Delete(Dir + "txt", true);
		}
		File.Delete(Dir + "config.ini");
	}

	public static Form1 Start()
	{
		Form1 form = new Form1();
		form.Show();
		Application.DoEvents();
		return form;
	}

	public static T Get<T>(object form, string name)
	{
		return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	/// <summary>Calls a handler of the form's, as its control would.</summary>
	public static void Call(object form, string handler, EventArgs e)
	{
		form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
	}

	/// <summary>Clicks a button or menu item of the form's.</summary>
	public static void Click(object form, string name)
	{
		object control = Get<object>(form, name);
		control.GetType().GetMethod("PerformClick").Invoke(control, null);
	}

	public static string Registered(string name)
	{
		return (string)Registry.LocalMachine.OpenSubKey(Key).GetValue(name);
	}

	/// <summary>
	/// Does what act does and answers the dialogs that it opens: types file into a save dialog (or cancels it
	/// where file is null) and presses a message box's button. Returns the last message box's text, or the
	/// dialog's title where only a dialog opened, or null where none opened.
	/// </summary>
	public static string Answer(Action act, string file = null)
	{
		string text = null;
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += delegate
		{
			foreach (Form dialog in Application.OpenForms)
			{
				if (dialog.GetType().Name == "MessageBoxForm")
				{
					text = Get<string>(dialog, "msgbox_text");
					Get<Button[]>(dialog, "buttons")[0].PerformClick();
					return;
				}
				if (dialog.GetType().Name == "DialogForm")
				{
					text = dialog.Text;
					dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
					((Button)(file == null ? dialog.CancelButton : dialog.AcceptButton)).PerformClick();
					return;
				}
			}
		};
		timer.Start();
		try
		{
			act();
		}
		finally
		{
			timer.Stop();
		}
		return text;
	}

	/// <summary>The espeak-ng process that is speaking, or null.</summary>
	public static Process Speech()
	{
		return Process.GetProcessesByName("espeak-ng").FirstOrDefault(p => !p.HasExited);
	}

	/// <summary>The state letter of /proc/PID/stat: T while stopped.</summary>
	public static char State(Process p)
	{
		string stat = File.ReadAllText("/proc/" + p.Id + "/stat");
		return stat[stat.LastIndexOf(')') + 2];
	}
}

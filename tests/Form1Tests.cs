/*
 * Drives Form1 through its controls to check the registry trial counter, the script list kept in
 * the txt folder, file drops, and the About and Register dialogs; each test starts from Ui.Clean
 * and restarts the form to see the saved state.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using TalviLia;
using Xunit;

public class Form1Tests
{
	[Fact]
	public void EachStartCountsAndTheTenthReadsNothing()
	{
		Ui.Clean();
		Form1 form = Ui.Start();
		Assert.Equal("欢迎使用智能文字转语音播音系统！", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
		form.Close();
		// Each start and close raises usetime by one; the uses left shown later are 10 minus
		// usetime.
		Assert.Equal("1", Ui.Registered("usetime"));
		Ui.Start().Close();
		Assert.Equal("2", Ui.Registered("usetime"));

		// At usetime 9 the next start makes it 10, so read reports 0 uses left and starts no
		// espeak-ng process.
		Registry.LocalMachine.OpenSubKey(Ui.Key, true).SetValue("usetime", "9");
		form = Ui.Start();
		Ui.Get<TextBox>(form, "txtContent").Text = "Hello.";
		Assert.Equal("该软件还没有注册！您还可以使用0次！", Ui.Answer(() => Ui.Click(form, "btnRead")));
		Assert.Null(Ui.Speech());
		form.Close();
	}

	[Fact]
	public void ScriptsAreSavedListedSelectedDeletedAndCleared()
	{
		Ui.Clean();
		Form1 form = Ui.Start();
		TextBox content = Ui.Get<TextBox>(form, "txtContent");
		TextBox title = Ui.Get<TextBox>(form, "textBoxTxtName");
		ListView list = Ui.Get<ListView>(form, "listViewTxtFiles");
		content.Text = "first line\r\nsecond line";
		// With an empty title, saving writes nothing and lists no row.
		Ui.Click(form, "btnSaveToTxtFile");
		Assert.Empty(list.Items);

		title.Text = "a";
		Ui.Click(form, "btnSaveToTxtFile");
		Assert.Equal("first line\r\nsecond line", File.ReadAllText(Ui.Dir + "txt/a.txt"));
		string[] row = list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
		// A row holds its number, the file name, the first line of text and, last, the full path
		// of the file.
		Assert.Equal(new[] { "1", "a.txt", "first line" }, row.Take(3));
		Assert.True(File.Exists(row[3]));
		content.Text = "bee";
		title.Text = "b";
		Ui.Click(form, "btnSaveToTxtFile");
		// Selecting a row loads its file into the text box.
		list.Items[0].Selected = true;
		Assert.Equal("first line\r\nsecond line", content.Text);
		content.Text = "edited";
		title.Text = "a";
		// Saving under an existing title overwrites that file and adds no new row.
		Ui.Click(form, "btnSaveToTxtFile");
		Assert.Equal("edited", File.ReadAllText(Ui.Dir + "txt/a.txt"));
		Assert.Equal(2, list.Items.Count);
		form.Close();

		form = Ui.Start();
		list = Ui.Get<ListView>(form, "listViewTxtFiles");
		// After a restart both rows come back, and the first one's file is already shown.
		Assert.Equal(2, list.Items.Count);
		string first = list.Items[0].SubItems[3].Text;
		Assert.Equal(File.ReadAllText(first), Ui.Get<TextBox>(form, "txtContent").Text);
		// Delete removes the first row's file and renumbers the remaining row to 1; clearing then
		// empties both the list and the folder.
		Ui.Click(form, "删除选中DToolStripMenuItem");
		Assert.False(File.Exists(first));
		Assert.Equal("1", list.Items.Cast<ListViewItem>().Single().Text);
		Ui.Click(form, "全部清空CToolStripMenuItem");
		Assert.Empty(list.Items);
		Assert.Empty(Directory.GetFiles(Ui.Dir + "txt"));
		form.Close();
	}

	[Fact]
	public void ADroppedTxtIsLoadedCopiedAndListed()
	{
		Ui.Clean();
		Form1 form = Ui.Start();
		ListView list = Ui.Get<ListView>(form, "listViewTxtFiles");
		string txt = Path.Combine(Path.GetTempPath(), "dropped.txt");
		string doc = Path.Combine(Path.GetTempPath(), "dropped.doc");
		File.WriteAllText(txt, "dropped text");
		File.WriteAllText(doc, "not a script");

		// The drop handler is called directly; a txt file is shown, copied into the txt folder and
		// listed.
		Ui.Call(form, "TxtContent_DragDrop", Drop(txt));
		Assert.Equal("dropped text", Ui.Get<TextBox>(form, "txtContent").Text);
		Assert.Equal("dropped text", File.ReadAllText(Ui.Dir + "txt/dropped.txt"));
		Assert.Equal("dropped.txt", list.Items.Cast<ListViewItem>().Single().SubItems[1].Text);

		// Any other extension gets a message and adds no row.
		Assert.Equal("请选择txt文件！", Ui.Answer(() => Ui.Call(form, "TxtContent_DragDrop", Drop(doc))));
		Assert.Single(list.Items);
		form.Close();
	}

	[Fact]
	public void AboutOpensAndRegisterStoresTheCodeButTheTrialStays()
	{
		Ui.Clean();
		Form1 form = Ui.Start();
		Ui.Click(form, "关于AToolStripMenuItem");
		About about = Application.OpenForms.OfType<About>().Single();
		Ui.Click(about, "btnOK");
		Assert.Empty(Application.OpenForms.OfType<About>());

		Ui.Click(form, "注册RToolStripMenuItem");
		Register register = Application.OpenForms.OfType<Register>().Single();
		Ui.Get<TextBox>(register, "txtCode").Text = "TEST-CODE";
		Assert.Equal("注册码已保存，下次启动时生效！", Ui.Answer(() => Ui.Click(register, "btnRegister")));
		Assert.Equal("TEST-CODE", Ui.Registered("license"));
		form.Close();

		// The stored code does not end the trial: after two starts, read still reports 8 uses
		// left.
		form = Ui.Start();
		Ui.Get<TextBox>(form, "txtContent").Text = "Hello.";
		Assert.Equal("该软件还没有注册！您还可以使用8次！", Ui.Answer(() => Ui.Click(form, "btnRead")));
		Ui.Click(form, "btnStop");
		form.Close();
	}

	/// <summary>
	/// A DragEventArgs carrying one path as FileDrop data at point 0,0 with no keys held.
	/// </summary>
	static DragEventArgs Drop(string file)
	{
		return new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
	}
}

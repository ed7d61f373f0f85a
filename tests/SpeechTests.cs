/*
 * Checks through live espeak-ng processes and /proc that Form1 applies the chosen voice and the
 * sliders, reads, pauses, resumes and stops, and writes WAV files whose length and loudness follow
 * the sliders.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DotNetSpeech;
using TalviLia;
using Xunit;

public class SpeechTests
{
	/// <summary>
	/// Long enough that espeak-ng is still running when the test pauses, resumes and stops it.
	/// </summary>
	const string Text = "This text is long enough to be still spoken while the test pauses, resumes and stops it.";

	[Fact]
	public void TheVoiceListHoldsEspeakVoicesAndTheChosenOneSpeaks()
	{
		Ui.Clean();
		Form1 form = Ui.Start();
		ComboBox voices = Ui.Get<ComboBox>(form, "comboBoxYuYinKu");
		Assert.Equal(0, voices.SelectedIndex);
		// The list starts on its first voice; choosing one sets gVoice.Voice to match.
		voices.SelectedItem = "English_(America)";
		Assert.Equal("English_(America)", Ui.Get<SpVoice>(form, "gVoice").Voice.GetDescription(0));

		Ui.Get<TextBox>(form, "txtContent").Text = Text;
		Ui.Answer(() => Ui.Click(form, "btnRead"));
		// The process's NUL-separated argument list must include en-us, the language passed with
		// -v for that voice.
		Assert.Contains("en-us", File.ReadAllText("/proc/" + Ui.Speech().Id + "/cmdline").Split('\0'));
		Ui.Click(form, "btnStop");
		form.Close();
	}

	[Fact]
	public void ReadPauseResumeAndStop()
	{
		Ui.Clean();
		Form1 form = Ui.Start();
		Button read = Ui.Get<Button>(form, "btnRead");
		// With no text, read shows nothing and starts no process; the next read still reports 9
		// uses left.
		Assert.Null(Ui.Answer(() => Ui.Click(form, "btnRead")));
		Assert.Null(Ui.Speech());

		Ui.Get<TextBox>(form, "txtContent").Text = Text;
		Assert.Equal("该软件还没有注册！您还可以使用9次！", Ui.Answer(() => Ui.Click(form, "btnRead")));
		var speech = Ui.Speech();
		Assert.NotNull(speech);
		Ui.Click(form, "btnPause");
		// Pause leaves the process in state T (stopped) and disables read until resume.
		Assert.Equal('T', Ui.State(speech));
		Assert.False(read.Enabled);
		Ui.Click(form, "btnResume");
		Assert.NotEqual('T', Ui.State(speech));
		Assert.True(read.Enabled);
		Ui.Click(form, "btnPause");
		Ui.Click(form, "btnStop");
		// Stopping while paused still ends the process within 5 s and re-enables read.
		Assert.True(speech.WaitForExit(5000));
		Assert.True(read.Enabled);
		form.Close();
	}

	[Fact]
	public void TheSlidersSetLabelsAndVoice()
	{
		Ui.Clean();
		Form1 form = Ui.Start();
		Ui.Get<TrackBar>(form, "trackBarYuSu").Value = -5;
		// Setting Value raises no Scroll event, so each scroll handler is called directly.
		Ui.Call(form, "TrackBarYuSu_Scroll", EventArgs.Empty);
		Ui.Get<TrackBar>(form, "trackBarYinLiang").Value = 40;
		Ui.Call(form, "TrackBarYinLiang_Scroll", EventArgs.Empty);
		Assert.Equal("-5", Ui.Get<Label>(form, "lblYuSu").Text);
		Assert.Equal("40", Ui.Get<Label>(form, "lblYinLiang").Text);
		Assert.Equal(-5, Ui.Get<SpVoice>(form, "gVoice").Rate);
		Assert.Equal(40, Ui.Get<SpVoice>(form, "gVoice").Volume);
		form.Close();
	}

	[Fact]
	public void TheWavFileHoldsTheSpeechAtTheSlidersSpeedAndVolume()
	{
		Ui.Clean();
		Form1 form = Ui.Start();
		TextBox content = Ui.Get<TextBox>(form, "txtContent");
		string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName + "/";
		Assert.Null(Ui.Answer(() => Ui.Click(form, "btnConvertToWave")));

		content.Text = "Hello.";
		Assert.Equal("输出为WAV文件成功！", Ui.Answer(() => Ui.Click(form, "btnConvertToWave"), dir + "short.wav"));
		content.Text = Text;
		Ui.Answer(() => Ui.Click(form, "btnConvertToWave"), dir + "long.wav");
		// Rate 10 gives round(175·3¹) = 525 words per minute, against 175 at rate 0, and volume 20
		// against 100.
		Ui.Get<TrackBar>(form, "trackBarYuSu").Value = 10;
		Ui.Get<TrackBar>(form, "trackBarYinLiang").Value = 20;
		Ui.Answer(() => Ui.Click(form, "btnConvertToWave"), dir + "fast.wav");
		byte[] shortWav = File.ReadAllBytes(dir + "short.wav"), longWav = File.ReadAllBytes(dir + "long.wav");
		byte[] fastWav = File.ReadAllBytes(dir + "fast.wav");
		Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(longWav, 0, 4));
		Assert.Equal("WAVE", System.Text.Encoding.ASCII.GetString(longWav, 8, 4));
		// The longer text gives the longer file; the faster, quieter file is under half as long
		// and has under half the peak.
		Assert.True(shortWav.Length < longWav.Length);
		Assert.True(fastWav.Length < longWav.Length / 2);
		Assert.True(Peak(fastWav) < Peak(longWav) / 2);

		Ui.Answer(() => Ui.Click(form, "btnRead"));
		Assert.NotNull(Ui.Speech());
		Ui.Click(form, "btnStop");
		// After a read and stop, saving to an unwritable path under /proc reports the error and
		// leaves fast.wav unchanged.
		Assert.Equal("输出为WAV过程中，出现错误！", Ui.Answer(() => Ui.Click(form, "btnConvertToWave"), "/proc/x.wav"));
		Assert.Equal(fastWav, File.ReadAllBytes(dir + "fast.wav"));
		form.Close();
	}

	/// <summary>
	/// Largest absolute 16-bit sample after the 44-byte header; i + 1 &lt; Length skips a lone
	/// trailing byte.
	/// </summary>
	static int Peak(byte[] wav)
	{
		int peak = 0;
		for (int i = 44; i + 1 < wav.Length; i += 2)
		{
			peak = Math.Max(peak, Math.Abs((int)BitConverter.ToInt16(wav, i)));
		}
		return peak;
	}
}

/*
 * Checks that Form1 keeps the speed and volume sliders in the [Config] section of config.ini and
 * restores them to the sliders, labels and gVoice on the next start. The first test shows that
 * other sections and keys survive, that the [Config] value wins over a same-named key elsewhere,
 * and that saved values are rewritten in place, not appended again. The theory shows that YuSu=11,
 * YinLiang=0 or words leave the defaults 0 and 100.
 */
using System.IO;
using System.Windows.Forms;
using DotNetSpeech;
using TalviLia;
using Xunit;

public class ConfigTests
{
	[Fact]
	public void SpeedAndVolumeAreKeptInConfigIni()
	{
		Ui.Clean();
		File.WriteAllText(Ui.Dir + "config.ini", "[Other]\nYuSu=3\n[Config]\nKeep=1\n");
		Form1 form = Ui.Start();
		Ui.Get<TrackBar>(form, "trackBarYuSu").Value = 7;
		Ui.Get<TrackBar>(form, "trackBarYinLiang").Value = 30;
		form.Close();
		Assert.Equal("[Other]\nYuSu=3\n[Config]\nKeep=1\nYuSu=7\nYinLiang=30\n", File.ReadAllText(Ui.Dir + "config.ini"));

		form = Ui.Start();
		Assert.Equal(7, Ui.Get<TrackBar>(form, "trackBarYuSu").Value);
		Assert.Equal("7", Ui.Get<Label>(form, "lblYuSu").Text);
		Assert.Equal("30", Ui.Get<Label>(form, "lblYinLiang").Text);
		Assert.Equal(7, Ui.Get<SpVoice>(form, "gVoice").Rate);
		Assert.Equal(30, Ui.Get<SpVoice>(form, "gVoice").Volume);
		Ui.Get<TrackBar>(form, "trackBarYuSu").Value = 2;
		form.Close();
		Assert.Contains("[Config]\nKeep=1\nYuSu=2\nYinLiang=30\n", File.ReadAllText(Ui.Dir + "config.ini"));
	}

	[Theory]
	[InlineData("YuSu=11\nYinLiang=0")]
	[InlineData("YuSu=fast\nYinLiang=loud")]
	public void AValueOutOfRangeOrNotANumberLeavesTheDefault(string values)
	{
		Ui.Clean();
		File.WriteAllText(Ui.Dir + "config.ini", "[Config]\n" + values + "\n");
		Form1 form = Ui.Start();
		Assert.Equal(0, Ui.Get<TrackBar>(form, "trackBarYuSu").Value);
		Assert.Equal(100, Ui.Get<TrackBar>(form, "trackBarYinLiang").Value);
		form.Close();
	}
}

// Stand-in for DotNetSpeech, the interop assembly of Windows' SAPI 5 speech library, which no registry
// serves and which needs COM. It holds only what Form1 calls and hands the speaking on to Debian's espeak-ng.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace DotNetSpeech
{
	public enum SpeechVoiceSpeakFlags
	{
		SVSFlagsAsync = 1,
		SVSFPurgeBeforeSpeak = 2
	}

	public enum SpeechStreamFileMode
	{
		SSFMCreateForWrite = 3
	}

	/// <summary>
	/// 语音：描述是espeak-ng的语音名，Language是-v的参数
	/// </summary>
	public class SpObjectToken
	{
		internal string Name;
		internal string Language;

		/// <summary>
		/// Locale is ignored in this stub, which returns the espeak-ng voice name rather than the
		/// localized description that SAPI gives.
		/// </summary>
		public string GetDescription(int Locale)
		{
			return this.Name;
		}
	}

	public interface ISpeechObjectTokens
	{
		int Count { get; }
		SpObjectToken Item(int Index);
	}

	class SpObjectTokens : List<SpObjectToken>, ISpeechObjectTokens
	{
		public SpObjectToken Item(int Index)
		{
			return this[Index];
		}
	}

	public interface SpFileStream
	{
		void Open(string FileName, SpeechStreamFileMode FileMode, bool DoEvents);
		void Close();
	}

	public class SpFileStreamClass : SpFileStream
	{
		internal string FileName;	// null while closed

		/// <summary>
		/// This stub only creates an empty file and ignores FileMode and DoEvents, unlike SAPI,
		/// which opens a writable stream; espeak-ng writes the audio later, at Speak.
		/// </summary>
		public void Open(string FileName, SpeechStreamFileMode FileMode, bool DoEvents)
		{
			File.Create(FileName).Close();
			this.FileName = FileName;
		}

		public void Close()
		{
			this.FileName = null;
		}
	}

	public interface SpVoice
	{
		int Rate { get; set; }
		int Volume { get; set; }
		SpObjectToken Voice { get; set; }
		SpFileStream AudioOutputStream { get; set; }
		ISpeechObjectTokens GetVoices(string RequiredAttributes, string OptionalAttributes);
		int Speak(string Text, SpeechVoiceSpeakFlags Flags);
		void Pause();
		void Resume();
		bool WaitUntilDone(int msTimeout);
	}

	public class SpVoiceClass : SpVoice
	{
		[DllImport("libc")]
		private static extern int kill(int pid, int sig);

		private Process speaking;

		public int Rate { get; set; }
		public int Volume { get; set; } = 100;
		public SpObjectToken Voice { get; set; }
		public SpFileStream AudioOutputStream { get; set; }

		/// <summary>
		/// Both attribute filters are ignored in this stub, so every voice that espeak-ng lists is
		/// returned, unlike SAPI, which filters by them.
		/// </summary>
		public ISpeechObjectTokens GetVoices(string RequiredAttributes, string OptionalAttributes)
		{
			SpObjectTokens voices = new SpObjectTokens();
			string[] lines = Run("--voices").StandardOutput.ReadToEnd().Split('\n');
			for (int i = 1; i < lines.Length; i++)	// 第一行是表头
			{
				string[] cols = lines[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (cols.Length >= 4)
				{
					voices.Add(new SpObjectToken { Language = cols[1], Name = cols[3] });
				}
			}
			return voices;
		}

		public int Speak(string Text, SpeechVoiceSpeakFlags Flags)
		{
			if ((Flags & SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak) != 0 && !this.WaitUntilDone(0))
			{
				this.speaking.Kill();
				this.speaking.WaitForExit();
			}
			if (String.IsNullOrEmpty(Text))
			{
				return 0;
			}
			// 语速0为每分钟175词，+10快三倍，-10慢三倍
			int speed = (int)Math.Round(175 * Math.Pow(3, this.Rate / 10.0));
			string args = "--stdin -s " + speed + " -a " + this.Volume;
			if (this.Voice != null)
			{
				args += " -v " + this.Voice.Language;
			}
			if (this.AudioOutputStream != null)
			{
				string file = ((SpFileStreamClass)this.AudioOutputStream).FileName;
				if (file == null)
				{
					throw new InvalidOperationException("The output stream is closed.");
				}
				args += " -w \"" + file + "\"";
			}
			this.speaking = Run(args);
			byte[] bytes = Encoding.UTF8.GetBytes(Text);
			this.speaking.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
			this.speaking.StandardInput.Close();
			if ((Flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0)
			{
				this.WaitUntilDone(-1);
			}
			return 1;
		}

		public void Pause()
		{
			this.Signal(19);	// SIGSTOP
		}

		public void Resume()
		{
			this.Signal(18);	// SIGCONT
		}

		public bool WaitUntilDone(int msTimeout)
		{
			return this.speaking == null || this.speaking.WaitForExit(msTimeout);
		}

		private void Signal(int sig)
		{
			if (!this.WaitUntilDone(0))
			{
				kill(this.speaking.Id, sig);
			}
		}

		private static Process Run(string args)
		{
			ProcessStartInfo psi = new ProcessStartInfo("espeak-ng", args);
			psi.UseShellExecute = false;
			psi.RedirectStandardInput = true;
			psi.RedirectStandardOutput = true;
			return Process.Start(psi);
		}
	}
}

/*
 * Main window of a text-to-speech tool built on one SAPI SpVoice that every button shares. On load
 * it counts program runs in the registry, restores rate and volume from config.ini, lists the
 * saved .txt scripts from the txt folder beside the executable, and fills the voice list. Reading
 * is asynchronous. Pause, resume and stop act on that same voice, and WAV export briefly redirects
 * its output to a file. Each script row keeps the file's full path in sub-item 3, which loading,
 * deleting and reselecting all read. Rate and volume are written back to config.ini when the form
 * closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using DotNetSpeech;
using System.Management;
using System.Text;
using System.IO;
using System.Collections.Generic;

namespace TalviLia
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The single voice object, so the rate, volume and voice chosen here carry over to both
		/// reading and WAV export.
		/// </summary>
		private DotNetSpeech.SpVoice gVoice = new SpVoiceClass();
        /// <summary>
        /// LoadConfig repoints this shared instance to config.ini, so the writes in
        /// Form1_FormClosing go to that file as well.
        /// </summary>
        ConfigFile cf = ConfigFile.Instance;
        
		private bool bgRegistered = false;
        /// <summary>
        /// Run count including the current run, used by BtnRead_Click to work out the remaining
        /// trial uses.
        /// </summary>
        private int ngUseTime = 1;


        public Form1()
        {
            InitializeComponent();  
        }

        /// <summary>
        /// Order matters: the registry check comes first, then saved settings, then the script
        /// list, then the voices. Selecting index 0 raises SelectedIndexChanged, which applies the
        /// first voice.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
		{
			RegistryKey rk = Registry.LocalMachine;
			RegistryKey rk2 = rk.OpenSubKey("SOFTWARE\\Prirevik\\TTS",true);

			// First run: the key is created with an empty license and a count of 1.
			if(rk2 == null)	//首次运行
			{
				rk2 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Prirevik\\TTS");
				rk2.SetValue("license","");
				rk2.SetValue("usetime","1");
				this.ngUseTime = 1;
			}
			else
			{				
				string license = rk2.GetValue("license").ToString();
                // Counts as registered only when the license is longer than seven characters and
                // starts with the fixed seven-character prefix.
                if (license.Length > 7 )
                {
                    if (license.Substring(0, 7) == "1HAIO-U")
                    {
                        this.bgRegistered = true;
                    }
                }
				string usetime = rk2.GetValue("usetime").ToString();
				// The stored count is raised by one on each run and written back, e.g. "3" becomes
				// 4. A non-numeric value makes int.Parse throw out of the handler.
				this.ngUseTime = int.Parse(usetime);
				this.ngUseTime ++;
				usetime = this.ngUseTime.ToString();
				rk2.SetValue("usetime",usetime);
			}
			rk.Close();
            //加载配置
            this.LoadConfig();
            this.LoadTxtFiles();
            


			//加载语音库
			foreach(string yin in this.GetYuYinKu())
			{
				this.comboBoxYuYinKu.Items.Add(yin);
			}
            if (this.comboBoxYuYinKu.Items.Count > 0)
            {
                this.comboBoxYuYinKu.SelectedIndex = 0;
            }
            this.toolStripStatusLabel1.Text = "欢迎使用智能文字转语音播音系统！";   

		}
        /// <summary>
        /// Accepts a rate from -9 to 10 and a volume from 1 to 100, which match the track bar
        /// ranges. Empty, out-of-range or non-numeric values are ignored, so the designer defaults
        /// of 0 and 100 stay in place.
        /// </summary>
        private void LoadConfig()
        {
            // Must come before the reads below, because the indexer reads whichever file is
            // current.
            cf.fileName = AppDomain.CurrentDomain.BaseDirectory + "\\config.ini";
 
            string YuSu = cf["YuSu"];
            try
            {
                if (!String.IsNullOrEmpty(YuSu))
                {
                    int n = Convert.ToInt32(YuSu);
                    if (n < -9 || n > 10)
                    {
                    }
                    else
                    {
                        this.trackBarYuSu.Value = n;
                        this.lblYuSu.Text = YuSu;
                        this.gVoice.Rate = n;
                    }//end if
                }
            }
            catch (Exception)
            {
            }//end try

            string YinLiang = cf["YinLiang"];
            try
            {
                if (!String.IsNullOrEmpty(YinLiang))
                {
                    int n = Convert.ToInt32(YinLiang);
                    if (n <= 0 || n > 100)
                    {
                    }
                    else
                    {
                        this.trackBarYinLiang.Value = n;
                        this.lblYinLiang.Text = YinLiang;
                        this.gVoice.Volume = n;
                    }//end if
                }
            }
            catch (Exception)
            {
            }//end try
        }

        private void LoadTxtFiles()
        { 
            string sTxtPath = AppDomain.CurrentDomain.BaseDirectory + "\\txt";
            // If creating the folder fails, the error is shown and the code still goes on to list
            // the folder.
            if (!Directory.Exists(sTxtPath))
            {
                try
                {
                    Directory.CreateDirectory(sTxtPath);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message,"出错提示1904241131",MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                    
            }//end if

            string[] sTxts = Directory.GetFiles(sTxtPath);
            foreach (string sTxt in sTxts)
            {
                // Only .txt files are listed, matched case-insensitively, e.g. "A.TXT" is
                // included.
                if (File.Exists(sTxt) && Path.GetExtension(sTxt).ToLower() == ".txt")
                {
                    AddToListViewTxtFiles(sTxt);
                }
            }//end if
            
            // The first script is selected and its text loaded using the system default encoding.
            if (this.listViewTxtFiles.Items.Count > 0)
            {
                this.listViewTxtFiles.Items[0].Selected = true;
                this.listViewTxtFiles.Select();

                using (StreamReader sr = new StreamReader(this.listViewTxtFiles.Items[0].SubItems[3].Text, System.Text.Encoding.Default))
                {
                    this.txtContent.Text = sr.ReadToEnd();
                    sr.Close();
                }
            } 

        }
        /// <summary>
		/// 获取语音库
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.List<string> GetYuYinKu()
		{
			// Descriptions come back in token order, so a combo box index maps to the same token
			// index in ComboBoxYuYinKu_SelectedIndexChanged.
			System.Collections.Generic.List<string> yin = new System.Collections.Generic.List<string>();
			DotNetSpeech.ISpeechObjectTokens voices = gVoice.GetVoices(string.Empty,string.Empty);
			int count = voices.Count;

			for(int i = 0; i < count; i ++)
			{
				yin.Add(voices.Item(i).GetDescription(0));
			}
			
			return yin;
		}

		/// <summary>
		/// 语速改变
		/// </summary>
		private void TrackBarYuSu_Scroll(object sender, EventArgs e)
		{
			this.lblYuSu.Text = trackBarYuSu.Value.ToString();
			this.gVoice.Rate = trackBarYuSu.Value;
		}

		/// <summary>
		/// 音量改变
		/// </summary>
		private void TrackBarYinLiang_Scroll(object sender, System.EventArgs e)
		{
			this.lblYinLiang.Text = trackBarYinLiang.Value.ToString();
			this.gVoice.Volume = trackBarYinLiang.Value;
		}

		/// <summary>
		/// 选择语音库改变
		/// </summary>
		private void ComboBoxYuYinKu_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The tokens are enumerated again and indexed by the combo box position, which relies
			// on the same order GetYuYinKu produced.
			DotNetSpeech.ISpeechObjectTokens voices = gVoice.GetVoices(string.Empty,string.Empty);
			gVoice.Voice = voices.Item(this.comboBoxYuYinKu.SelectedIndex);
		}

		/// <summary>
		/// 开始按钮
		/// </summary>
		private void BtnRead_Click(object sender, System.EventArgs e)
		{
            // Trimmed text that is empty does nothing.
            string sContent = this.txtContent.Text.Trim();
            if (String.IsNullOrEmpty(sContent))
            {
                return;  
            }

			if(this.bgRegistered == false)
			{
				// Remaining uses are 10 minus the run count, or 0 from run 10 on. For example, on
				// run 4 the message says 6 and reading goes ahead; on run 10 it says 0 and
				// returns. The message appears on every click while unregistered.
				int nn = 0;
				if(this.ngUseTime<10)
					nn = 10 - this.ngUseTime; 

				MessageBox.Show("该软件还没有注册！您还可以使用"+nn.ToString()+"次！","消息提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);

                if (nn == 0)
                {
                    return;
                }
			}

            try
            {
                // Resuming and then purging with empty text clears any paused or running speech,
                // so the new text starts fresh. Errors here are ignored.
                this.gVoice.Resume();
                this.gVoice.Speak(String.Empty, SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
            }
            catch (Exception)
            {
            }//end try

			// The call is asynchronous and returns at once while speech plays.
			this.gVoice.Speak(sContent,SpeechVoiceSpeakFlags.SVSFlagsAsync);

		}

		/// <summary>
		/// 暂停按钮
		/// </summary>
		private void BtnPause_Click(object sender, System.EventArgs e)
		{
			// Read stays disabled until Resume or Stop enables it again.
			this.gVoice.Pause();
			this.btnRead.Enabled = false;
		}

		/// <summary>
		/// 继续按钮
		/// </summary>
		private void BtnResume_Click(object sender, System.EventArgs e)
		{
			this.gVoice.Resume();
			this.btnRead.Enabled = true;
		}

		/// <summary>
		/// 停止按钮
		/// </summary>
		private void BtnStop_Click(object sender, System.EventArgs e)
		{
            try
            {
                // Speaking empty text with the purge flag drops whatever is queued.
                this.gVoice.Speak(String.Empty, SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
            }
            catch (Exception)
            {
            }//end try
			this.btnRead.Enabled = true;
		}
		/// <summary>
		/// 另存为wav文件
		/// </summary>
		private void BtnConvertToWave_Click(object sender, System.EventArgs e)
		{
            string sContent = this.txtContent.Text.Trim();
            if (String.IsNullOrEmpty(sContent))
            {
                return;
            }

			DotNetSpeech.SpFileStream SpFileStream = null;
			try
			{
				SaveFileDialog sFileDialog = new SaveFileDialog();
				sFileDialog.Filter = "All files (*.*)|*.*|wav files (*.wav)|*.wav";
				sFileDialog.Title = "保存为WAV文件";
				// FilterIndex is 1-based, so 2 selects the wav entry.
				sFileDialog.FilterIndex = 2;					//首先出现的是wav格式
				sFileDialog.RestoreDirectory = true;			//对话框关闭之前还原当前目录

				if(sFileDialog.ShowDialog() == DialogResult.OK)
				{
					SpFileStream = new SpFileStreamClass();

					SpFileStream.Open(sFileDialog.FileName,SpeechStreamFileMode.SSFMCreateForWrite,false);

					// Rate and volume are set again from the track bars before the output is
					// redirected to the file.
					this.gVoice.AudioOutputStream = SpFileStream;
					gVoice.Rate = trackBarYuSu.Value;
					gVoice.Volume = trackBarYinLiang.Value;
					gVoice.Speak(this.txtContent.Text,SpeechVoiceSpeakFlags.SVSFlagsAsync);
					// A timeout of -1 blocks the UI thread until all the text is written. Only
					// then can the stream be closed and output set back to the default device.
					gVoice.WaitUntilDone(-1);
					
					SpFileStream.Close();
					this.gVoice.AudioOutputStream = null;	//恢复默认输出

					MessageBox.Show("输出为WAV文件成功！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			catch
			{
				// The stream is closed and the output reset only if it had already been attached
				// to the voice.
				if (this.gVoice.AudioOutputStream != null)	//文件流已打开
				{
					SpFileStream.Close();
					this.gVoice.AudioOutputStream = null;
				}
				MessageBox.Show("输出为WAV过程中，出现错误！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// 关于
		/// </summary>
		private void 关于AToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Shown modeless and owned by this form.
			About about = new About();
			about.Owner = this;
			about.Show();
		}

		/// <summary>
		/// 注册
		/// </summary>
		private void 注册RToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Register reg = new Register();
			reg.Owner = this;
			reg.Show();
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Saved to the "Config" section of config.ini, where LoadConfig reads them on the next
			// start.
			cf["YuSu"] = this.trackBarYuSu.Value.ToString();
			cf["YinLiang"] = this.trackBarYinLiang.Value.ToString();
		}

		private void TxtContent_DragEnter(object sender, DragEventArgs e)
		{
			// Only file drops are accepted. Otherwise the effect stays None and the drop is
			// refused.
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.All;
			}
		}

		private void TxtContent_DragDrop(object sender, DragEventArgs e)
		{
			// Each .txt file replaces the editor text, so with several files the last one wins.
			// Paths that no longer exist are skipped.
			foreach(string sFile in (string[])e.Data.GetData(DataFormats.FileDrop))
			{
				if(File.Exists(sFile))
				{
					if(Path.GetExtension(sFile).ToLower() == ".txt")
					{
                        using (StreamReader sr = new StreamReader(sFile, System.Text.Encoding.Default))
                        {
                            this.txtContent.Text = sr.ReadToEnd();
                            sr.Close();
                        }
                        string sTitle = Path.GetFileName(sFile); 
                        // A copy is kept in the txt folder under the same name, overwriting any
                        // file already there. A row is added only when that name was not yet
                        // present.
                        String s = AppDomain.CurrentDomain.BaseDirectory + "\\txt\\" + sTitle;
                        bool bListed = File.Exists(s);
                        // Copying is skipped when the dropped file already is that copy.
                        if (Path.GetFullPath(sFile) != Path.GetFullPath(s))
                            File.Copy(sFile, s, true);
                        if (!bListed)
                            AddToListViewTxtFiles(s);
					}
					else
					{
						MessageBox.Show("请选择txt文件！","消息提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                        // The first non-.txt file stops the loop. Files before it have already
                        // been handled.
                        break;
					}//end if
				}
			}//end foreach
		}

        //文稿添加到样式列表中
        private void AddToListViewTxtFiles(string sFile)
        {
            ListViewItem lvi = new ListViewItem();
            lvi.SubItems.Clear();
            // The row layout is: sequence number (current count plus 1), file name, first line of
            // the file, full path. Other handlers read the path from sub-item 3.
            int n = this.listViewTxtFiles.Items.Count + 1;
            lvi.SubItems[0].Text = n.ToString();          //添加文稿序号  
            lvi.SubItems.Add(Path.GetFileName(sFile));  //添加文稿标题
            String temp;
            using(StreamReader sr = new StreamReader(sFile,System.Text.Encoding.Default))
            {
                // ReadLine gives null for an empty file.
                temp = sr.ReadLine();
                sr.Close();
            }
            lvi.SubItems.Add(temp);            //添加一行文稿首行
            lvi.SubItems.Add(sFile);                      //增加文稿全路径
          
            this.listViewTxtFiles.Items.Add(lvi);
         
        }

        //右键菜单“删除选中”操作
        private void 删除选中DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(this.listViewTxtFiles.SelectedItems.Count <= 0)
            {
                return;
            }
            foreach (ListViewItem lvi in this.listViewTxtFiles.SelectedItems)
            {
                // Deleting removes the file from disk as well as the row.
                File.Delete(lvi.SubItems[3].Text);
                this.listViewTxtFiles.Items.Remove(lvi);
            }//end foreach
            
            //序号重新排列
            int n = this.listViewTxtFiles.Items.Count;
            if (n == 0)
            {
                return;
            }
            // The rows are renumbered from 1. For example, removing row 2 of 3 turns the old "3"
            // into "2".
            for (int i = 0; i < n; i++)
            {
                this.listViewTxtFiles.Items[i].SubItems[0].Text = (i + 1).ToString();
            }//end for

        }

        //“全部清空”操作
        private void 全部清空CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int n = this.listViewTxtFiles.Items.Count;
            if (n == 0)
            {
                return;
            }
            // The count is fixed before the loop, and each pass removes the current first row and
            // deletes its file.
            for (int i = 0; i < n; i++)
            {
                ListViewItem lvi = this.listViewTxtFiles.Items[0];
                File.Delete(lvi.SubItems[3].Text);
                this.listViewTxtFiles.Items.Remove(lvi);
            }
        }

        //选中文稿时加载文稿内容
        private void ListViewTxtFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listViewTxtFiles.SelectedItems.Count <= 0)
            {
                return;
            }
            // With several rows selected, the text of the last one stays in the editor.
            foreach (ListViewItem lvi in this.listViewTxtFiles.SelectedItems)
            {
                using (StreamReader sr = new StreamReader(lvi.SubItems[3].Text, System.Text.Encoding.Default))
                {
                    this.txtContent.Text = sr.ReadToEnd();
                    sr.Close();
                }
            }

        }

        private void BtnSaveToTxtFile_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtContent.Text.Trim()))
            {
                return;
            }
            if (String.IsNullOrEmpty(this.textBoxTxtName.Text.Trim()))
            {
                return;
            }
            // Both the content and the title must be non-empty. The trimmed text goes to
            // txt\<title>.txt with the default encoding, overwriting any existing file.
            string sPath = AppDomain.CurrentDomain.BaseDirectory + "\\txt\\"+this.textBoxTxtName.Text.Trim()+".txt";
            bool bListed = File.Exists(sPath);
            using (StreamWriter sw = new StreamWriter(sPath, false, System.Text.Encoding.Default))
            {
                sw.Write(this.txtContent.Text.Trim());
                sw.Close();
            }
            // Overwriting an existing script keeps its single row instead of adding a duplicate.
            if (!bListed)
                AddToListViewTxtFiles(sPath);
        }



     
	}
}

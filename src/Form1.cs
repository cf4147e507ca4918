/*
 * Main window that writes the files of one chosen folder into a playlist file. The user picks or
 * types a folder, and the generate button opens a save dialog. When a target is confirmed, the
 * handler reloads the file-type lists from FileTypeSettings.xml and writes the path of each file
 * in that folder whose extension passes them. The lists are read again on each save, so lists the
 * file type editor saved on closing apply to the next playlist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace M3uPlaylistGenerator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Extensions taken from the allow and deny elements of the settings file; LoadSettings
        /// rebuilds them before each playlist is written.
        /// </summary>
        private List<string> allowed;
        private List<string> denied;

        public Form1()
        {
            InitializeComponent();
        }
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            SourceFolder.ShowDialog();
            SourceBox.Text = SourceFolder.SelectedPath;
            GenerateButton.Enabled = true;
        }
        private void LoadSettings()
        {
            // The lists are recreated on each call, so entries do not pile up across saves;
            // duplicates inside the file are kept.
            allowed = new List<string>();
            denied = new List<string>();
            if (File.Exists(Path.Combine(Application.StartupPath, "FileTypeSettings.xml")))
            {
                XmlDocument settings = new XmlDocument();
                settings.XmlResolver = null;
                settings.Load(Path.Combine(Application.StartupPath, "FileTypeSettings.xml"));
                XmlNodeList allowedList = settings.GetElementsByTagName("allow");
                foreach (XmlNode allows in allowedList)
                {
                    allowed.Add(allows.InnerText);
                }
                XmlNodeList deniedList = settings.GetElementsByTagName("deny");
                foreach (XmlNode deny in deniedList)
                {
                    denied.Add(deny.InnerText);
                }
            }
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // The folder is checked again here because the generate button stays enabled when the
            // text changes afterwards; if it is not a folder, nothing is opened or written.
            if (Directory.Exists(SourceBox.Text))
            {
                LoadSettings();
                using (Stream file = saveFileDialog1.OpenFile())
                {
                    TextWriter playlist = new StreamWriter(file); 
                    // Doubling NewLine puts an empty line after every path.
                    playlist.NewLine = playlist.NewLine + playlist.NewLine;
                    string[] filePaths = Directory.GetFiles(SourceBox.Text);
                    string type;
                    foreach (string path in filePaths)
                    {
                        // The type is the text after the last dot: C:\Music\song.mp3 gives mp3. A
                        // path with no dot gives the whole path, because LastIndexOf returns -1
                        // and -1 + 1 is 0. Matching is case-sensitive.
                        type = path.Substring(path.LastIndexOf(".") + 1);
                        // With no allow entries, every type that is not denied is written. Once
                        // any allow entry exists, only allowed types are written and the deny list
                        // has no effect.
                        if (allowed.Count == 0)
                        {
                            if (!denied.Contains(type))
                            {
                                // GetFiles returns paths that already begin with the folder, so
                                // for an absolute folder Path.Combine returns path unchanged.
                                playlist.WriteLine(Path.Combine(SourceBox.Text, path));
                            }
                        }
                        else if (denied.Count == 0)
                        {
                            if (allowed.Contains(type))
                            {
                                playlist.WriteLine(Path.Combine(SourceBox.Text, path));
                            }
                        }
                        else
                        {
                            if (allowed.Contains(type))
                            {
                                playlist.WriteLine(Path.Combine(SourceBox.Text, path));
                            }
                        }
                    }
                    playlist.Flush();
                    file.Close();
                }
            }
        }

        private void SourceBox_TextChanged(object sender, EventArgs e)
        {
            if (Directory.Exists(SourceBox.Text))
            {
                GenerateButton.Enabled = true;
            }
        }

        private void GenerateButton_Click(object sender, EventArgs e)
        {
            saveFileDialog1.ShowDialog();
        }

        private void FileTypeEditorButton_Click(object sender, EventArgs e)
        {
            // Each click opens a new editor that does not block this window, and each editor saves
            // its lists when it is closed.
            FileTypeEditor fte = new FileTypeEditor();
            fte.Show();
        }
    }
}

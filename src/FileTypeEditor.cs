/*
 * Lets the user keep two sorted lists of file-type entries, an allow list and an ignore list, and
 * stores them as allow and deny elements in FileTypeSettings.xml beside the executable. The
 * constructor loads the file. Every edit handler changes one or both list boxes and then calls
 * ButtonEnabler, so the move and remove buttons match whether each list has items. Closing the
 * form writes both lists back. The list boxes are the only state, and nothing is written until the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using System.Xml;

namespace M3uPlaylistGenerator
{
    public partial class FileTypeEditor : Form
    {
        /// <summary>
        /// Backing values for the two properties below; true means the three buttons that act on
        /// that list are enabled.
        /// </summary>
        private bool allowButtons = false;
        private bool ignoreButtons = false;
        /// <summary>
        /// Setting this enables or disables the three buttons that take items out of the ignore
        /// list: move one, move all and remove.
        /// </summary>
        bool IgnoreButtons
        {
            set
            {
                ignoreButtons = value;
                if (value)
                {
                    IgnoreToAllow.Enabled = true;
                    AllIgnoreToAllow.Enabled = true;
                    RemoveIgnoreItem.Enabled = true;
                }
                else
                {
                    IgnoreToAllow.Enabled = false;
                    AllIgnoreToAllow.Enabled = false;
                    RemoveIgnoreItem.Enabled = false;
                }
            }
            get
            {
                return ignoreButtons;
            }
        }
        /// <summary>
        /// Setting this enables or disables the three buttons that take items out of the allow
        /// list.
        /// </summary>
        bool AllowButtons
        {
            set
            {
                allowButtons = value;
                if (value)
                {
                    AllowToIgnore.Enabled = true;
                    AllAllowToIgnore.Enabled = true;
                    RemoveAllowListItem.Enabled = true;
                }
                else
                {
                    AllowToIgnore.Enabled = false;
                    AllAllowToIgnore.Enabled = false;
                    RemoveAllowListItem.Enabled = false;
                }
            }
            get
            {
                return allowButtons;
            }
        }

        /// <summary>
        /// Recomputes both button groups from the item counts, so it has to run after any change to
        /// either list; an empty list has its buttons disabled.
        /// </summary>
        private void ButtonEnabler()
        {
            if (AllowListbox.Items.Count == 0)
            {
                AllowButtons = false;
            }
            else
            {
                AllowButtons = true;
            }
            if (IgnoreListBox.Items.Count == 0)
            {
                IgnoreButtons = false;
            }
            else
            {
                IgnoreButtons = true;
            }
        }
        public FileTypeEditor()
        {
            InitializeComponent();
            // Sorted is set before LoadSettings so that the loaded entries are inserted in order.
            AllowListbox.Sorted = true;
            IgnoreListBox.Sorted = true;
            LoadSettings();
            // Preselects the first entry so the move and remove buttons, which ButtonEnabler
            // enables for a non-empty list, have a selection to act on at once.
            if (AllowListbox.Items.Count > 0)
            {
                AllowListbox.SelectedIndex = 0;
            }
            if (IgnoreListBox.Items.Count > 0)
            {
                IgnoreListBox.SelectedIndex = 0;
            }
            ButtonEnabler();
        }

        private void AddToAllow_Click(object sender, EventArgs e)
        {
            // Empty text is ignored. Contains compares strings exactly, so "mp3" and "MP3" are
            // separate entries, and the box is cleared whether or not the entry was new. The
            // ignore list is not checked, so one entry can sit in both lists.
            if (AllowTextBox.Text.Length > 0)
            {

                if (!AllowListbox.Items.Contains(AllowTextBox.Text))
                {
                    AllowListbox.Items.Add(AllowTextBox.Text);
                    AllowTextBox.Text = string.Empty;
                }
                else
                {
                    AllowTextBox.Text = string.Empty;
                }
                ButtonEnabler();
            }
        }

        private void AllowToIgnore_Click(object sender, EventArgs e)
        {
            if (AllowListbox.SelectedIndex >= 0)
            {
                // The item is added to the target before it is removed here, because SelectedItem
                // refers to the selection that the removal takes away. Unlike the move-all button,
                // this makes no duplicate check on the target list.
                IgnoreListBox.Items.Add(AllowListbox.SelectedItem);
                AllowListbox.Items.Remove(AllowListbox.SelectedItem);
                ButtonEnabler();
            }
        }

        private void IgnoreToAllow_Click(object sender, EventArgs e)
        {
            if (IgnoreListBox.SelectedIndex >= 0)
            {
                // Same order as the opposite move: copy into the allow list first, then remove
                // from the ignore list.
                AllowListbox.Items.Add(IgnoreListBox.SelectedItem);
                IgnoreListBox.Items.Remove(IgnoreListBox.SelectedItem);
                ButtonEnabler();
            }
        }

        private void AddToIgnore_Click(object sender, EventArgs e)
        {
            // Same rules as AddToAllow_Click: empty text does nothing, and a duplicate only clears
            // the box.
            if (IgnoreTextBox.Text.Length > 0)
            {
                if (!IgnoreListBox.Items.Contains(IgnoreTextBox.Text))
                {
                    IgnoreListBox.Items.Add(IgnoreTextBox.Text);
                    IgnoreTextBox.Text = string.Empty;
                }
                else
                {
                    IgnoreTextBox.Text = string.Empty;
                }
                ButtonEnabler();
            }
        }

        private void RemoveAllowListItem_Click(object sender, EventArgs e)
        {
            if (AllowListbox.SelectedIndex >= 0)
            {
                // Remove deletes the first item equal to the selection; the entry is dropped
                // rather than moved to the other list.
                AllowListbox.Items.Remove(AllowListbox.SelectedItem);
                ButtonEnabler();
            }
        }

        private void RemoveIgnoreItem_Click(object sender, EventArgs e)
        {
            if (IgnoreListBox.SelectedIndex >= 0)
            {
                IgnoreListBox.Items.Remove(IgnoreListBox.SelectedItem);
                ButtonEnabler();
            }
        }

        private void AllowTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return casts to the carriage-return character, so pressing Enter runs the same
            // add as the button; the add handler does not use its null arguments.
            if (e.KeyChar == (char)Keys.Return)
            {
                AddToAllow_Click(null, null);
            }
        }

        private void IgnoreTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                AddToIgnore_Click(null, null);
            }
        }

        private void AllAllowToIgnore_Click(object sender, EventArgs e)
        {
            if (AllowListbox.Items.Count > 0)
            {
                // The list is cleared only after the loop, because changing Items while enumerating
                // it would throw.
                foreach (string allow in AllowListbox.Items)
                {
                    // Entries already in the ignore list are skipped, so moving [mp3, wav] into
                    // [wav] gives [mp3, wav] with no second wav.
                    if (!IgnoreListBox.Items.Contains(allow))
                    {
                        IgnoreListBox.Items.Add(allow);
                    }
                }
                AllowListbox.Items.Clear();
            }
            ButtonEnabler();
        }

        private void AllIgnoreToAllow_Click(object sender, EventArgs e)
        {
            if (IgnoreListBox.Items.Count > 0)
            {
                // Same merge in the other direction; the ignore list is cleared only after the
                // loop finishes.
                foreach (string ignore in IgnoreListBox.Items)
                {
                    if (!AllowListbox.Items.Contains(ignore))
                    {
                        AllowListbox.Items.Add(ignore);
                    }
                }
                IgnoreListBox.Items.Clear();
            }
            ButtonEnabler();
        }

        private void SaveSettings()
        {
            XmlDocument settings = new XmlDocument();
            // The document is built as text and then parsed, so each entry goes through
            // SecurityElement.Escape first; an entry such as a&b becomes <allow>a&amp;b</allow>,
            // which LoadXml accepts. With both lists empty the file holds only an empty settings
            // element.
            string xmlstring ="<settings>";
            if (AllowListbox.Items.Count > 0 || IgnoreListBox.Items.Count > 0)
            {
                foreach(string allow in AllowListbox.Items)
                {
                    xmlstring = xmlstring + "<allow>" + SecurityElement.Escape(allow) + "</allow>";
                }
                foreach (string deny in IgnoreListBox.Items)
                {
                    xmlstring = xmlstring + "<deny>" + SecurityElement.Escape(deny) + "</deny>";
                }
            }
            xmlstring = xmlstring + "</settings>";
            settings.LoadXml(xmlstring);
            // Written beside the executable, at the same path Form1 reads when it builds a
            // playlist.
            settings.Save(Path.Combine(Application.StartupPath, "FileTypeSettings.xml"));
        }
        private void LoadSettings()
        {
            // With no file, both lists start empty. A file that is not well-formed XML makes Load
            // throw, and the exception leaves the constructor.
            if (File.Exists(Path.Combine(Application.StartupPath, "FileTypeSettings.xml")))
            {
                XmlDocument settings = new XmlDocument();
                // A null resolver means no external resources are fetched while the file is
                // parsed.
                settings.XmlResolver = null;
                settings.Load(Path.Combine(Application.StartupPath, "FileTypeSettings.xml"));
                XmlNodeList allowedList = settings.GetElementsByTagName("allow");
                foreach (XmlNode allows in allowedList)
                {
                    // InnerText gives back the unescaped text. Entries already in the list are
                    // skipped, so a repeated element loads once.
                    if (!AllowListbox.Items.Contains(allows.InnerText))
                    {
                        AllowListbox.Items.Add(allows.InnerText);
                    }
                }
                XmlNodeList deniedList = settings.GetElementsByTagName("deny");
                foreach (XmlNode deny in deniedList)
                {
                    if (!IgnoreListBox.Items.Contains(deny.InnerText))
                    {
                        IgnoreListBox.Items.Add(deny.InnerText);
                    }
                }
            }
        }

        private void FileTypeEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves on every close, so edits made in this window reach the file only when the
            // window is closed.
            SaveSettings();
        }
    }
}

/*
 * Drives the playlist window and the file-type editor through their real controls, finding
 * controls by name, clicking buttons and invoking non-public event methods by reflection in place
 * of user input. Each test gets a new temp folder holding four empty files and a new temp playlist
 * file. The settings file beside the application is deleted before and after every test, so each
 * test starts with no saved lists. Playlists are produced by confirming the save dialog directly,
 * and the written names are read back for comparison.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace M3uPlaylistGenerator.Tests
{
    public class FormTests : IDisposable
    {
        /// <summary>
        /// The application reads and writes this same file, so one test's leftover lists would
        /// change the filtering in the next; that is why test parallelization is turned off.
        /// </summary>
        static readonly string SettingsPath = Path.Combine(Application.StartupPath, "FileTypeSettings.xml");
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// GetTempFileName creates an empty file at once, so this path already exists before any
        /// save.
        /// </summary>
        readonly string playlistPath = Path.GetTempFileName();

        public FormTests()
        {
            File.Delete(SettingsPath);
            Directory.CreateDirectory(folder);
            // The files are chosen so each filter case differs: b.txt is for deny rules, and d.MP3
            // has an upper-case extension that the "mp3" allow case expects to leave out.
            foreach (string name in new[] { "a.mp3", "b.txt", "c.ogg", "d.MP3" })
            {
                File.WriteAllText(Path.Combine(folder, name), "");
            }
        }

        public void Dispose()
        {
            // ToArray takes a copy first, because closing a form removes it from OpenForms while
            // the loop runs; forms close before the deletes below, so a settings file written on
            // close is still removed.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Close();
            }
            File.Delete(SettingsPath);
            File.Delete(playlistPath);
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too; Single throws unless exactly one control has the
            // name.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        static void Call(object target, string method, object argument)
        {
            // The NonPublic flag reaches protected raisers such as OnFileOk and OnKeyPress, which
            // fire the same events the forms handle for real input.
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new[] { argument });
        }

        static Form1 NewMainWindow()
        {
            Form1 form = new Form1();
            // Show raises Load, so anything the form sets up on load is in place before the test
            // reads controls.
            form.Show();
            return form;
        }

        static FileTypeEditor NewEditor()
        {
            FileTypeEditor editor = new FileTypeEditor();
            editor.Show();
            return editor;
        }

        static string[] Items(Form editor, string listName)
        {
            return Find<ListBox>(editor, listName).Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Confirms the save dialog's name as the user would.
        /// </summary>
        void ConfirmSave(Form1 form)
        {
            // Reads Form1's private dialog field and raises FileOk as if Save were pressed,
            // without showing the dialog; a new CancelEventArgs has Cancel false.
            SaveFileDialog dialog = (SaveFileDialog)typeof(Form1).GetField("saveFileDialog1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            dialog.FileName = playlistPath;
            Call(dialog, "OnFileOk", new CancelEventArgs());
        }

        /// <summary>
        /// Writes the playlist and returns the names of the files it lists, in order.
        /// </summary>
        string[] Generate(Form1 form)
        {
            ConfirmSave(form);
            // Blank separator lines are dropped and only file names are kept. Ordinal sorting
            // makes the result independent of directory order, e.g. a.mp3, b.txt, c.ogg, d.MP3.
            return File.ReadAllLines(playlistPath).Where(line => line.Length > 0).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void GeneratePlaylistWritesEveryFileFollowedByABlankLine()
        {
            Form1 form = NewMainWindow();
            Find<TextBox>(form, "SourceBox").Text = folder;
            ConfirmSave(form);

            string blank = Environment.NewLine + Environment.NewLine;
            // Each full path is followed by two newlines, in GetFiles order, so the expected text
            // is the playlist format itself.
            string expected = string.Concat(Directory.GetFiles(folder).Select(path => path + blank));
            Assert.Equal(expected, File.ReadAllText(playlistPath));
            // Guards against an empty expected string, which would make the equality check above
            // pass trivially.
            Assert.Contains(Path.Combine(folder, "a.mp3") + blank, expected);
        }

        /// <summary>
        /// The last row allows and denies ogg and also denies mp3, yet expects c.ogg, so an allow
        /// entry is expected to win over a deny for the same extension.
        /// </summary>
        [Theory]
        [InlineData("<settings></settings>", "a.mp3 b.txt c.ogg d.MP3")]
        [InlineData("<settings><allow>mp3</allow></settings>", "a.mp3")]
        [InlineData("<settings><deny>txt</deny></settings>", "a.mp3 c.ogg d.MP3")]
        [InlineData("<settings><allow>ogg</allow><deny>ogg</deny><deny>mp3</deny></settings>", "c.ogg")]
        public void GeneratePlaylistFiltersByTheSavedLists(string settings, string expected)
        {
            File.WriteAllText(SettingsPath, settings);
            Form1 form = NewMainWindow();
            Find<TextBox>(form, "SourceBox").Text = folder;
            Assert.Equal(expected.Split(' '), Generate(form));
        }

        [Fact]
        public void GeneratePlaylistWritesNothingWhenTheFolderIsGone()
        {
            // Removes the pre-created file so that its later existence would prove a write.
            File.Delete(playlistPath);
            Form1 form = NewMainWindow();
            Find<TextBox>(form, "SourceBox").Text = folder;
            // The folder vanishes after the text is accepted, so only the save step sees it
            // missing.
            Directory.Delete(folder, true);
            ConfirmSave(form);
            Assert.False(File.Exists(playlistPath));
        }

        [Fact]
        public void TypingAnExistingFolderEnablesGenerate()
        {
            Form1 form = NewMainWindow();
            TextBox source = Find<TextBox>(form, "SourceBox");
            Button generate = Find<Button>(form, "GenerateButton");
            // A subfolder that does not exist; setting Text raises TextChanged, which the button
            // state is expected to follow.
            source.Text = Path.Combine(folder, "missing");
            Assert.False(generate.Enabled);
            source.Text = folder;
            Assert.True(generate.Enabled);
        }

        [Fact]
        public void EditorAddsByButtonAndByEnterWithoutDuplicates()
        {
            FileTypeEditor editor = NewEditor();
            TextBox allow = Find<TextBox>(editor, "AllowTextBox");
            Assert.False(Find<Button>(editor, "AllowToIgnore").Enabled);

            allow.Text = "mp3";
            Click(editor, "AddToAllow");
            allow.Text = "mp3";
            Click(editor, "AddToAllow");
            // The box was cleared by the previous add, so this click tests that an empty entry is
            // not added.
            Click(editor, "AddToAllow");
            Assert.Equal(new[] { "mp3" }, Items(editor, "AllowListbox"));
            Assert.Equal("", allow.Text);
            Assert.True(Find<Button>(editor, "AllowToIgnore").Enabled);
            Assert.False(Find<Button>(editor, "IgnoreToAllow").Enabled);

            TextBox ignore = Find<TextBox>(editor, "IgnoreTextBox");
            ignore.Text = "txt";
            // '\r' is the character KeyPress reports for Enter.
            Call(ignore, "OnKeyPress", new KeyPressEventArgs('\r'));
            Assert.Equal(new[] { "txt" }, Items(editor, "IgnoreListBox"));
            Assert.Equal("", ignore.Text);
            Assert.True(Find<Button>(editor, "RemoveIgnoreItem").Enabled);
        }

        [Fact]
        public void EditorMovesAndRemovesEntries()
        {
            File.WriteAllText(SettingsPath, "<settings><allow>mp3</allow><allow>ogg</allow><deny>ogg</deny></settings>");
            FileTypeEditor editor = NewEditor();

            // No row is selected here, yet mp3 is expected to move and ogg in the ignore list to
            // stay.
            Click(editor, "AllowToIgnore");
            Assert.Equal(new[] { "ogg" }, Items(editor, "AllowListbox"));
            Assert.Equal(new[] { "mp3", "ogg" }, Items(editor, "IgnoreListBox"));

            // ogg already sits in the ignore list, so the move must not duplicate it.
            Click(editor, "AllAllowToIgnore");
            Assert.Empty(Items(editor, "AllowListbox"));
            Assert.Equal(new[] { "mp3", "ogg" }, Items(editor, "IgnoreListBox"));
            Assert.False(Find<Button>(editor, "RemoveAllowListItem").Enabled);

            Find<ListBox>(editor, "IgnoreListBox").SelectedIndex = 1;
            Click(editor, "IgnoreToAllow");
            Assert.Equal(new[] { "ogg" }, Items(editor, "AllowListbox"));
            Find<ListBox>(editor, "IgnoreListBox").SelectedIndex = 0;
            Click(editor, "RemoveIgnoreItem");
            Assert.Empty(Items(editor, "IgnoreListBox"));
            Assert.False(Find<Button>(editor, "AllIgnoreToAllow").Enabled);

            Find<TextBox>(editor, "IgnoreTextBox").Text = "ogg";
            Click(editor, "AddToIgnore");
            Click(editor, "AllIgnoreToAllow");
            Assert.Equal(new[] { "ogg" }, Items(editor, "AllowListbox"));
            Find<ListBox>(editor, "AllowListbox").SelectedIndex = 0;
            Click(editor, "RemoveAllowListItem");
            Assert.Empty(Items(editor, "AllowListbox"));
        }

        [Fact]
        public void EditorListsAreSavedOnCloseAndObeyedByTheNextPlaylist()
        {
            Form1 form = NewMainWindow();
            Click(form, "FileTypeEditorButton");
            FileTypeEditor editor = Application.OpenForms.OfType<FileTypeEditor>().Single();
            Find<TextBox>(editor, "AllowTextBox").Text = "ogg";
            Click(editor, "AddToAllow");
            Find<TextBox>(editor, "AllowTextBox").Text = "mp3";
            Click(editor, "AddToAllow");
            // The XML special characters must survive saving and loading unchanged.
            Find<TextBox>(editor, "IgnoreTextBox").Text = "a<&b";
            Click(editor, "AddToIgnore");
            // Closing is expected to save the lists that the next playlist obeys: a.mp3 and c.ogg,
            // not d.MP3.
            editor.Close();

            Find<TextBox>(form, "SourceBox").Text = folder;
            Assert.Equal(new[] { "a.mp3", "c.ogg" }, Generate(form));

            // Adds a second mp3 allow entry by hand; the reopened editor is expected to show mp3
            // once, and before ogg, though ogg was added first.
            string saved = File.ReadAllText(SettingsPath).Replace("</settings>", "<allow>mp3</allow></settings>");
            File.WriteAllText(SettingsPath, saved);
            FileTypeEditor reopened = NewEditor();
            Assert.Equal(new[] { "mp3", "ogg" }, Items(reopened, "AllowListbox"));
            Assert.Equal(new[] { "a<&b" }, Items(reopened, "IgnoreListBox"));
        }
    }
}

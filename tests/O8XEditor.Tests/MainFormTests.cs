/*
 * Drives MainForm end to end through its public commands and the controls it hosts. The tests
 * check that opening, renaming, saving, exporting, importing and closing projects update the tab
 * strip, the DataStorage.Projects map keyed by TabPage, and the files on disk. Each test builds
 * its own form inside a using block and shows it before running any command, and most pair it with
 * a Sample that supplies the game and set files. Tabs and Current are shared with SetEditorTests:
 * Tabs reaches the form's tab control by field name, and Current casts the first control on the
 * selected tab to the editor type the caller names.
 */
using System;
using System.IO;
using System.Windows.Forms;
using O8XEditor;
using O8XEditor.OPC;
using Xunit;

namespace O8XEditor.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The tab control is fetched by its private field name, so renaming that field breaks
        /// every test here and in SetEditorTests.
        /// </summary>
        public static TabControl Tabs(MainForm form)
        {
            return Priv.Get<TabControl>(form, "tabControlProjects");
        }

        /// <summary>
        /// Assumes a tab is selected and that the editor is its first child. A null SelectedTab or
        /// a different editor type throws instead of returning.
        /// </summary>
        public static T Current<T>(MainForm form) where T : Control
        {
            return (T)Tabs(form).SelectedTab.Controls[0];
        }

        [Fact]
        public void StartShowsTheMainWindowWithItsMenu()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Assert.True(form.Visible);
                // The File menu is expected to hold exactly seven drop-down items, so adding or
                // removing an entry changes this count.
                Assert.Equal(7, Priv.Get<ToolStripMenuItem>(form, "menuFile").DropDownItems.Count);
            }
        }

        [Fact]
        public void OpenGameProjectShowsItInATabThatFollowsTheName()
        {
            using (var s = new Sample())
            using (var form = new MainForm())
            {
                form.Show();
                form.OpenGameProject(s.GameXml);
                TabPage tab = Tabs(form).SelectedTab;
                Assert.Equal("Sample Game", tab.Text);
                // DataStorage.Projects is keyed by TabPage, which is how these tests find the
                // project behind whichever tab is selected.
                Assert.IsType<OctgnGameProject>(DataStorage.Projects[tab]);
                // Editing the name box alone must retitle the tab, with no save in between.
                Priv.Get<TextBox>(Current<O8GControl>(form), "textBoxGameName").Text = "Renamed";
                Assert.Equal("Renamed", tab.Text);
            }
        }

        [Fact]
        public void OpenSetProjectTakesItsCardFieldsFromTheOpenGame()
        {
            using (var s = new Sample())
            using (var form = new MainForm())
            {
                form.Show();
                form.OpenGameProject(s.GameXml);
                form.OpenSetProject(s.SetXml);
                TabPage tab = Tabs(form).SelectedTab;
                Assert.Equal("Base Set", tab.Text);
                var cards = Priv.Get<O8SCardControl>(Current<O8SControl>(form), "o8SCardControl1");
                // The set's card fields are taken from the game opened just before it, in exactly
                // this order.
                Assert.Equal(new[] { "Cost", "Text", "Flavor" }, Priv.Get<string[]>(cards, "fields"));
                var general = Priv.Get<O8SGeneralControl>(Current<O8SControl>(form), "o8SGeneralControl1");
                Priv.Get<TextBox>(general, "textBoxName").Text = "Expansion";
                Assert.Equal("Expansion", tab.Text);
            }
        }

        [Fact]
        public void SaveWritesTheEditsAndRelationshipsThatReopen()
        {
            using (var s = new Sample())
            using (var form = new MainForm())
            {
                form.Show();
                form.OpenGameProject(s.GameXml);
                var control = Current<O8GControl>(form);
                Priv.Get<TextBox>(control, "textBoxGameVersion").Text = "2.5";
                Priv.Get<NumericUpDown>(control, "nudCardWidth").Value = 70;
                var project = (OctgnGameProject)DataStorage.Projects[Tabs(form).SelectedTab];
                // Registers one more relation with the id pattern r{0}. After saving and
                // reopening, the package is expected to list it under r3.
                project.Package.RegisterRelatedFile(project.GameDefinitionFile, new FileInfo(s.Image("game/card/front.png")), "r{0}", "http://schemas.octgn.org/picture");
                form.SaveCurrentProject();
                // Closing before reopening makes the next OpenGameProject build a new project, so
                // the asserts read what the save wrote rather than the edited objects.
                form.CloseCurrentProject();

                form.OpenGameProject(s.GameXml);
                project = (OctgnGameProject)DataStorage.Projects[Tabs(form).SelectedTab];
                Assert.Equal("2.5", project.Game.Version);
                Assert.Equal(70, project.Game.Card.Width);
                Assert.Equal("front.png", project.Package.GetRelatedFile(project.GameDefinitionFile, "r3").Name);
            }
        }

        [Fact]
        public void SaveOfASetWritesItsDefinition()
        {
            using (var s = new Sample())
            using (var form = new MainForm())
            {
                form.Show();
                form.OpenSetProject(s.SetXml);
                var general = Priv.Get<O8SGeneralControl>(Current<O8SControl>(form), "o8SGeneralControl1");
                Priv.Get<TextBox>(general, "textBoxGameVersion").Text = "3.0";
                form.SaveCurrentProject();
                // Loads the definition straight from the file, apart from the form, so the check
                // covers what SaveCurrentProject wrote. The untouched Flavor value shows that
                // other card data survives the save.
                O8SSet set = O8SSet.LoadFromFile(new FileInfo(s.SetXml));
                Assert.Equal("3.0", set.GameVersion);
                Assert.Equal("green", set.Cards.Cards[0]["Flavor"]);
            }
        }

        [Fact]
        public void ExportAndImportReopenThePackage()
        {
            using (var s = new Sample())
            using (var form = new MainForm())
            {
                form.Show();
                form.OpenSetProject(s.SetXml);
                string zip = Path.Combine(s.Root, "set.o8s");
                // The export runs inside Modal.Answer so that a dialog it raises is answered with
                // OK instead of blocking the test.
                Modal.Answer(DialogResult.OK, () => form.ExportCurrentProject(zip));
                form.ImportPackage(zip, Path.Combine(s.Root, "imported"));
                // Import adds a second tab beside the exported set rather than replacing it.
                Assert.Equal(2, Tabs(form).TabPages.Count);
                var project = (OctgnSetProject)DataStorage.Projects[Tabs(form).SelectedTab];
                Assert.Equal("Base Set", project.Set.Name);
                // The imported project sits in the target folder passed to ImportPackage, and its
                // first card's image link still resolves there.
                Assert.Equal(Path.Combine(s.Root, "imported"), project.Location.FullName);
                Assert.NotNull(project.Set.Cards.Cards[0].GetLinkedImage(project));
            }
        }

        [Fact]
        public void CloseAfterTypingRemovesTheTabAndItsProject()
        {
            using (var s = new Sample())
            using (var form = new MainForm())
            {
                form.Show();
                form.OpenGameProject(s.GameXml);
                form.OpenSetProject(s.SetXml);
                var general = Priv.Get<O8SGeneralControl>(Current<O8SControl>(form), "o8SGeneralControl1");
                // Focus is put in a text box first so the close happens while an edit is in
                // progress. Focus returning true confirms the box could take it.
                Assert.True(Priv.Get<TextBox>(general, "textBoxName").Focus());
                form.CloseCurrentProject();
                // Closing the set leaves the game tab opened before it selected.
                Assert.Equal("Sample Game", Tabs(form).SelectedTab.Text);

                Assert.True(Priv.Get<TextBox>(Current<O8GControl>(form), "textBoxGameName").Focus());
                form.CloseCurrentProject();
                Assert.Empty(DataStorage.Projects);
                Assert.Empty(Tabs(form).TabPages);
                // Opening again after every tab is closed must work as on a fresh form.
                form.OpenGameProject(s.GameXml);
                Assert.Equal("Sample Game", Tabs(form).SelectedTab.Text);
            }
        }

        [Fact]
        public void CommandsDoNothingWithoutATab()
        {
            using (var s = new Sample())
            using (var form = new MainForm())
            {
                form.Show();
                // With no tab open, save, export and close must all return quietly, and export
                // must write no file.
                form.SaveCurrentProject();
                form.ExportCurrentProject(Path.Combine(s.Root, "x.o8g"));
                form.CloseCurrentProject();
                Assert.False(File.Exists(Path.Combine(s.Root, "x.o8g")));
            }
        }
    }
}

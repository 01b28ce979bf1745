/*
 * Exercises the editors inside O8SControl against a set project opened after two games, then
 * checks the results in the OctgnSetProject and its package. The editors cover general set fields,
 * cards, markers, packs and decks. xUnit creates a new instance per test, so the constructor gives
 * every test a fresh form, a second game written to disk and the set tab selected, and Dispose
 * releases the form and then the sample. Part selects a tree node by name to bring up one editor
 * and then reads a private field of the control. ChooseImage answers an image dialog with a fixed
 * picture, and Related looks up a file related to the set definition by id.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using O8XEditor;
using O8XEditor.OPC;
using Xunit;

namespace O8XEditor.Tests
{
    public class SetEditorTests : IDisposable
    {
        /// <summary>
        /// Id written into the second game. Choosing that game in the set's combo must make the
        /// set's GameId equal this value.
        /// </summary>
        private const string OtherGameId = "0d6e4c5b-2a41-4b77-8c9e-3f1a2b3c4d5e";
        private readonly Sample s = new Sample();
        private readonly MainForm form = new MainForm();
        private O8SControl control;
        private OctgnSetProject project;

        public SetEditorTests()
        {
            form.Show();
            form.OpenGameProject(s.GameXml);
            s.Write("game2/_rels/.rels", Sample.Rels("/game2.xml|def"));
            // The second game declares a single Integer card property, Power. It shows up first in
            // the set's card fields once this game is chosen.
            form.OpenGameProject(s.Write("game2/game2.xml", "<game name=\"Other Game\" id=\"" + OtherGameId + "\"><card><property name=\"Power\" type=\"Integer\" /></card></game>"));
            form.OpenSetProject(s.SetXml);
            control = MainFormTests.Current<O8SControl>(form);
            // The project is taken as the last stored value, which relies on the set having been
            // added after both games.
            project = (OctgnSetProject)DataStorage.Projects.Values.Last();
        }

        public void Dispose()
        {
            form.Dispose();
            s.Dispose();
        }

        private T Part<T>(string field, string node)
        {
            TreeView tree = Priv.Get<TreeView>(control, "treeViewO8S");
            // Selecting the node is what brings up the matching editor. Single throws if the node
            // name is missing or matches more than once.
            tree.SelectedNode = tree.Nodes.Find(node, true).Single();
            return Priv.Get<T>(control, field);
        }

        private void ChooseImage(Action action)
        {
            // The picture lies outside the set folder, so tests can check that choosing it copies
            // it into the set.
            Modal.ChooseImage(s.Image("outside/pic.png"), action);
        }

        private FileInfo Related(string id)
        {
            // Returns null when no relation has that id, which the id-change test relies on.
            return project.Package.GetRelatedFile(project.SetDefinitionFile, id);
        }

        [Fact]
        public void GeneralFieldsAndAnotherGameRefreshTheCardFields()
        {
            var general = Part<O8SGeneralControl>("o8SGeneralControl1", "NodeGeneral");
            var cards = Priv.Get<O8SCardControl>(control, "o8SCardControl1");
            var games = Priv.Get<ComboBox>(general, "comboBoxGame");
            Assert.Equal(2, games.Items.Count);
            // The combo lists each open game as its name followed by its id in parentheses, with
            // the set's own game preselected.
            Assert.Equal("Sample Game (" + Sample.GameId + ")", games.SelectedItem);

            games.SelectedIndex = 1;
            Assert.Equal(new Guid(OtherGameId), project.Set.GameId);
            // Switching games rebuilds the card fields, with the new game's Power first, then
            // Cost, Flavor and Text.
            Assert.Equal(new[] { "Power", "Cost", "Flavor", "Text" }, Priv.Get<string[]>(cards, "fields"));

            Priv.Click(general, "ButtonGuidNewClick");
            Priv.Get<TextBox>(general, "textBoxGameVersion").Text = "2.0";
            // SaveData pushes the editor values into project.Set. Only after it are the new set id
            // and game version checked.
            control.SaveData();
            Assert.NotEqual(new Guid("9b1d3c5e-7f90-4a12-b345-6789abcdef01"), project.Set.SetId);
            Assert.Equal("2.0", project.Set.GameVersion);
        }

        [Fact]
        public void NewCardKeepsTheEditsAndGetsItsIdNameFieldsAndImage()
        {
            var cards = Part<O8SCardControl>("o8SCardControl1", "NodeCards");
            var name = Priv.Get<TextBox>(cards, "textBoxName");
            name.Text = "Orc";
            Priv.Click(cards, "buttonNavNew_Click");
            Assert.Equal("Orc", project.Set.Cards.Cards[0].Name);
            // After New the label reads 2* / 1: the edited Orc is stored as the only card, and the
            // editor sits on a second position not yet stored.
            Assert.Equal("2* / 1", Priv.Get<Label>(cards, "labelPos").Text);
            // The new position starts with an empty name box.
            Assert.Equal(string.Empty, name.Text);

            Priv.Click(cards, "buttonGuidNew_Click");
            name.Text = "Troll";
            Priv.Get<TextBox[]>(cards, "formFields")[0].Text = "5";
            ChooseImage(() => Priv.Click(cards, "ButtonChooseImageClick"));
            // Navigating away commits Troll as the second card. It takes Cost from the first form
            // field, and its image is copied into the set's cards folder under a C-prefixed id
            // built from its Guid.
            Priv.Click(cards, "buttonNavFirst_Click");
            O8SCard troll = project.Set.Cards.Cards[1];
            Assert.Equal(new[] { "Troll", "5" }, new[] { troll.Name, troll["Cost"] });
            Assert.Equal(Path.Combine(s.Set, "cards", "pic.png"), Related(OpcPackageStructure.GetOpcIdFromGuid(troll.Id, "C")).FullName);
        }

        [Fact]
        public void NavigationAndDeleteMoveThroughTheCards()
        {
            var cards = Part<O8SCardControl>("o8SCardControl1", "NodeCards");
            var label = Priv.Get<Label>(cards, "labelPos");
            Priv.Click(cards, "buttonNavNext_Click");
            // Next from the last stored card moves onto the same unsaved position that New opens.
            Assert.Equal("2* / 1", label.Text);
            Priv.Click(cards, "buttonNavPrev_Click");
            Priv.Click(cards, "buttonNavLast_Click");
            Assert.Equal("Goblin", Priv.Get<TextBox>(cards, "textBoxName").Text);
            Priv.Click(cards, "buttonNavDelete_Click");
            Assert.Empty(project.Set.Cards.Cards);
            // Deleting the only card leaves the label at 1* / 0.
            Assert.Equal("1* / 0", label.Text);
        }

        [Fact]
        public void ChangingACardIdMovesItsImage()
        {
            var cards = Part<O8SCardControl>("o8SCardControl1", "NodeCards");
            var id = Guid.NewGuid();
            // Typing a new Guid moves the image relation from the old card id to the new one at
            // once, before SaveData, and the file keeps its name c1.png.
            Priv.Get<TextBox>(cards, "textBoxGuid").Text = id.ToString();
            Assert.Null(Related(OpcPackageStructure.GetOpcIdFromGuid(new Guid(Sample.CardId), "C")));
            Assert.Equal("c1.png", Related(OpcPackageStructure.GetOpcIdFromGuid(id, "C")).Name);
            control.SaveData();
            Assert.Equal(id, project.Set.Cards.Cards[0].Id);

            // An empty Guid box is not committed, so after navigating the card keeps the previous
            // id.
            Priv.Get<TextBox>(cards, "textBoxGuid").Text = string.Empty;
            Priv.Click(cards, "buttonNavNext_Click");
            Assert.Equal(id, project.Set.Cards.Cards[0].Id);
        }

        [Fact]
        public void MarkerGetsANewIdAndAnIcon()
        {
            var grid = Part<DataGridView>("dataGridViewMarkers", "NodeMarkers");
            grid.Rows.Add("Token");
            // The click in column 2 is expected to fill column 1 with the id the saved marker
            // gets, and the click in column 4 picks its icon.
            Priv.Call(control, "dataGridViewMarkers_CellClick", null, new DataGridViewCellEventArgs(2, 0));
            ChooseImage(() => Priv.Call(control, "dataGridViewMarkers_CellClick", null, new DataGridViewCellEventArgs(4, 0)));
            // The icon is copied into the set's markers folder under an M-prefixed id built from
            // the marker's Guid.
            control.SaveData();
            O8SMarker marker = project.Set.Markers.Markers.Single();
            Assert.Equal("Token", marker.Name);
            Assert.Equal(grid.Rows[0].Cells[1].Value, marker.Id.ToString());
            Assert.Equal(Path.Combine(s.Set, "markers", "pic.png"), Related(OpcPackageStructure.GetOpcIdFromGuid(marker.Id, "M")).FullName);
            Assert.NotNull(marker.GetLinkedImage(project));
        }

        [Fact]
        public void PackWithChoicesAndPicksIsSavedAndLoadedBack()
        {
            var packaging = Part<O8SPackagingControl>("o8SPackagingControl1", "NodePackaging");
            TreeView tree = Priv.Get<TreeView>(packaging, "treeViewParts");
            Priv.Click(packaging, "buttonAddPack_Click");
            TreeNode pack = tree.SelectedNode;
            Priv.Get<TextBox>(packaging, "textBoxPackName").Text = "Booster";
            Priv.Click(packaging, "ButtonNewPackGUID_Click");
            // Adding a choose puts an option list under the pack, with its choices as child nodes.
            Priv.Click(packaging, "buttonAddChoose_Click");
            TreeNode choose = pack.Nodes[0];
            // The first choice gets probability 60 and a pick of 1 x Rarity=Rare, and the second
            // choice gets 40.
            tree.SelectedNode = choose.Nodes[0];
            Priv.Get<TextBox>(packaging, "textBoxChoiceProb").Text = "60";
            Priv.Click(packaging, "buttonAddPick_Click");
            tree.SelectedNode = choose.Nodes[0].Nodes[0];
            Priv.Get<TextBox>(packaging, "textBoxPickQty").Text = "1";
            Priv.Get<TextBox>(packaging, "textBoxPickKey").Text = "Rarity";
            Priv.Get<TextBox>(packaging, "textBoxPickValue").Text = "Rare";
            tree.SelectedNode = choose.Nodes[1];
            Priv.Get<TextBox>(packaging, "textBoxChoiceProb").Text = "40";
            tree.SelectedNode = pack;
            Priv.Click(packaging, "buttonAddPick_Click");
            tree.SelectedNode = pack.Nodes[1];
            Priv.Get<TextBox>(packaging, "textBoxPickQty").Text = "10";
            // Moving the quantity-10 pick up places it before the option list, which is why it is
            // Children[0] after reloading.
            Priv.Click(packaging, "buttonUp_Click");
            form.SaveCurrentProject();

            O8SPack saved = O8SSet.LoadFromFile(project.SetDefinitionFile).Packs.Packs.Single();
            Assert.Equal("Booster", saved.Name);
            Assert.Equal("10", ((O8SPick)saved.Children[0]).Quantity);
            var options = ((O8SOptionList)saved.Children[1]).Options;
            // Probabilities typed as percentages come back as fractions: 60 becomes 0.6 and 40
            // becomes 0.4.
            Assert.Equal(new[] { 0.6, 0.4 }, options.Select(o => o.Probability));
            Assert.Equal("1 x Rarity=Rare", options[0].Children.Single().ToString());
        }

        [Fact]
        public void ButtonsNeedASelectionAndPartsLeftBlankAreSaved()
        {
            var packaging = Part<O8SPackagingControl>("o8SPackagingControl1", "NodePackaging");
            TreeView tree = Priv.Get<TreeView>(packaging, "treeViewParts");
            // Each button is clicked with nothing selected and must do nothing rather than throw.
            foreach (string button in new[] { "buttonAddPick_Click", "buttonAddChoose_Click", "buttonAddChoice_Click", "buttonRemove_Click", "buttonDown_Click", "buttonUp_Click" })
            {
                Priv.Click(packaging, button);
            }
            Priv.Click(packaging, "buttonAddPack_Click");
            Priv.Click(packaging, "buttonAddPick_Click");
            Priv.Click(packaging, "buttonAddChoose_Click");
            // Selects the first choice of the new option list before saving, with every field left
            // at its default.
            tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[0];
            form.SaveCurrentProject();

            O8SPack saved = O8SSet.LoadFromFile(project.SetDefinitionFile).Packs.Packs.Single();
            // Blank parts still save: the default pack name is Pack, the pick quantity is empty
            // and both choices default to probability 1.0.
            Assert.Equal("Pack", saved.Name);
            Assert.Equal(string.Empty, ((O8SPick)saved.Children[0]).Quantity);
            Assert.Equal(new[] { 1.0, 1.0 }, ((O8SOptionList)saved.Children[1]).Options.Select(o => o.Probability));
        }

        [Fact]
        public void DeckIsCopiedIntoANewFolderRegisteredAndRemoved()
        {
            var decks = Part<O8XEditor.Controls.O8SDeckControl>("o8SDeckControl1", "NodeDecks");
            // The chosen deck is copied into the set's decks folder and registered in the package
            // as deck1.
            Modal.OpenFile(s.Write("outside/starter.o8d", "<deck />"), () => Priv.Click(decks, "ButtonAddClick"));
            string copy = Path.Combine(s.Set, "decks", "starter.o8d");
            Assert.Equal(copy, project.Package.GetRelatedFile("deck1").FullName);
            ListViewItem item = Priv.Get<ListView>(decks, "listViewDecks").Items.Cast<ListViewItem>().Single();
            Assert.Equal("deck1", item.Text);

            item.Selected = true;
            // Removal is confirmed with Yes and must delete both the copied file and its deck1
            // relation.
            Modal.Answer(DialogResult.Yes, () => Priv.Click(decks, "ButtonRemoveClick"));
            Assert.False(File.Exists(copy));
            Assert.Null(project.Package.GetRelatedFile("deck1"));
        }
    }
}

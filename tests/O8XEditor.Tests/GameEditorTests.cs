/*
 * Drives the game editor through a real MainForm opened on Sample's game.xml. xUnit builds a new
 * instance of the class for every test, so each test gets a fresh folder, form and project.
 * Private controls and handlers are reached by name with Priv, and dialogs opened by handlers are
 * answered by Modal on the same thread. A test edits controls, often calls control.SaveChanges,
 * then checks project.Game, the package relationships or files in the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using O8XEditor;
using Xunit;

namespace O8XEditor.Tests
{
    public class GameEditorTests : IDisposable
    {
        private readonly Sample s = new Sample();
        /// <summary>
        /// Field initializers run before the constructor, so the Sample folder exists and
        /// DataStorage.Projects has been cleared before the project is opened.
        /// </summary>
        private readonly MainForm form = new MainForm();
        private readonly O8GControl control;
        private readonly OctgnGameProject project;

        public GameEditorTests()
        {
            form.Show();
            form.OpenGameProject(s.GameXml);
            control = MainFormTests.Current<O8GControl>(form);
            // Single() also checks that opening added exactly one project, since Sample started
            // from an empty registry.
            project = (OctgnGameProject)DataStorage.Projects.Values.Single();
        }

        public void Dispose()
        {
            // The form is disposed first; Sample's Dispose then clears the registry and deletes
            // the folder.
            form.Dispose();
            s.Dispose();
        }

        /// <summary>
        /// Answers the ImageChooser that the action opens with an image imported from outside the project.
        /// </summary>
        private void ChooseImage(Action action)
        {
            // The image sits outside the game folder, so each import must copy it in; tests check
            // the copy under card, table, counters or groups.
            Modal.ChooseImage(s.Image("outside/pic.png"), action);
        }

        /// <summary>
        /// Selects the panel's node in the game tree, as the user does before using the panel.
        /// </summary>
        private void Show(string node)
        {
            TreeView tree = Priv.Get<TreeView>(control, "treeViewO8G");
            // Find with true searches every level by node Name, not Text; Single throws unless
            // exactly one node matches.
            tree.SelectedNode = tree.Nodes.Find(node, true).Single();
        }

        private FileInfo Related(string id)
        {
            // Returns null for an id that is not registered, which the removal tests assert.
            return project.Package.GetRelatedFile(project.GameDefinitionFile, id);
        }

        [Fact]
        public void GameFieldsAndGeneratedIdAreSaved()
        {
            Priv.Get<TextBox>(control, "textBoxOctgnVersion").Text = "3.1";
            Priv.Get<NumericUpDown>(control, "nudMarkerSize").Value = 32;
            Priv.Click(control, "buttonGenerateGameGuid_Click");
            control.SaveChanges();
            Assert.Equal("3.1", project.Game.OctgnVersion);
            Assert.Equal(32, project.Game.MarkerSize);
            // Generating must replace Sample.GameId, and the saved id must equal what the box
            // shows.
            Assert.NotEqual(new Guid(Sample.GameId), project.Game.Id);
            Assert.Equal(Priv.Get<MaskedTextBox>(control, "textBoxGameGuid").Text, project.Game.Id.ToString());

            Guid id = project.Game.Id;
            // "zz" is not a GUID, and saving keeps the previous id rather than failing.
            Priv.Get<MaskedTextBox>(control, "textBoxGameGuid").Text = "zz";
            control.SaveChanges();
            Assert.Equal(id, project.Game.Id);
        }

        [Fact]
        public void CardFrontImageIsCopiedIntoTheProjectAndRegistered()
        {
            ChooseImage(() => Priv.Click(control, "ButtonCardChangeFrontClick"));
            // r1 and r2 are taken in Sample, so the import gets r3 and is copied beside back.png
            // under its own name.
            Assert.Equal("r3", project.Game.Card.Front);
            Assert.Equal(Path.Combine(s.Game, "card", "pic.png"), Related("r3").FullName);
            Assert.True(Related("r3").Exists);
            Assert.NotNull(Priv.Get<PictureBox>(control, "pictureBoxCardFront").Image);
        }

        [Fact]
        public void ImageChooserTakesTheSelectedInternalImageOnlyWhenOneIsSelected()
        {
            PictureBox picture = Priv.Get<PictureBox>(control, "pictureBoxCardBack");
            picture.Image = null;
            // The first answer clears the chooser's selection before OK, and the picture must stay
            // empty.
            Modal.Answer(DialogResult.OK, () => Priv.Click(control, "ButtonCardChangeBackClick"),
                chooser => Priv.Get<ListView>(chooser, "listViewImages").SelectedIndices.Clear());
            Assert.Null(picture.Image);

            // Left at its default selection, the chooser hands back back.png, the only image in
            // the project.
            Modal.Answer(DialogResult.OK, () => Priv.Click(control, "ButtonCardChangeBackClick"));
            Assert.NotNull(picture.Image);
            Assert.Equal(Path.Combine(s.Game, "card", "back.png"), Related(project.Game.Card.Back).FullName);
        }

        [Fact]
        public void IntegerPropertyLosesItsTextKind()
        {
            // Row 1 is Sample's "Text" property; cell 1 holds the type and cell 3 the text kind.
            DataGridViewRow row = Priv.Get<DataGridView>(control, "dataGridViewCardProperties").Rows[1];
            Assert.Equal("Free", row.Cells[3].Value);
            row.Cells[1].Value = "Integer";
            // Choosing Integer clears the text kind in the grid at once, and saving leaves
            // TextKindXml null.
            Assert.Null(row.Cells[3].Value);
            control.SaveChanges();
            Assert.Equal("Integer", project.Game.Card.Properties[1].Type);
            Assert.Null(project.Game.Card.Properties[1].TextKindXml);
        }

        [Fact]
        public void TableBoardIsChosenIntoANewFolderAndCleared()
        {
            // Sample has no table folder, so choosing a board creates it for the copy.
            ChooseImage(() => Priv.Click(control, "ButtonTableBoardChooseClick"));
            string board = project.Game.Table.Board;
            Assert.True(File.Exists(Path.Combine(s.Game, "table", "pic.png")));
            Assert.NotNull(Related(board));
            Priv.Click(control, "ButtonTableBoardClearClick");
            // Clearing sets Board to an empty string and unregisters the relationship, so the old
            // id no longer resolves.
            Assert.Equal(string.Empty, project.Game.Table.Board);
            Assert.Null(Related(board));
            Assert.Null(Priv.Get<PictureBox>(control, "pictureBoxTableBoard").Image);
        }

        [Fact]
        public void TableFieldsAreSaved()
        {
            Priv.Get<ComboBox>(control, "comboBoxTableVisibility").SelectedItem = "all";
            Priv.Get<CheckBox>(control, "checkBoxTableOrdered").Checked = true;
            Priv.Get<TextBox>(control, "textBoxTableShortcut").Text = "ctrl+T";
            Priv.Get<TextBox>(control, "textBoxTableBoardPos").Text = "0,0,100,100";
            Priv.Get<ComboBox>(control, "comboBoxTableBackStyle").SelectedItem = "tile";
            control.SaveChanges();
            O8GTable table = project.Game.Table;
            Assert.Equal(new object[] { "all", true, "ctrl+T", "0,0,100,100", "tile" },
                new object[] { table.Visibility, table.Ordered, table.Shortcut, table.BoardPosition, table.BackgroundStyle });
        }

        [Fact]
        public void PlayerSummaryAndCounterIconAreSaved()
        {
            Priv.Get<TextBox>(control, "textBoxPlayerSummary").Text = "{#Deck}";
            var counters = Priv.Get<CountersControl>(control, "countersPlayer");
            // A click on column 5 of row 0 opens the image chooser for the first counter, Score.
            ChooseImage(() => Priv.Call(counters, "dataGridView1_CellClick", null, new DataGridViewCellEventArgs(5, 0)));
            // The new Life row has no default, which is saved as 0; Score keeps its 20.
            Priv.Get<DataGridView>(counters, "dataGridView1").Rows.Add("Life");
            control.SaveChanges();
            Assert.Equal("{#Deck}", project.Game.Player.Summary);
            Assert.Equal(0, project.Game.Player.Counters[1].DefaultValue);
            O8GCounter counter = project.Game.Player.Counters[0];
            Assert.Equal(20, counter.DefaultValue);
            Assert.Equal(Path.Combine(s.Game, "counters", "pic.png"), Related(counter.Icon).FullName);
        }

        private static TreeNode Node(TreeNodeCollection nodes, params string[] path)
        {
            // Matches on the displayed Text and goes down one level per path element, so
            // Node(nodes, "More", "Flip") returns Flip under More; Single throws on a missing or
            // repeated name.
            TreeNode node = nodes.Cast<TreeNode>().Single(n => n.Text == path[0]);
            return path.Length == 1 ? node : Node(node.Nodes, path.Skip(1).ToArray());
        }

        [Fact]
        public void RemovingAnActionInsideASubmenuTakesItOut()
        {
            var actions = Priv.Get<ActionsControl>(control, "actionsTable");
            TreeView tree = Priv.Get<TreeView>(actions, "treeViewActions");
            // Flip is More's only child.
            tree.SelectedNode = Node(tree.Nodes, "More", "Flip");
            Priv.Click(actions, "buttonRemove_Click");
            Assert.Empty(Node(tree.Nodes, "More").Nodes);
            control.SaveChanges();
            Assert.Equal(new[] { "Tap", "More" }, project.Game.Table.Actions.Select(a => a.Menu));
            // With its only child gone, More is saved as a plain card action, not as a submenu.
            Assert.IsType<O8GCardAction>(project.Game.Table.Actions[1]);
        }

        [Fact]
        public void ActionsAreArrangedEditedAndSavedAsSubmenus()
        {
            var actions = Priv.Get<ActionsControl>(control, "actionsTable");
            TreeView tree = Priv.Get<TreeView>(actions, "treeViewActions");
            tree.SelectedNode = Node(tree.Nodes, "Tap");
            Priv.Click(actions, "buttonAddChild_Click");     // Tap > Action1
            tree.SelectedNode = Node(tree.Nodes, "Tap", "Action1");
            Priv.Click(actions, "buttonAddAfter_Click");     // Tap > Action1, Action2
            tree.SelectedNode = Node(tree.Nodes, "Tap", "Action2");
            Priv.Click(actions, "buttonUp_Click");           // Tap > Action2, Action1
            Priv.Click(actions, "buttonOut_Click");          // Action2; Tap > Action1
            Priv.Click(actions, "buttonDown_Click");         // Tap > Action1; Action2
            Assert.Equal(new[] { "Tap", "Action2", "More" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // buttonIn moves the node into the sibling that follows it, after that sibling's
            // existing children.
            Priv.Click(actions, "buttonIn_Click");           // Tap, More > Flip, Action2
            Assert.Equal(new[] { "Flip", "Action2" }, Node(tree.Nodes, "More").Nodes.Cast<TreeNode>().Select(n => n.Text));

            // Action2 is still selected after the moves, so these detail edits go to it.
            Priv.Get<ComboBox>(actions, "comboBoxActionType").SelectedItem = "Card Action(s)";
            Priv.Get<TextBox>(actions, "textBoxActionLabel").Text = "Draw";
            Priv.Get<CheckBox>(actions, "checkBoxActionDefault").Checked = true;
            Priv.Get<TextBox>(actions, "textBoxActionShortcut").Text = "D";
            Priv.Get<TextBox>(actions, "textBoxActionExecute").Text = "draw";
            Priv.Get<TextBox>(actions, "textBoxActionBatchExecute").Text = "drawMany";
            control.SaveChanges();

            // Tap gained a child, so it is saved as a submenu holding only Action1.
            var tap = (O8GActionSubMenu)project.Game.Table.Actions[0];
            Assert.Equal("Action1", tap.Actions.Single().Menu);
            var more = (O8GActionSubMenu)project.Game.Table.Actions[1];
            // The edited Action2 is More's second child, after Flip.
            var draw = (O8GCardAction)more.Actions[1];
            Assert.Equal(new object[] { "Draw", true, "D", "draw", "drawMany" },
                new object[] { draw.Menu, draw.IsDefault, draw.Shortcut, draw.Execute, draw.BatchExecute });
        }
    
        private static object[] Groups(DataGridView grid)
        {
            // Skips the grid's new-row placeholder; cell 1 holds the section's group name.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value).ToArray();
        }

        [Fact]
        public void PlayerGroupsAddRenameAndRemoveFollowInTheDeckSections()
        {
            Show("NodePlayerGroups");
            var groups = Priv.Get<GroupsControl>(control, "groupsPlayer");
            TreeView tree = Priv.Get<TreeView>(groups, "treeViewGroups");
            DataGridView deck = Priv.Get<DataGridView>(control, "dataGridViewDeckSections");
            var column = Priv.Get<DataGridViewComboBoxColumn>(control, "ColumnDeckSectionGroup");

            Priv.Click(groups, "buttonGroupAdd_Click");
            // A new group at once becomes a choice in the deck-section group column.
            Assert.Contains("Group1", column.Items.Cast<string>());

            tree.SelectedNode = Node(tree.Nodes, "Hand");
            Priv.Get<TextBox>(groups, "textBoxGroupName").Text = "Cards";
            // Moving the selection away from the renamed Hand shows the new name in the deck
            // section that used Hand.
            tree.SelectedNode = Node(tree.Nodes, "Deck");
            Assert.Equal(new object[] { "Deck", "Cards", "Deck" }, Groups(deck));

            // Deck is selected, so removing it also drops the two sections that used Deck and
            // removes Deck from the column; the items are sorted because their order is not
            // asserted.
            Priv.Click(groups, "buttonRemove_Click");
            Assert.Equal(new object[] { "Cards" }, Groups(deck));
            Assert.Equal(new[] { "Cards", "Group1" }, column.Items.Cast<string>().OrderBy(n => n));
        }

        [Fact]
        public void GroupDetailsIconAndActionsAreSaved()
        {
            Show("NodePlayerGroups");
            var groups = Priv.Get<GroupsControl>(control, "groupsPlayer");
            TreeView tree = Priv.Get<TreeView>(groups, "treeViewGroups");
            tree.SelectedNode = Node(tree.Nodes, "Deck");
            // Deck moves above Hand, so after saving it is Groups[0] and Hand is Groups[1].
            Priv.Click(groups, "buttonUp_Click");
            Priv.Get<ComboBox>(groups, "comboBoxGroupType").SelectedItem = "Hand";
            Priv.Get<CheckBox>(groups, "checkBoxGroupOrdered").Checked = true;
            Priv.Get<NumericUpDown>(groups, "nudGroupWidth").Value = 50;
            ChooseImage(() => Priv.Click(groups, "ButtonChangeIconClick"));
            var actions = Priv.Get<ActionsControl>(groups, "actionsGroup");
            // Deck starts with no actions, so the new action becomes the only root node.
            Priv.Click(actions, "buttonAddAfter_Click");
            control.SaveChanges();

            var saved = (O8GHand)project.Game.Player.Groups[0];
            Assert.Equal(new object[] { "Deck", true, 50 }, new object[] { saved.Name, saved.Ordered, saved.Width });
            Assert.Equal(Path.Combine(s.Game, "groups", "pic.png"), Related(saved.Icon).FullName);
            Assert.Equal("Action1", saved.Actions.Single().Menu);
            Assert.Equal("Hand", project.Game.Player.Groups[1].Name);
        }

        [Fact]
        public void PickingAnotherGroupLeavesNoActionSelected()
        {
            Show("NodePlayerGroups");
            var groups = Priv.Get<GroupsControl>(control, "groupsPlayer");
            TreeView tree = Priv.Get<TreeView>(groups, "treeViewGroups");
            var actions = Priv.Get<ActionsControl>(groups, "actionsGroup");
            TreeView actionTree = Priv.Get<TreeView>(actions, "treeViewActions");
            tree.SelectedNode = Node(tree.Nodes, "Hand");
            // "Play" > "Face up" comes from the hand element in Sample's game.xml.
            actionTree.SelectedNode = Node(actionTree.Nodes, "Play", "Face up");
            tree.SelectedNode = Node(tree.Nodes, "Deck");
            // Switching groups clears the action selection and disables the details, so the later
            // add goes to the root of Deck's empty tree and Hand's actions stay as they were.
            Assert.Null(actionTree.SelectedNode);
            Assert.False(Priv.Get<GroupBox>(actions, "groupBoxActionDetails").Enabled);

            Priv.Click(actions, "buttonAddAfter_Click");
            Assert.Equal("Action1", actionTree.Nodes.Cast<TreeNode>().Single().Text);
            control.SaveChanges();
            Assert.Equal("Action1", project.Game.Player.Groups[1].Actions.Single().Menu);
            Assert.Equal("Face up", ((O8GActionSubMenu)project.Game.Player.Groups[0].Actions.Single()).Actions.Single().Menu);
        }

        [Fact]
        public void SharedGroupsAreStandardAndTheirRemovalClearsTheSharedDeck()
        {
            Show("NodeSharedGroups");
            var groups = Priv.Get<GroupsControl>(control, "groupsShared");
            TreeView tree = Priv.Get<TreeView>(groups, "treeViewGroups");
            // The type box is disabled for shared groups, so every one stays a standard group.
            Assert.False(Priv.Get<ComboBox>(groups, "comboBoxGroupType").Enabled);
            Priv.Click(groups, "buttonGroupAdd_Click");
            tree.SelectedNode = Node(tree.Nodes, "Pile");
            Priv.Click(groups, "buttonRemove_Click");
            // Pile was the group of the shared deck's only section, so removing Pile empties that
            // grid too.
            Assert.Empty(Groups(Priv.Get<DataGridView>(control, "dataGridViewSharedDeckSections")));
            control.SaveChanges();
            Assert.Equal("Group1", project.Game.Shared.Groups.Single().Name);
            Assert.Empty(project.Game.SharedDeck.Sections);
        }

        [Fact]
        public void DeckSectionsAreSaved()
        {
            // Cells are given in column order: name, then group.
            Priv.Get<DataGridView>(control, "dataGridViewDeckSections").Rows.Add("Sideboard", "Hand");
            Priv.Get<DataGridView>(control, "dataGridViewSharedDeckSections").Rows[0].Cells[0].Value = "Shared";
            control.SaveChanges();
            O8GSection added = project.Game.Deck.Sections.Last();
            Assert.Equal(new[] { "Sideboard", "Hand" }, new[] { added.Name, added.Group });
            Assert.Equal("Shared", project.Game.SharedDeck.Sections.Single().Name);
        }

        [Fact]
        public void SharedDeckIsWrittenOnlyWhileItsBoxIsTicked()
        {
            var box = Priv.Get<CheckBox>(control, "checkBoxSharedDeckEnabled");
            // Ticked on open because Sample's game.xml has a sharedDeck element.
            Assert.True(box.Checked);
            box.Checked = false;
            form.SaveCurrentProject();
            Assert.DoesNotContain("sharedDeck", File.ReadAllText(s.GameXml));
            form.CloseCurrentProject();
            form.OpenGameProject(s.GameXml);
            // Reopening shows the box unticked because the saved file has no sharedDeck element.
            Assert.False(Priv.Get<CheckBox>(MainFormTests.Current<O8GControl>(form), "checkBoxSharedDeckEnabled").Checked);
        }

        [Fact]
        public void ScriptsAreAddedIntoANewFolderEditedAndWrittenBack()
        {
            // Removing the scripts folder makes the adds recreate it; r2 stays registered, so the
            // new scripts get r3 and r4.
            Directory.Delete(Path.Combine(s.Game, "scripts"), true);
            Priv.Click(control, "ButtonScriptAddClick");
            Priv.Click(control, "ButtonScriptAddClick");
            ListBox list = Priv.Get<ListBox>(control, "listBoxScripts");
            var editor = Priv.Get<ScintillaNet.Scintilla>(control, "scintilla1");
            Assert.Equal(new[] { "r2", "r3", "r4" }, list.Items.Cast<string>());

            // Each text is typed while its script is selected; the save writes each one to its own
            // file, and r4's file is scripts2.py.
            list.SelectedItem = "r3";
            editor.Text = "x = 1";
            list.SelectedIndex = -1;
            list.SelectedItem = "r4";
            editor.Text = "y = 2";
            control.SaveChanges();
            Assert.Equal("x = 1", File.ReadAllText(Related("r3").FullName));
            Assert.Equal("y = 2", File.ReadAllText(Path.Combine(s.Game, "scripts", "scripts2.py")));
            Assert.Equal(new[] { "r2", "r3", "r4" }, project.Game.Scripts.ScriptSources.Select(x => x.Source));
        }

        [Fact]
        public void EnterKeepsTheLeadingTabsOfThePreviousLine()
        {
            ListBox list = Priv.Get<ListBox>(control, "listBoxScripts");
            var editor = Priv.Get<ScintillaNet.Scintilla>(control, "scintilla1");
            list.SelectedItem = "r2";
            editor.Text = "def f():\n\t\tpass";
            editor.CurrentPos = editor.Text.Length;
            // The Enter key press records a pending '\n'; the insertion below changes the text,
            // which raises CharAdded('\n'), and the editor's handler is expected to repeat the two
            // leading tabs and leave the caret at the end.
            Priv.Call(editor, "OnKeyPress", new KeyPressEventArgs('\r'));
            editor.SelectedText = "\n";
            Assert.Equal("def f():\n\t\tpass\n\t\t", editor.Text);
            Assert.Equal(editor.Text.Length, editor.CurrentPos);
        }

        [Fact]
        public void ScriptImportCopiesIntoTheProjectAndDeleteRemovesIt()
        {
            string outside = s.Write("outside/extra.py", "z = 3");
            Directory.Delete(Path.Combine(s.Game, "scripts"), true);
            // The script file lies outside the project, so the import copies it into the recreated
            // scripts folder.
            Modal.OpenFile(outside, () => Priv.Click(control, "ButtonScriptImportClick"));
            ListBox list = Priv.Get<ListBox>(control, "listBoxScripts");
            Assert.Equal("r3", list.Items[1]);
            string copy = Path.Combine(s.Game, "scripts", "extra.py");
            Assert.Equal(copy, Related("r3").FullName);

            list.SelectedItem = "r3";
            // The delete confirmation is answered Yes; the copied file, its relationship and its
            // list entry all go.
            Modal.Answer(DialogResult.Yes, () => Priv.Click(control, "ButtonScriptDeleteClick"));
            Assert.False(File.Exists(copy));
            Assert.Null(Related("r3"));
            Assert.Equal(new[] { "r2" }, list.Items.Cast<string>());
        }
    }
}

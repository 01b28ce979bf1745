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
        private readonly MainForm form = new MainForm();
        private readonly O8GControl control;
        private readonly OctgnGameProject project;

        public GameEditorTests()
        {
            form.Show();
            form.OpenGameProject(s.GameXml);
            control = MainFormTests.Current<O8GControl>(form);
            project = (OctgnGameProject)DataStorage.Projects.Values.Single();
        }

        public void Dispose()
        {
            form.Dispose();
            s.Dispose();
        }

        /// <summary>
        /// Answers the ImageChooser that the action opens with an image imported from outside the project.
        /// </summary>
        private void ChooseImage(Action action)
        {
            string outside = s.Image("outside/pic.png");
            Modal.Answer(DialogResult.OK, action, chooser =>
            {
                Priv.Get<RadioButton>(chooser, "radioButtonImport").Checked = true;
                Priv.Set(chooser, "filename", outside);
            });
        }

        private FileInfo Related(string id)
        {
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
            Assert.NotEqual(new Guid(Sample.GameId), project.Game.Id);
            Assert.Equal(Priv.Get<MaskedTextBox>(control, "textBoxGameGuid").Text, project.Game.Id.ToString());
        }

        [Fact]
        public void CardFrontImageIsCopiedIntoTheProjectAndRegistered()
        {
            ChooseImage(() => Priv.Click(control, "ButtonCardChangeFrontClick"));
            Assert.Equal("r3", project.Game.Card.Front);
            Assert.Equal(Path.Combine(s.Game, "card", "pic.png"), Related("r3").FullName);
            Assert.True(Related("r3").Exists);
            Assert.NotNull(Priv.Get<PictureBox>(control, "pictureBoxCardFront").Image);
        }

        [Fact]
        public void IntegerPropertyLosesItsTextKind()
        {
            DataGridViewRow row = Priv.Get<DataGridView>(control, "dataGridViewCardProperties").Rows[1];
            Assert.Equal("Free", row.Cells[3].Value);
            row.Cells[1].Value = "Integer";
            Assert.Null(row.Cells[3].Value);
            control.SaveChanges();
            Assert.Equal("Integer", project.Game.Card.Properties[1].Type);
            Assert.Null(project.Game.Card.Properties[1].TextKindXml);
        }

        [Fact]
        public void TableBoardIsChosenIntoANewFolderAndCleared()
        {
            ChooseImage(() => Priv.Click(control, "ButtonTableBoardChooseClick"));
            string board = project.Game.Table.Board;
            Assert.True(File.Exists(Path.Combine(s.Game, "table", "pic.png")));
            Assert.NotNull(Related(board));
            Priv.Click(control, "ButtonTableBoardClearClick");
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
            ChooseImage(() => Priv.Call(counters, "dataGridView1_CellClick", null, new DataGridViewCellEventArgs(5, 0)));
            control.SaveChanges();
            Assert.Equal("{#Deck}", project.Game.Player.Summary);
            O8GCounter counter = project.Game.Player.Counters.Single();
            Assert.Equal(20, counter.DefaultValue);
            Assert.Equal(Path.Combine(s.Game, "counters", "pic.png"), Related(counter.Icon).FullName);
        }

        private static TreeNode Node(TreeNodeCollection nodes, params string[] path)
        {
            TreeNode node = nodes.Cast<TreeNode>().Single(n => n.Text == path[0]);
            return path.Length == 1 ? node : Node(node.Nodes, path.Skip(1).ToArray());
        }

        [Fact]
        public void RemovingAnActionInsideASubmenuTakesItOut()
        {
            var actions = Priv.Get<ActionsControl>(control, "actionsTable");
            TreeView tree = Priv.Get<TreeView>(actions, "treeViewActions");
            tree.SelectedNode = Node(tree.Nodes, "More", "Flip");
            Priv.Click(actions, "buttonRemove_Click");
            Assert.Empty(Node(tree.Nodes, "More").Nodes);
            control.SaveChanges();
            Assert.Equal(new[] { "Tap", "More" }, project.Game.Table.Actions.Select(a => a.Menu));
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
            Priv.Click(actions, "buttonOut_Click");          // Action2, Tap > Action1
            Priv.Click(actions, "buttonDown_Click");         // Tap > Action1, Action2
            Assert.Equal(new[] { "Tap", "Action2", "More" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Priv.Click(actions, "buttonIn_Click");           // Tap, More > Flip, Action2
            Assert.Equal(new[] { "Flip", "Action2" }, Node(tree.Nodes, "More").Nodes.Cast<TreeNode>().Select(n => n.Text));

            Priv.Get<ComboBox>(actions, "comboBoxActionType").SelectedItem = "Card Action(s)";
            Priv.Get<TextBox>(actions, "textBoxActionLabel").Text = "Draw";
            Priv.Get<CheckBox>(actions, "checkBoxActionDefault").Checked = true;
            Priv.Get<TextBox>(actions, "textBoxActionShortcut").Text = "D";
            Priv.Get<TextBox>(actions, "textBoxActionExecute").Text = "draw";
            Priv.Get<TextBox>(actions, "textBoxActionBatchExecute").Text = "drawMany";
            control.SaveChanges();

            var tap = (O8GActionSubMenu)project.Game.Table.Actions[0];
            Assert.Equal("Action1", tap.Actions.Single().Menu);
            var more = (O8GActionSubMenu)project.Game.Table.Actions[1];
            var draw = (O8GCardAction)more.Actions[1];
            Assert.Equal(new object[] { "Draw", true, "D", "draw", "drawMany" },
                new object[] { draw.Menu, draw.IsDefault, draw.Shortcut, draw.Execute, draw.BatchExecute });
        }
    }
}

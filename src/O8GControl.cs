/*
 * Edits a game definition inside a Windows Forms user control. A tree on the left picks one of
 * thirteen panels that sit in the same place, and only one is shown at a time. SetData copies the
 * project's game model into the controls and child editors, and SaveChanges copies everything back
 * into that model, so SetData must run before SaveChanges or any handler that uses data, project
 * or package. Game name and image ids go into the model as soon as they change, and script text is
 * written straight to files resolved through the package. Group add, remove and rename events from
 * the two group editors keep the deck-section grids' group dropdowns in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Extensions.System.IO;
using O8XEditor;
using O8XEditor.OPC;

namespace O8XEditor
{
    public class O8GControl : UserControl
    {
        #region variables
        //game data
        private OctgnGameProject project;
        /// <summary>
        /// Resolves, registers and unregisters files related to the game definition; the model and
        /// the script list store the ids it hands out, not paths.
        /// </summary>
        private OpcPackageStructure package;
        /// <summary>
        /// The one panel currently shown; null until the Load handler sets it to panelGame, and
        /// AfterSelect hides it before showing the next.
        /// </summary>
        private Panel visiblePanel;
        /// <summary>
        /// Game model edited by this control, taken from project.Game in SetData.
        /// </summary>
        private O8GGame data;
        /// <summary>
        /// Id of the script whose text is in the editor, or null; the list selection handler writes
        /// the editor back to this file before loading another, so it must match what the editor
        /// shows.
        /// </summary>
        private string currentScript;

        /// <summary>
        /// Raised on every change of the name text box, including the change SetData causes when it
        /// fills the box.
        /// </summary>
        public event EventHandler GameNameChanged;
        #endregion variables

        #region construction, destruction and initialization
        /// <summary>
        /// Both group editors share the same three handlers, which tell player groups from shared
        /// groups by comparing the sender.
        /// </summary>
        public O8GControl()
        {
            InitializeComponent();
            //
            this.groupsPlayer.GroupAdded += new GroupAddedHandler(O8GControl_GroupAdded);
            this.groupsPlayer.GroupRemoved += new GroupRemovedHandler(O8GControl_GroupRemoved);
            this.groupsPlayer.GroupRenamed += new GroupRenamedHandler(O8GControl_GroupRenamed);
            this.groupsShared.GroupAdded += new GroupAddedHandler(O8GControl_GroupAdded);
            this.groupsShared.GroupRemoved += new GroupRemovedHandler(O8GControl_GroupRemoved);
            this.groupsShared.GroupRenamed += new GroupRenamedHandler(O8GControl_GroupRenamed);
            this.dataGridViewCardProperties.CellValueChanged += new DataGridViewCellEventHandler(O8GControl_CellValueChanged);
        }

        /// <summary>
        /// Fills every control from the project's game model; the grids and the script list are
        /// cleared first, so a second call replaces their rows rather than adding to them.
        /// </summary>
        public void SetData(OctgnGameProject project)
        {
            this.project = project;
            package = project.Package;
            data = project.Game;
            //
            this.textBoxGameName.Text = data.Name;
            this.textBoxGameVersion.Text = data.Version;
            this.textBoxOctgnVersion.Text = data.OctgnVersion;
            this.nudMarkerSize.Value = data.MarkerSize;
            // Guid.ToString gives the lowercase 8-4-4-4-12 form, which fits the box's mask.
            this.textBoxGameGuid.Text = data.Id.ToString();
            // upon loading the textbox decides to select all text and give it focus, so
            // when the user starts editing it is happening on the guid field. So I had to
            // add the following lines to unselect the text and focus to another control.
            this.textBoxGameGuid.Select(0, 0);
            //
            this.nudCardWidth.Value = data.Card.Width;
            this.nudCardHeight.Value = data.Card.Height;
            this.nudCardCorners.Value = data.Card.CornerRadius;
            // Each image is loaded only when its id is non-empty; the id is resolved to a file
            // relative to the game definition file, and an empty id leaves the picture box as it
            // was.
            if (!string.IsNullOrEmpty(data.Card.Back))
            {
                FileInfo f = package.GetRelatedFile(project.GameDefinitionFile, data.Card.Back);
                pictureBoxCardBack.Image = ImageLoader.ImageFromFile(f);
            }
            if (!string.IsNullOrEmpty(data.Card.Front))
            {
                FileInfo f = package.GetRelatedFile(project.GameDefinitionFile, data.Card.Front);
                pictureBoxCardFront.Image = ImageLoader.ImageFromFile(f);
            }
            this.dataGridViewCardProperties.Rows.Clear();
            foreach (O8GPropertyDef def in data.Card.Properties)
            {
                // Cell order must match the grid's columns (name, type, ignore, text kind,
                // hidden), since SaveChanges reads them back by index 0 to 4.
                this.dataGridViewCardProperties.Rows.Add(new object[] { def.Name, def.Type, def.IgnoreText, def.TextKind, def.Hidden });
            }
            //
            this.textBoxTableName.Text = data.Table.Name;
            this.comboBoxTableVisibility.SelectedItem = data.Table.Visibility;
            this.checkBoxTableOrdered.Checked = data.Table.Ordered;
            this.nudTableWidth.Value = data.Table.Width;
            this.nudTableHeight.Value = data.Table.Height;
            this.textBoxTableShortcut.Text = data.Table.Shortcut;
            if (!string.IsNullOrEmpty(data.Table.Board))
            {
                FileInfo f = package.GetRelatedFile(project.GameDefinitionFile, data.Table.Board);
                pictureBoxTableBoard.Image = ImageLoader.ImageFromFile(f);
            }
            this.textBoxTableBoardPos.Text = data.Table.BoardPosition;
            if (!string.IsNullOrEmpty(data.Table.Background))
            {
                FileInfo f = package.GetRelatedFile(project.GameDefinitionFile, data.Table.Background);
                pictureBoxTableBack.Image = ImageLoader.ImageFromFile(f);
            }
            this.comboBoxTableBackStyle.SelectedItem = data.Table.BackgroundStyle;
            this.actionsTable.SetActions(data.Table.Actions);
            //
            this.textBoxPlayerSummary.Text = data.Player.Summary;
            this.groupsPlayer.SetData(project, data.Player.Groups);
            this.countersPlayer.SetData(project, data.Player.Counters);
            //group dropdown for deck section
            this.ColumnDeckSectionGroup.Items.Clear();
            // The group column's items are filled before the deck rows are added further down,
            // because a combo cell's value is expected to be one of its column's items.
            foreach(O8GGroup grp in data.Player.Groups)
            {
                ColumnDeckSectionGroup.Items.Add(grp.Name);
            }
            //
            if (data.Shared != null)
            {
                this.groupsShared.SetData(project, data.Shared.Groups);
                this.countersShared.SetData(project, data.Shared.Counters);
                //group dropdown for deck section
                this.ColumnSharedDeckSectionGroup.Items.Clear();
                foreach(O8GGroup grp in data.Shared.Groups)
                {
                    ColumnSharedDeckSectionGroup.Items.Add(grp.Name);
                }
            }
            else
            {
                // With no shared section the shared editors still get empty lists, so they have
                // data in every case when SaveChanges calls them.
                this.groupsShared.SetData(project, new List<O8GStandardGroup>());
                this.countersShared.SetData(project, new List<O8GCounter>());
            }
            //
            this.dataGridViewDeckSections.Rows.Clear();
            foreach (O8GSection section in data.Deck.Sections)
            {
                //create grid view items;
                this.dataGridViewDeckSections.Rows.Add(new object[] { section.Name, section.Group });
            }
            this.dataGridViewSharedDeckSections.Rows.Clear();
            // The checkbox reflects whether the shared deck has any sections; SaveChanges writes
            // none while it is unchecked, so a disabled shared deck reloads as unchecked.
            this.checkBoxSharedDeckEnabled.Checked = (data.SharedDeck.Sections.Count != 0);
            if (data.SharedDeck != null)
            {
                foreach (O8GSection section in data.SharedDeck.Sections)
                {
                    //create grid view items;
                    this.dataGridViewSharedDeckSections.Rows.Add(new object[] { section.Name, section.Group });
                }
            }
            //
            this.listBoxScripts.Items.Clear();
            // Each list item is a script's package id, resolved to a file when the script is
            // opened or saved.
            foreach (var scriptSource in data.Scripts.ScriptSources)
            {
                this.listBoxScripts.Items.Add(scriptSource.Source);
            }
        }

        #endregion construction, destruction and initialization

        #region methods

        /// <summary>
        /// Copies the controls back into the model, rebuilding the card property, deck section and
        /// script lists from scratch; the child editors write their own parts through their own
        /// SaveChanges calls.
        /// </summary>
        public void SaveChanges()
        {
            data.Name = this.textBoxGameName.Text;
            data.Version = this.textBoxGameVersion.Text;
            data.OctgnVersion = this.textBoxOctgnVersion.Text;
            data.MarkerSize = (int)this.nudMarkerSize.Value;
            Guid id;
            // Text that does not parse as a GUID leaves the previous Id in place.
            if (Guid.TryParse(this.textBoxGameGuid.Text, out id)) data.Id = id;
            //
            data.Card.Width = (int)this.nudCardWidth.Value;
            data.Card.Height = (int)this.nudCardHeight.Value;
            data.Card.CornerRadius = (int)this.nudCardCorners.Value;
            // Rebuilt from the grid rather than updated in place, so deleted rows disappear and
            // grid order becomes list order.
            data.Card.Properties.Clear();
            foreach (DataGridViewRow row in dataGridViewCardProperties.Rows)
            {
                // The grid's trailing blank row for new entries is skipped.
                if (!row.IsNewRow)
                {
                    O8GPropertyDef def = new O8GPropertyDef();
                    def.Name = (string)row.Cells[0].Value;
                    def.Type = (string)row.Cells[1].Value;
                    // A checkbox cell the user never touched holds null, read here as false; rows
                    // added by SetData hold the stored bool.
                    def.IgnoreText = (row.Cells[2].Value != null)? (bool)row.Cells[2].Value : false;
                    def.TextKind = (string)row.Cells[3].Value;
                    def.Hidden = (row.Cells[4].Value != null) ? (bool)row.Cells[4].Value : false;
                    data.Card.Properties.Add(def);
                }
            }
            //
            data.Table.Name = this.textBoxTableName.Text;
            data.Table.Visibility = (string)this.comboBoxTableVisibility.SelectedItem;
            data.Table.Ordered = this.checkBoxTableOrdered.Checked;
            data.Table.Width = (int)this.nudTableWidth.Value;
            data.Table.Height = (int)this.nudTableHeight.Value;
            data.Table.Shortcut = this.textBoxTableShortcut.Text;
            data.Table.BoardPosition = this.textBoxTableBoardPos.Text;
            data.Table.BackgroundStyle = (string)this.comboBoxTableBackStyle.SelectedItem;
            // Each child editor saves its own section; the shared editors are saved even when the
            // model has no shared section, in which case they hold the empty lists SetData gave
            // them.
            actionsTable.SaveChanges();
            //
            data.Player.Summary = this.textBoxPlayerSummary.Text;
            this.groupsPlayer.SaveChanges();
            this.countersPlayer.SaveChanges();
            this.groupsShared.SaveChanges();
            this.countersShared.SaveChanges();
            //
            data.Deck.Sections.Clear();
            foreach (DataGridViewRow row in this.dataGridViewDeckSections.Rows)
            {
                if (!row.IsNewRow)
                {
                    O8GSection section = new O8GSection();
                    section.Name = (string)row.Cells[0].Value;
                    section.Group = (string)row.Cells[1].Value;
                    data.Deck.Sections.Add(section);
                }
            }
            if (data.SharedDeck != null)
            {
                data.SharedDeck.Sections.Clear();
                foreach (DataGridViewRow row in this.dataGridViewSharedDeckSections.Rows)
                {
                    // With the checkbox cleared no row passes, so the shared deck is saved with
                    // zero sections, which SetData reads as a disabled shared deck.
                    if (!row.IsNewRow && this.checkBoxSharedDeckEnabled.Checked)
                    {
                        O8GSection section = new O8GSection();
                        section.Name = (string)row.Cells[0].Value;
                        section.Group = (string)row.Cells[1].Value;
                        data.SharedDeck.Sections.Add(section);
                    }
                }
            }
            //scripts
            if (this.listBoxScripts.SelectedItem != null)
            {
                FileInfo script = package.GetRelatedFile(project.GameDefinitionFile, (string)this.listBoxScripts.SelectedItem);
                TextWriter tw = new StreamWriter(script.FullName);
                tw.Write(this.scintilla1.Text);
                tw.Close();
            }
            // The script list is rebuilt from the list box in order, storing the ids as they are.
            data.Scripts.ScriptSources.Clear();
            foreach (var item in this.listBoxScripts.Items)
            {
                var script = new O8GScript();
                script.Source = (string)item;
                data.Scripts.ScriptSources.Add(script);
            }
        }
        #endregion methods

        #region event handlers
        /// <summary>
        /// A new group name becomes selectable in the matching deck grid's group column; the sender
        /// tells which grid.
        /// </summary>
        private void O8GControl_GroupAdded(object sender, string name)
        {
            if (sender == groupsPlayer)
            {
                ColumnDeckSectionGroup.Items.Add(name);
            }
            else if (sender == groupsShared)
            {
                ColumnSharedDeckSectionGroup.Items.Add(name);
            }
        }

        /// <summary>
        /// Rows using the removed group are deleted before its name leaves the column's items, so
        /// no cell is left holding a value the column no longer lists.
        /// </summary>
        private void O8GControl_GroupRemoved(object sender, string name)
        {
            if (sender == groupsPlayer)
            {
                // The rows are copied into an ArrayList first, because removing rows while
                // enumerating the grid's own collection would invalidate the enumerator.
                foreach (DataGridViewRow row in new System.Collections.ArrayList(dataGridViewDeckSections.Rows))
                {
                    if ((string)row.Cells[1].Value == name)
                    {
                        dataGridViewDeckSections.Rows.Remove(row);
                    }
                }
                ColumnDeckSectionGroup.Items.Remove(name);
            }
            else if (sender == groupsShared)
            {
                foreach (DataGridViewRow row in new System.Collections.ArrayList(this.dataGridViewSharedDeckSections.Rows))
                {
                    if ((string)row.Cells[1].Value == name)
                    {
                        this.dataGridViewSharedDeckSections.Rows.Remove(row);
                    }
                }
                ColumnSharedDeckSectionGroup.Items.Remove(name);
            }
        }

        /// <summary>
        /// Adds the new name, repoints matching cells, then drops the old name, so each cell's
        /// value stays in the column's list at every step. Example: renaming Hand to Pile adds
        /// Pile, changes each Hand cell to Pile, then removes Hand.
        /// </summary>
        private void O8GControl_GroupRenamed(object sender, string oldName, string newName)
        {
            if (sender == groupsPlayer)
            {
                ColumnDeckSectionGroup.Items.Add(newName);
                foreach (DataGridViewRow row in dataGridViewDeckSections.Rows)
                {
                    if (oldName == (string)row.Cells[1].Value)
                    {
                        row.Cells[1].Value = newName;
                    }
                }
                ColumnDeckSectionGroup.Items.Remove(oldName);
            }
            else if (sender == groupsShared)
            {
                this.ColumnSharedDeckSectionGroup.Items.Add(newName);
                foreach (DataGridViewRow row in this.dataGridViewSharedDeckSections.Rows)
                {
                    if (oldName == (string)row.Cells[1].Value)
                    {
                        row.Cells[1].Value = newName;
                    }
                }
                this.ColumnSharedDeckSectionGroup.Items.Remove(oldName);
            }
        }

        /// <summary>
        /// BeforeSelect fires while SelectedNode is still the node being left, so this saves the
        /// group being edited on the page the user is leaving, before AfterSelect hides it.
        /// </summary>
        private void TreeViewO8GBeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if(treeViewO8G.SelectedNode == null)
                return;
            switch(treeViewO8G.SelectedNode.Name)
            {
                case "NodePlayerGroups":
                    this.groupsPlayer.SaveCurrentGroup();
                    break;
                case "NodeSharedGroups":
                    this.groupsShared.SaveCurrentGroup();
                    break;
                default:
                    break;
            }
            
        }

        /// <summary>
        /// Hides the panel shown so far and shows the one for the new node; relies on the Load
        /// handler having set visiblePanel. Every node Name set in InitializeComponent has a case,
        /// so a new node needs a new case, or the old panel is hidden and nothing is shown.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            visiblePanel.Visible = false;
            switch(treeViewO8G.SelectedNode.Name)
            {
                case "NodeGame":
                    visiblePanel = panelGame;
                    panelGame.Visible = true;
                    break;
                case "NodeCard":
                    visiblePanel = panelCard;
                    panelCard.Visible = true;
                    break;
                case "NodeTable":
                    visiblePanel = panelTable;
                    panelTable.Visible = true;
                    break;
                case "NodeTableActions":
                    visiblePanel = panelTableActions;
                    panelTableActions.Visible = true;
                    break;
                case "NodePlayer":
                    visiblePanel = panelPlayer;
                    panelPlayer.Visible = true;
                    break;
                case "NodePlayerCounters":
                    visiblePanel = panelPlayerCounters;
                    panelPlayerCounters.Visible = true;
                    break;
                case "NodePlayerGroups":
                    visiblePanel = panelPlayerGroups;
                    panelPlayerGroups.Visible = true;
                    break;
                case "NodeShared":
                    visiblePanel = panelShared;
                    panelShared.Visible = true;
                    break;
                case "NodeSharedCounters":
                    visiblePanel = panelSharedCounters;
                    panelSharedCounters.Visible = true;
                    break;
                case "NodeSharedGroups":
                    visiblePanel = panelSharedGroups;
                    panelSharedGroups.Visible = true;
                    break;
                case "NodeDeck":
                    visiblePanel = panelDeck;
                    panelDeck.Visible = true;
                    break;
                case "NodeSharedDeck":
                    visiblePanel = panelSharedDeck;
                    panelSharedDeck.Visible = true;
                    break;
                case "NodeScripts":
                    visiblePanel = panelScripts;
                    panelScripts.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Starts on panelGame, the only panel InitializeComponent leaves visible, after expanding
        /// the whole tree.
        /// </summary>
        private void O8GControl_Load(object sender, EventArgs e)
        {
            this.treeViewO8G.ExpandAll();
            this.visiblePanel = this.panelGame;
        }

        private void buttonGenerateGameGuid_Click(object sender, EventArgs e)
        {
            this.textBoxGameGuid.Text = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// On a newline, copies the leading tabs of the previous line onto the new line and moves
        /// the caret past them. Only tabs count: a previous line starting with four spaces gives x
        /// = 0 and no change.
        /// </summary>
        private void scintilla1_CharAdded(object sender, ScintillaNet.CharAddedEventArgs e)
        {
            // keep the indentation of the previous line on enter
            if(e.Ch =='\n')
            {
                ScintillaNet.Line currentLine = this.scintilla1.Lines.Current;
                ScintillaNet.Line previousLine = currentLine.Previous;
                string prevChars = previousLine.Text;
                // Example: the previous line is two tabs then "if a:" and the new line is empty;
                // the loop counts x = 2, the line becomes two tabs, and the caret moves 2 places
                // right.
                string charsToInsert = currentLine.Text.Replace("\n", "").Replace("\r", "");
                int x = 0;
                for(; x < prevChars.Length && prevChars[x] == '\t'; x++)
                {
                    charsToInsert = '\t' + charsToInsert;
                }
                if(x > 0)
                {
                    currentLine.Text = charsToInsert;
                    scintilla1.CurrentPos += x;
                }
            }
        }

        /// <summary>
        /// Writes the editor back to the file it was loaded from, then either loads the newly
        /// selected script or, with no selection, clears and disables the editor.
        /// </summary>
        private void listBoxScripts_SelectedValueChanged(object sender, EventArgs e)
        {
            // first save previous selected script
            if (this.currentScript != null)
            {
                FileInfo script = package.GetRelatedFile(project.GameDefinitionFile, this.currentScript);
                TextWriter tw = new StreamWriter(script.FullName);
                tw.Write(this.scintilla1.Text);
                tw.Close();
            }
            bool enableCode = (this.listBoxScripts.SelectedItem != null);
            this.groupBoxSourceCode.Enabled = enableCode;
            if (!enableCode)
            {
                this.currentScript = null;
                this.scintilla1.Text = string.Empty;
            }
            // then read the new selected script
            if (enableCode)
            {
                this.currentScript = (string)this.listBoxScripts.SelectedItem;
                FileInfo script = package.GetRelatedFile(project.GameDefinitionFile, this.currentScript);
                TextReader tr = new StreamReader(script.FullName);
                this.scintilla1.Text = tr.ReadToEnd();
                tr.Close();
            }
        }

        /// <summary>
        /// Writes the model at once instead of waiting for SaveChanges, so the model's name matches
        /// the box whenever GameNameChanged is raised.
        /// </summary>
        void TextBoxGameNameTextChanged(object sender, EventArgs e)
        {
            this.data.Name = this.textBoxGameName.Text;
            if (this.GameNameChanged != null)
            {
                this.GameNameChanged(this,new EventArgs());
            }
        }

        /// <summary>
        /// The chooser returns an image id; a null or empty result leaves the stored id unchanged.
        /// Image ids go into the model immediately, not in SaveChanges.
        /// </summary>
        void ButtonCardChangeBackClick(object sender, EventArgs e)
        {
            var imageUri = ImageChooser.ChangeImage(project, package, "card", pictureBoxCardBack, this.data.Card.Back);
            if(!string.IsNullOrEmpty(imageUri))
            {
                this.data.Card.Back = imageUri;
            }
        }

        void ButtonCardChangeFrontClick(object sender, EventArgs e)
        {
            var imageUri = ImageChooser.ChangeImage(project, package, "card", pictureBoxCardFront, this.data.Card.Front);
            if(!string.IsNullOrEmpty(imageUri))
            {
                this.data.Card.Front = imageUri;
            }
        }

        void ButtonTableBackChooseClick(object sender, EventArgs e)
        {
            var imageUri = ImageChooser.ChangeImage(project, package, "table", pictureBoxTableBack, this.data.Table.Background);
            if(!string.IsNullOrEmpty(imageUri))
            {
                this.data.Table.Background = imageUri;
            }
        }

        /// <summary>
        /// Unregisters the file from the package, empties the id and clears the preview; with no
        /// background set, nothing happens.
        /// </summary>
        void ButtonTableBackClearClick(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(this.data.Table.Background))
            {
                package.UnregisterRelatedFile(this.project.GameDefinitionFile, this.data.Table.Background);
                this.data.Table.Background = string.Empty;
                this.pictureBoxTableBack.Image = null;
            }
        }

        void ButtonTableBoardChooseClick(object sender, EventArgs e)
        {
            var imageUri = ImageChooser.ChangeImage(project, package, "table", pictureBoxTableBoard, this.data.Table.Board);
            if(!string.IsNullOrEmpty(imageUri))
            {
                this.data.Table.Board = imageUri;
            }
        }

        /// <summary>
        /// Same steps as the background Clear button, applied to the board image.
        /// </summary>
        void ButtonTableBoardClearClick(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(this.data.Table.Board))
            {
                package.UnregisterRelatedFile(this.project.GameDefinitionFile, this.data.Table.Board);
                this.data.Table.Board = string.Empty;
                this.pictureBoxTableBoard.Image = null;
            }
        }

        /// <summary>
        /// Creates an empty file at the first free name scripts1.py, scripts2.py and so on in the
        /// project's scripts folder, registers it with the package using the r{0} id pattern and
        /// the script schema string, and lists the returned id. Example: with scripts1.py and
        /// scripts2.py present, i runs 1, 2, 3 and scripts3.py is created.
        /// </summary>
        void ButtonScriptAddClick(object sender, EventArgs e)
        {
            string filePath =
                this.project.Location.FullName +
                Path.DirectorySeparatorChar + "scripts" + Path.DirectorySeparatorChar + "scripts{0}.py";
            string oldScriptPath = null;
            string newScriptPath = null;
            int i = 1;
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            do
            {
                oldScriptPath = newScriptPath;
                newScriptPath = string.Format(filePath, i++);
                if (!File.Exists(newScriptPath))
                {
                    var fs = File.Create(newScriptPath);
                    fs.Close();
                    FileInfo script = new FileInfo(newScriptPath);
                    string scriptUri = this.package.RegisterRelatedFile(this.project.GameDefinitionFile, script,
                        "r{0}", "http://schemas.octgn.org/script");
                    this.listBoxScripts.Items.Add(scriptUri);
                    break;
                }
            } while (!newScriptPath.Equals(oldScriptPath));
        }

        /// <summary>
        /// Asks whether to delete the file from disk; either answer unregisters it and removes it
        /// from the list, and only Yes deletes the file itself.
        /// </summary>
        private void ButtonScriptDeleteClick(object sender, EventArgs e)
        {
            if (this.listBoxScripts.SelectedItem != null)
            {
                // delete it from disk?
                if (DialogResult.Yes == MessageBox.Show("Do you want to delete this file? If you select NO the file will only be removed from the definition but not deleted."
                    , "Delete file", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    FileInfo script = this.package.GetRelatedFile(this.project.GameDefinitionFile, (string)this.listBoxScripts.SelectedItem);
                    script.Delete();
                }
                // and remove it from the project.
                this.currentScript = null;
                // currentScript was cleared just above so that a selection change caused by
                // removing the item does not write the editor text back to the removed file.
                this.package.UnregisterRelatedFile(this.project.GameDefinitionFile, (string)this.listBoxScripts.SelectedItem);
                this.listBoxScripts.Items.Remove(this.listBoxScripts.SelectedItem);
                // After removal the list may or may not have a selection; the editor stays enabled
                // only if it does.
                bool enable = (this.listBoxScripts.SelectedItem != null);
                this.groupBoxSourceCode.Enabled = enable;
                if (!enable)
                {
                    this.scintilla1.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// A script outside the project folder is copied into its scripts subfolder, after an
        /// overwrite prompt if that name exists there, and the copy is registered instead;
        /// answering No cancels the whole import.
        /// </summary>
        private void ButtonScriptImportClick(object sender, EventArgs e)
        {
            if (DialogResult.OK == this.openFileDialogScripts.ShowDialog())
            {
                var fileInfo = new FileInfo(this.openFileDialogScripts.FileName);
                // check if the scripts.py selected can be referenced relatively from project file
                if (!this.project.Location.FullName.Equals(this.project.Location.GetCommonParentDirectory(fileInfo.Directory).FullName))
                {
                    // copy into the project location
                    FileInfo scriptIntoProject = new FileInfo(this.project.Location.FullName + Path.DirectorySeparatorChar + "scripts" + Path.DirectorySeparatorChar + fileInfo.Name);
                    if (scriptIntoProject.Exists)
                    {
                        if (DialogResult.Yes != MessageBox.Show("File already exists. Overwrite?", "Overwrite File", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            return;
                        }
                    }
                    scriptIntoProject.Directory.Create();
                    // Overwrite is true because the user has already agreed to replace any
                    // existing file of that name.
                    fileInfo.CopyTo(scriptIntoProject.FullName, true);
                    fileInfo = scriptIntoProject;
                }
                string id = this.package.RegisterRelatedFile(this.project.GameDefinitionFile, fileInfo, "r{0}", "http://schemas.octgn.org/script");
                this.listBoxScripts.Items.Add(id);
            }
        }

        /// <summary>
        /// Type and text kind are separate columns of the same row; choosing Integer empties the
        /// text kind cell, and SaveChanges then stores null for it.
        /// </summary>
        private void O8GControl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // whenever a property becomes an integer, it cannot keep a text type
            if (e.ColumnIndex == ColumnType.Index)
            {
                var row = this.dataGridViewCardProperties.Rows[e.RowIndex];
                if ((string)row.Cells[e.ColumnIndex].Value == "Integer")
                {
                    // clear out text field, this will default the value when save is pressed
                    row.Cells[ColumnTextType.Index].Value = null;
                }
            }
        }
        #endregion event handlers

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container owns the image list and tooltip created with it in
        /// InitializeComponent, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the tree nodes whose Name values the selection switches depend on,
        /// the thirteen fill-docked panels with all but panelGame hidden, and every event hookup
        /// except the group events and the card grid's CellValueChanged, which the constructor
        /// adds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Card");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Actions");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Table", new System.Windows.Forms.TreeNode[] {
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Counters");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Groups");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Player", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Counters");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Groups");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Shared", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Deck");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Shared Deck");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Scripts");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Game", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode3,
            treeNode6,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(O8GControl));
            this.treeViewO8G = new System.Windows.Forms.TreeView();
            this.imageListO8G = new System.Windows.Forms.ImageList(this.components);
            this.panelScripts = new System.Windows.Forms.Panel();
            this.groupBoxScripts = new System.Windows.Forms.GroupBox();
            this.splitContainerScripts = new System.Windows.Forms.SplitContainer();
            this.listBoxScripts = new System.Windows.Forms.ListBox();
            this.flowScriptButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonScriptAdd = new System.Windows.Forms.Button();
            this.buttonScriptImport = new System.Windows.Forms.Button();
            this.buttonScriptDelete = new System.Windows.Forms.Button();
            this.groupBoxSourceCode = new System.Windows.Forms.GroupBox();
            this.scintilla1 = new ScintillaNet.Scintilla();
            this.panelShared = new System.Windows.Forms.Panel();
            this.groupBoxShared = new System.Windows.Forms.GroupBox();
            this.panelGame = new System.Windows.Forms.Panel();
            this.groupBoxGame = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelGame = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxGameGuid = new System.Windows.Forms.MaskedTextBox();
            this.textBoxGameName = new System.Windows.Forms.TextBox();
            this.labelGameName = new System.Windows.Forms.Label();
            this.labelGameVersion = new System.Windows.Forms.Label();
            this.labelGameOctgnVersion = new System.Windows.Forms.Label();
            this.labelGameMarkerSize = new System.Windows.Forms.Label();
            this.textBoxGameVersion = new System.Windows.Forms.TextBox();
            this.labelGameGuid = new System.Windows.Forms.Label();
            this.textBoxOctgnVersion = new System.Windows.Forms.TextBox();
            this.nudMarkerSize = new System.Windows.Forms.NumericUpDown();
            this.buttonGenerateGameGuid = new System.Windows.Forms.Button();
            this.panelCard = new System.Windows.Forms.Panel();
            this.groupBoxCardProperties = new System.Windows.Forms.GroupBox();
            this.dataGridViewCardProperties = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnIgnore = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnTextType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnHidden = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBoxCard = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelCard = new System.Windows.Forms.TableLayoutPanel();
            this.labelCardWidth = new System.Windows.Forms.Label();
            this.labelCardHeight = new System.Windows.Forms.Label();
            this.nudCardWidth = new System.Windows.Forms.NumericUpDown();
            this.nudCardHeight = new System.Windows.Forms.NumericUpDown();
            this.buttonCardChangeBack = new System.Windows.Forms.Button();
            this.pictureBoxCardBack = new System.Windows.Forms.PictureBox();
            this.buttonCardChangeFront = new System.Windows.Forms.Button();
            this.labelCardImageBack = new System.Windows.Forms.Label();
            this.pictureBoxCardFront = new System.Windows.Forms.PictureBox();
            this.labelCardImageFront = new System.Windows.Forms.Label();
            this.nudCardCorners = new System.Windows.Forms.NumericUpDown();
            this.labelCardImages = new System.Windows.Forms.Label();
            this.labelCardCorners = new System.Windows.Forms.Label();
            this.panelTable = new System.Windows.Forms.Panel();
            this.groupBoxTable = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelTable = new System.Windows.Forms.TableLayoutPanel();
            this.labelTableName = new System.Windows.Forms.Label();
            this.textBoxTableName = new System.Windows.Forms.TextBox();
            this.labelTableVisibility = new System.Windows.Forms.Label();
            this.labelTableOrdered = new System.Windows.Forms.Label();
            this.labelTableWidth = new System.Windows.Forms.Label();
            this.labelTableHeight = new System.Windows.Forms.Label();
            this.labelTableShortcut = new System.Windows.Forms.Label();
            this.labelTableBoard = new System.Windows.Forms.Label();
            this.labelTableBoardPos = new System.Windows.Forms.Label();
            this.labelTableBackground = new System.Windows.Forms.Label();
            this.labelTableBackgroundStyle = new System.Windows.Forms.Label();
            this.flowTableBoardButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonTableBoardChoose = new System.Windows.Forms.Button();
            this.buttonTableBoardClear = new System.Windows.Forms.Button();
            this.flowTableBackButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonTableBackChoose = new System.Windows.Forms.Button();
            this.buttonTableBackClear = new System.Windows.Forms.Button();
            this.pictureBoxTableBack = new System.Windows.Forms.PictureBox();
            this.pictureBoxTableBoard = new System.Windows.Forms.PictureBox();
            this.textBoxTableShortcut = new System.Windows.Forms.TextBox();
            this.textBoxTableBoardPos = new System.Windows.Forms.TextBox();
            this.comboBoxTableVisibility = new System.Windows.Forms.ComboBox();
            this.comboBoxTableBackStyle = new System.Windows.Forms.ComboBox();
            this.nudTableHeight = new System.Windows.Forms.NumericUpDown();
            this.nudTableWidth = new System.Windows.Forms.NumericUpDown();
            this.checkBoxTableOrdered = new System.Windows.Forms.CheckBox();
            this.toolTipGuide = new System.Windows.Forms.ToolTip(this.components);
            this.textBoxPlayerSummary = new System.Windows.Forms.TextBox();
            this.checkBoxSharedDeckEnabled = new System.Windows.Forms.CheckBox();
            this.panelPlayer = new System.Windows.Forms.Panel();
            this.groupBoxPlayer = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelPlayer = new System.Windows.Forms.TableLayoutPanel();
            this.labelPlayerSummary = new System.Windows.Forms.Label();
            this.textBoxPlayerSummaryLegend = new System.Windows.Forms.TextBox();
            this.panelSharedDeck = new System.Windows.Forms.Panel();
            this.groupBoxSharedDeck = new System.Windows.Forms.GroupBox();
            this.dataGridViewSharedDeckSections = new System.Windows.Forms.DataGridView();
            this.ColumnSharedDeckSectionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSharedDeckSectionGroup = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panelDeck = new System.Windows.Forms.Panel();
            this.groupBoxDeck = new System.Windows.Forms.GroupBox();
            this.dataGridViewDeckSections = new System.Windows.Forms.DataGridView();
            this.ColumnDeckSectionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDeckSectionGroup = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panelTableActions = new System.Windows.Forms.Panel();
            this.groupBoxTableActions = new System.Windows.Forms.GroupBox();
            this.actionsTable = new ActionsControl();
            this.panelPlayerCounters = new System.Windows.Forms.Panel();
            this.groupBoxPlayerCounters = new System.Windows.Forms.GroupBox();
            this.countersPlayer = new CountersControl();
            this.panelSharedCounters = new System.Windows.Forms.Panel();
            this.groupBoxSharedCounters = new System.Windows.Forms.GroupBox();
            this.countersShared = new CountersControl();
            this.panelPlayerGroups = new System.Windows.Forms.Panel();
            this.groupBoxPlayerGroups = new System.Windows.Forms.GroupBox();
            this.groupsPlayer = new GroupsControl();
            this.panelSharedGroups = new System.Windows.Forms.Panel();
            this.groupBoxSharedGroups = new System.Windows.Forms.GroupBox();
            this.groupsShared = new GroupsControl();
            this.openFileDialogScripts = new System.Windows.Forms.OpenFileDialog();
            this.panelScripts.SuspendLayout();
            this.groupBoxScripts.SuspendLayout();
            this.splitContainerScripts.Panel1.SuspendLayout();
            this.splitContainerScripts.Panel2.SuspendLayout();
            this.splitContainerScripts.SuspendLayout();
            this.flowScriptButtons.SuspendLayout();
            this.groupBoxSourceCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scintilla1)).BeginInit();
            this.panelShared.SuspendLayout();
            this.panelGame.SuspendLayout();
            this.groupBoxGame.SuspendLayout();
            this.tableLayoutPanelGame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerSize)).BeginInit();
            this.panelCard.SuspendLayout();
            this.groupBoxCardProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCardProperties)).BeginInit();
            this.groupBoxCard.SuspendLayout();
            this.tableLayoutPanelCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCardBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCardFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardCorners)).BeginInit();
            this.panelTable.SuspendLayout();
            this.groupBoxTable.SuspendLayout();
            this.tableLayoutPanelTable.SuspendLayout();
            this.flowTableBoardButtons.SuspendLayout();
            this.flowTableBackButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTableBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTableBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTableHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTableWidth)).BeginInit();
            this.panelPlayer.SuspendLayout();
            this.groupBoxPlayer.SuspendLayout();
            this.tableLayoutPanelPlayer.SuspendLayout();
            this.panelSharedDeck.SuspendLayout();
            this.groupBoxSharedDeck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSharedDeckSections)).BeginInit();
            this.panelDeck.SuspendLayout();
            this.groupBoxDeck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDeckSections)).BeginInit();
            this.panelTableActions.SuspendLayout();
            this.groupBoxTableActions.SuspendLayout();
            this.panelPlayerCounters.SuspendLayout();
            this.groupBoxPlayerCounters.SuspendLayout();
            this.panelSharedCounters.SuspendLayout();
            this.groupBoxSharedCounters.SuspendLayout();
            this.panelPlayerGroups.SuspendLayout();
            this.groupBoxPlayerGroups.SuspendLayout();
            this.panelSharedGroups.SuspendLayout();
            this.groupBoxSharedGroups.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewO8G
            // 
            this.treeViewO8G.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeViewO8G.ImageIndex = 0;
            this.treeViewO8G.ImageList = this.imageListO8G;
            this.treeViewO8G.Location = new System.Drawing.Point(0, 0);
            this.treeViewO8G.Name = "treeViewO8G";
            treeNode1.ImageKey = "image.png";
            treeNode1.Name = "NodeCard";
            treeNode1.Text = "Card";
            treeNode2.ImageKey = "gear.png";
            treeNode2.Name = "NodeTableActions";
            treeNode2.Text = "Actions";
            treeNode3.ImageKey = "desktop-empty.png";
            treeNode3.Name = "NodeTable";
            treeNode3.Text = "Table";
            treeNode4.ImageKey = "brightness.png";
            treeNode4.Name = "NodePlayerCounters";
            treeNode4.Text = "Counters";
            treeNode5.ImageKey = "ui-group-box.png";
            treeNode5.Name = "NodePlayerGroups";
            treeNode5.Text = "Groups";
            treeNode6.ImageKey = "user.png";
            treeNode6.Name = "NodePlayer";
            treeNode6.Text = "Player";
            treeNode7.ImageKey = "brightness.png";
            treeNode7.Name = "NodeSharedCounters";
            treeNode7.Text = "Counters";
            treeNode8.ImageKey = "ui-group-box.png";
            treeNode8.Name = "NodeSharedGroups";
            treeNode8.Text = "Groups";
            treeNode9.ImageKey = "users.png";
            treeNode9.Name = "NodeShared";
            treeNode9.Text = "Shared";
            treeNode10.ImageKey = "blue-document-list.png";
            treeNode10.Name = "NodeDeck";
            treeNode10.Text = "Deck";
            treeNode11.ImageKey = "blue-document-list.png";
            treeNode11.Name = "NodeSharedDeck";
            treeNode11.Text = "Shared Deck";
            treeNode12.ImageKey = "script-binary.png";
            treeNode12.Name = "NodeScripts";
            treeNode12.Text = "Scripts";
            treeNode13.ImageKey = "game.png";
            treeNode13.Name = "NodeGame";
            treeNode13.Text = "Game";
            this.treeViewO8G.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode13});
            this.treeViewO8G.SelectedImageIndex = 0;
            this.treeViewO8G.Size = new System.Drawing.Size(140, 600);
            this.treeViewO8G.TabIndex = 3;
            this.treeViewO8G.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeViewO8GBeforeSelect);
            this.treeViewO8G.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageListO8G
            // 
            this.imageListO8G.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListO8G.ImageStream")));
            this.imageListO8G.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListO8G.Images.SetKeyName(0, "pencil.png");
            this.imageListO8G.Images.SetKeyName(1, "game.png");
            this.imageListO8G.Images.SetKeyName(2, "image.png");
            this.imageListO8G.Images.SetKeyName(3, "desktop-empty.png");
            this.imageListO8G.Images.SetKeyName(4, "gear.png");
            this.imageListO8G.Images.SetKeyName(5, "user.png");
            this.imageListO8G.Images.SetKeyName(6, "brightness.png");
            this.imageListO8G.Images.SetKeyName(7, "ui-group-box.png");
            this.imageListO8G.Images.SetKeyName(8, "users.png");
            this.imageListO8G.Images.SetKeyName(9, "blue-document-list.png");
            this.imageListO8G.Images.SetKeyName(10, "script-binary.png");
            // 
            // panelScripts
            // 
            this.panelScripts.Controls.Add(this.groupBoxScripts);
            this.panelScripts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScripts.Location = new System.Drawing.Point(140, 0);
            this.panelScripts.Name = "panelScripts";
            this.panelScripts.Size = new System.Drawing.Size(460, 600);
            this.panelScripts.TabIndex = 4;
            this.panelScripts.Visible = false;
            // 
            // groupBoxScripts
            // 
            this.groupBoxScripts.Controls.Add(this.splitContainerScripts);
            this.groupBoxScripts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxScripts.Location = new System.Drawing.Point(0, 0);
            this.groupBoxScripts.Name = "groupBoxScripts";
            this.groupBoxScripts.Size = new System.Drawing.Size(460, 600);
            this.groupBoxScripts.TabIndex = 0;
            this.groupBoxScripts.TabStop = false;
            this.groupBoxScripts.Text = "Scripts";
            // 
            // splitContainerScripts
            // 
            this.splitContainerScripts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerScripts.Location = new System.Drawing.Point(3, 16);
            this.splitContainerScripts.Name = "splitContainerScripts";
            this.splitContainerScripts.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerScripts.Panel1.Controls.Add(this.listBoxScripts);
            this.splitContainerScripts.Panel1.Controls.Add(this.flowScriptButtons);
            this.splitContainerScripts.Panel2.Controls.Add(this.groupBoxSourceCode);
            this.splitContainerScripts.Size = new System.Drawing.Size(454, 581);
            this.splitContainerScripts.SplitterDistance = 129;
            this.splitContainerScripts.TabIndex = 1;
            // 
            // listBoxScripts
            // 
            this.listBoxScripts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxScripts.FormattingEnabled = true;
            this.listBoxScripts.Location = new System.Drawing.Point(0, 0);
            this.listBoxScripts.Name = "listBoxScripts";
            this.listBoxScripts.Size = new System.Drawing.Size(454, 100);
            this.listBoxScripts.TabIndex = 0;
            this.listBoxScripts.SelectedValueChanged += new System.EventHandler(this.listBoxScripts_SelectedValueChanged);
            // 
            // flowScriptButtons
            // 
            this.flowScriptButtons.AutoSize = true;
            this.flowScriptButtons.Controls.Add(this.buttonScriptAdd);
            this.flowScriptButtons.Controls.Add(this.buttonScriptImport);
            this.flowScriptButtons.Controls.Add(this.buttonScriptDelete);
            this.flowScriptButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowScriptButtons.Location = new System.Drawing.Point(0, 100);
            this.flowScriptButtons.Name = "flowScriptButtons";
            this.flowScriptButtons.Size = new System.Drawing.Size(454, 29);
            this.flowScriptButtons.TabIndex = 9;
            // 
            // buttonScriptAdd
            // 
            this.buttonScriptAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonScriptAdd.Name = "buttonScriptAdd";
            this.buttonScriptAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonScriptAdd.TabIndex = 0;
            this.buttonScriptAdd.Text = "Add";
            this.buttonScriptAdd.UseVisualStyleBackColor = true;
            this.buttonScriptAdd.Click += new System.EventHandler(this.ButtonScriptAddClick);
            // 
            // buttonScriptImport
            // 
            this.buttonScriptImport.Location = new System.Drawing.Point(84, 3);
            this.buttonScriptImport.Name = "buttonScriptImport";
            this.buttonScriptImport.Size = new System.Drawing.Size(75, 23);
            this.buttonScriptImport.TabIndex = 0;
            this.buttonScriptImport.Text = "Import";
            this.buttonScriptImport.UseVisualStyleBackColor = true;
            this.buttonScriptImport.Click += new System.EventHandler(this.ButtonScriptImportClick);
            // 
            // buttonScriptDelete
            // 
            this.buttonScriptDelete.Location = new System.Drawing.Point(165, 3);
            this.buttonScriptDelete.Name = "buttonScriptDelete";
            this.buttonScriptDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonScriptDelete.TabIndex = 1;
            this.buttonScriptDelete.Text = "Delete";
            this.buttonScriptDelete.UseVisualStyleBackColor = true;
            this.buttonScriptDelete.Click += new System.EventHandler(this.ButtonScriptDeleteClick);
            // 
            // groupBoxSourceCode
            // 
            this.groupBoxSourceCode.Controls.Add(this.scintilla1);
            this.groupBoxSourceCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSourceCode.Enabled = false;
            this.groupBoxSourceCode.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSourceCode.Name = "groupBoxSourceCode";
            this.groupBoxSourceCode.Size = new System.Drawing.Size(454, 448);
            this.groupBoxSourceCode.TabIndex = 0;
            this.groupBoxSourceCode.TabStop = false;
            this.groupBoxSourceCode.Text = "Source Code";
            // 
            // scintilla1
            // 
            this.scintilla1.ConfigurationManager.Language = "python";
            this.scintilla1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scintilla1.Location = new System.Drawing.Point(3, 16);
            this.scintilla1.Margins.Margin0.Width = 40;
            this.scintilla1.Margins.Margin1.Width = 0;
            this.scintilla1.Margins.Margin2.Width = 16;
            this.scintilla1.Name = "scintilla1";
            this.scintilla1.Scrolling.HorizontalWidth = 800;
            this.scintilla1.Size = new System.Drawing.Size(448, 429);
            this.scintilla1.Styles.BraceBad.FontName = "Verdana";
            this.scintilla1.Styles.BraceLight.FontName = "Verdana";
            this.scintilla1.Styles.ControlChar.FontName = "Verdana";
            this.scintilla1.Styles.Default.FontName = "Verdana";
            this.scintilla1.Styles.IndentGuide.FontName = "Verdana";
            this.scintilla1.Styles.LastPredefined.FontName = "Verdana";
            this.scintilla1.Styles.LineNumber.FontName = "Verdana";
            this.scintilla1.Styles.Max.FontName = "Verdana";
            this.scintilla1.TabIndex = 0;
            this.scintilla1.CharAdded += new System.EventHandler<ScintillaNet.CharAddedEventArgs>(this.scintilla1_CharAdded);
            // 
            // panelShared
            // 
            this.panelShared.Controls.Add(this.groupBoxShared);
            this.panelShared.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShared.Location = new System.Drawing.Point(140, 0);
            this.panelShared.Name = "panelShared";
            this.panelShared.Size = new System.Drawing.Size(460, 600);
            this.panelShared.TabIndex = 6;
            this.panelShared.Visible = false;
            // 
            // groupBoxShared
            // 
            this.groupBoxShared.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxShared.Location = new System.Drawing.Point(0, 0);
            this.groupBoxShared.Name = "groupBoxShared";
            this.groupBoxShared.Size = new System.Drawing.Size(460, 222);
            this.groupBoxShared.TabIndex = 0;
            this.groupBoxShared.TabStop = false;
            this.groupBoxShared.Text = "Shared Groups and Counters";
            // 
            // panelGame
            // 
            this.panelGame.Controls.Add(this.groupBoxGame);
            this.panelGame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGame.Location = new System.Drawing.Point(140, 0);
            this.panelGame.Name = "panelGame";
            this.panelGame.Size = new System.Drawing.Size(460, 600);
            this.panelGame.TabIndex = 7;
            // 
            // groupBoxGame
            // 
            this.groupBoxGame.Controls.Add(this.tableLayoutPanelGame);
            this.groupBoxGame.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxGame.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGame.Name = "groupBoxGame";
            this.groupBoxGame.Size = new System.Drawing.Size(460, 150);
            this.groupBoxGame.TabIndex = 2;
            this.groupBoxGame.TabStop = false;
            this.groupBoxGame.Text = "General";
            // 
            // tableLayoutPanelGame
            // 
            this.tableLayoutPanelGame.ColumnCount = 3;
            this.tableLayoutPanelGame.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelGame.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGame.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelGame.Controls.Add(this.textBoxGameGuid, 1, 4);
            this.tableLayoutPanelGame.Controls.Add(this.textBoxGameName, 1, 0);
            this.tableLayoutPanelGame.Controls.Add(this.labelGameName, 0, 0);
            this.tableLayoutPanelGame.Controls.Add(this.labelGameVersion, 0, 1);
            this.tableLayoutPanelGame.Controls.Add(this.labelGameOctgnVersion, 0, 2);
            this.tableLayoutPanelGame.Controls.Add(this.labelGameMarkerSize, 0, 3);
            this.tableLayoutPanelGame.Controls.Add(this.textBoxGameVersion, 1, 1);
            this.tableLayoutPanelGame.Controls.Add(this.labelGameGuid, 0, 4);
            this.tableLayoutPanelGame.Controls.Add(this.textBoxOctgnVersion, 1, 2);
            this.tableLayoutPanelGame.Controls.Add(this.nudMarkerSize, 1, 3);
            this.tableLayoutPanelGame.Controls.Add(this.buttonGenerateGameGuid, 2, 4);
            this.tableLayoutPanelGame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGame.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelGame.Name = "tableLayoutPanelGame";
            this.tableLayoutPanelGame.RowCount = 5;
            this.tableLayoutPanelGame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGame.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGame.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelGame.Size = new System.Drawing.Size(454, 131);
            this.tableLayoutPanelGame.TabIndex = 2;
            // 
            // textBoxGameGuid
            // 
            this.textBoxGameGuid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGameGuid.Location = new System.Drawing.Point(92, 107);
            this.textBoxGameGuid.Mask = "<AAAAAAAA-AAAA-AAAA-AAAA-AAAAAAAAAAAA";
            this.textBoxGameGuid.Name = "textBoxGameGuid";
            this.textBoxGameGuid.Size = new System.Drawing.Size(303, 20);
            this.textBoxGameGuid.TabIndex = 4;
            // 
            // textBoxGameName
            // 
            this.textBoxGameName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelGame.SetColumnSpan(this.textBoxGameName, 2);
            this.textBoxGameName.Location = new System.Drawing.Point(92, 3);
            this.textBoxGameName.Name = "textBoxGameName";
            this.textBoxGameName.Size = new System.Drawing.Size(359, 20);
            this.textBoxGameName.TabIndex = 0;
            this.textBoxGameName.TextChanged += new System.EventHandler(this.TextBoxGameNameTextChanged);
            // 
            // labelGameName
            // 
            this.labelGameName.AutoSize = true;
            this.labelGameName.Location = new System.Drawing.Point(3, 6);
            this.labelGameName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGameName.Name = "labelGameName";
            this.labelGameName.Size = new System.Drawing.Size(35, 13);
            this.labelGameName.TabIndex = 0;
            this.labelGameName.Text = "Name";
            // 
            // labelGameVersion
            // 
            this.labelGameVersion.AutoSize = true;
            this.labelGameVersion.Location = new System.Drawing.Point(3, 32);
            this.labelGameVersion.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGameVersion.Name = "labelGameVersion";
            this.labelGameVersion.Size = new System.Drawing.Size(42, 13);
            this.labelGameVersion.TabIndex = 0;
            this.labelGameVersion.Text = "Version";
            // 
            // labelGameOctgnVersion
            // 
            this.labelGameOctgnVersion.AutoSize = true;
            this.labelGameOctgnVersion.Location = new System.Drawing.Point(3, 58);
            this.labelGameOctgnVersion.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGameOctgnVersion.Name = "labelGameOctgnVersion";
            this.labelGameOctgnVersion.Size = new System.Drawing.Size(83, 13);
            this.labelGameOctgnVersion.TabIndex = 0;
            this.labelGameOctgnVersion.Text = "OCTGN Version";
            // 
            // labelGameMarkerSize
            // 
            this.labelGameMarkerSize.AutoSize = true;
            this.labelGameMarkerSize.Location = new System.Drawing.Point(3, 84);
            this.labelGameMarkerSize.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGameMarkerSize.Name = "labelGameMarkerSize";
            this.labelGameMarkerSize.Size = new System.Drawing.Size(63, 13);
            this.labelGameMarkerSize.TabIndex = 0;
            this.labelGameMarkerSize.Text = "Marker Size";
            // 
            // textBoxGameVersion
            // 
            this.textBoxGameVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelGame.SetColumnSpan(this.textBoxGameVersion, 2);
            this.textBoxGameVersion.Location = new System.Drawing.Point(92, 29);
            this.textBoxGameVersion.Name = "textBoxGameVersion";
            this.textBoxGameVersion.Size = new System.Drawing.Size(359, 20);
            this.textBoxGameVersion.TabIndex = 1;
            // 
            // labelGameGuid
            // 
            this.labelGameGuid.AutoSize = true;
            this.labelGameGuid.Location = new System.Drawing.Point(3, 110);
            this.labelGameGuid.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGameGuid.Name = "labelGameGuid";
            this.labelGameGuid.Size = new System.Drawing.Size(34, 13);
            this.labelGameGuid.TabIndex = 0;
            this.labelGameGuid.Text = "GUID";
            // 
            // textBoxOctgnVersion
            // 
            this.textBoxOctgnVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelGame.SetColumnSpan(this.textBoxOctgnVersion, 2);
            this.textBoxOctgnVersion.Location = new System.Drawing.Point(92, 55);
            this.textBoxOctgnVersion.Name = "textBoxOctgnVersion";
            this.textBoxOctgnVersion.Size = new System.Drawing.Size(359, 20);
            this.textBoxOctgnVersion.TabIndex = 2;
            // 
            // nudMarkerSize
            // 
            this.nudMarkerSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelGame.SetColumnSpan(this.nudMarkerSize, 2);
            this.nudMarkerSize.Location = new System.Drawing.Point(92, 81);
            this.nudMarkerSize.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudMarkerSize.Name = "nudMarkerSize";
            this.nudMarkerSize.Size = new System.Drawing.Size(359, 20);
            this.nudMarkerSize.TabIndex = 3;
            // 
            // buttonGenerateGameGuid
            // 
            this.buttonGenerateGameGuid.Location = new System.Drawing.Point(401, 107);
            this.buttonGenerateGameGuid.Name = "buttonGenerateGameGuid";
            this.buttonGenerateGameGuid.Size = new System.Drawing.Size(50, 21);
            this.buttonGenerateGameGuid.TabIndex = 3;
            this.buttonGenerateGameGuid.Text = "new";
            this.buttonGenerateGameGuid.UseVisualStyleBackColor = true;
            this.buttonGenerateGameGuid.Click += new System.EventHandler(this.buttonGenerateGameGuid_Click);
            // 
            // panelCard
            // 
            this.panelCard.Controls.Add(this.groupBoxCardProperties);
            this.panelCard.Controls.Add(this.groupBoxCard);
            this.panelCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCard.Location = new System.Drawing.Point(140, 0);
            this.panelCard.Name = "panelCard";
            this.panelCard.Size = new System.Drawing.Size(460, 600);
            this.panelCard.TabIndex = 8;
            this.panelCard.Visible = false;
            // 
            // groupBoxCardProperties
            // 
            this.groupBoxCardProperties.Controls.Add(this.dataGridViewCardProperties);
            this.groupBoxCardProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCardProperties.Location = new System.Drawing.Point(0, 271);
            this.groupBoxCardProperties.Name = "groupBoxCardProperties";
            this.groupBoxCardProperties.Size = new System.Drawing.Size(460, 329);
            this.groupBoxCardProperties.TabIndex = 4;
            this.groupBoxCardProperties.TabStop = false;
            this.groupBoxCardProperties.Text = "Card Properties";
            // 
            // dataGridViewCardProperties
            // 
            this.dataGridViewCardProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCardProperties.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnType,
            this.ColumnIgnore,
            this.ColumnTextType,
            this.ColumnHidden});
            this.dataGridViewCardProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCardProperties.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewCardProperties.Name = "dataGridViewCardProperties";
            this.dataGridViewCardProperties.Size = new System.Drawing.Size(454, 310);
            this.dataGridViewCardProperties.TabIndex = 0;
            // 
            // ColumnName
            // 
            this.ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ToolTipText = "The name of the property.";
            // 
            // ColumnType
            // 
            this.ColumnType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.Items.AddRange(new object[] {
            "String",
            "Integer",
            "Char"});
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.ToolTipText = "The data type of the property. String (text), Integer (whole numbers) or Char (a single letter).";
            this.ColumnType.Width = 39;
            // 
            // ColumnIgnore
            // 
            this.ColumnIgnore.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnIgnore.HeaderText = "Ignore";
            this.ColumnIgnore.Name = "ColumnIgnore";
            this.ColumnIgnore.ToolTipText = "Should text searches skip this field?";
            this.ColumnIgnore.Width = 43;
            // 
            // ColumnTextType
            // 
            this.ColumnTextType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnTextType.HeaderText = "Text Type";
            this.ColumnTextType.Items.AddRange(new object[] {
            "Free",
            "Enum",
            "Tokens"});
            this.ColumnTextType.Name = "ColumnTextType";
            this.ColumnTextType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTextType.ToolTipText = "What kind of text is this field. Free (normal text), Enum (one of some limited texts) or Tokens (A numer of some limited texts).";
            this.ColumnTextType.Width = 61;
            // 
            // ColumnHidden
            // 
            this.ColumnHidden.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnHidden.HeaderText = "Hidden";
            this.ColumnHidden.Name = "ColumnHidden";
            this.ColumnHidden.ToolTipText = "Should this field be completely hidden from the player.";
            this.ColumnHidden.Width = 47;
            // 
            // groupBoxCard
            // 
            this.groupBoxCard.Controls.Add(this.tableLayoutPanelCard);
            this.groupBoxCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxCard.Location = new System.Drawing.Point(0, 0);
            this.groupBoxCard.Name = "groupBoxCard";
            this.groupBoxCard.Size = new System.Drawing.Size(460, 271);
            this.groupBoxCard.TabIndex = 4;
            this.groupBoxCard.TabStop = false;
            this.groupBoxCard.Text = "Card Design";
            // 
            // tableLayoutPanelCard
            // 
            this.tableLayoutPanelCard.ColumnCount = 3;
            this.tableLayoutPanelCard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelCard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCard.Controls.Add(this.labelCardWidth, 0, 0);
            this.tableLayoutPanelCard.Controls.Add(this.labelCardHeight, 0, 1);
            this.tableLayoutPanelCard.Controls.Add(this.nudCardWidth, 1, 0);
            this.tableLayoutPanelCard.Controls.Add(this.nudCardHeight, 1, 1);
            this.tableLayoutPanelCard.Controls.Add(this.buttonCardChangeBack, 1, 5);
            this.tableLayoutPanelCard.Controls.Add(this.pictureBoxCardBack, 1, 4);
            this.tableLayoutPanelCard.Controls.Add(this.buttonCardChangeFront, 2, 5);
            this.tableLayoutPanelCard.Controls.Add(this.labelCardImageBack, 1, 3);
            this.tableLayoutPanelCard.Controls.Add(this.pictureBoxCardFront, 2, 4);
            this.tableLayoutPanelCard.Controls.Add(this.labelCardImageFront, 2, 3);
            this.tableLayoutPanelCard.Controls.Add(this.nudCardCorners, 1, 2);
            this.tableLayoutPanelCard.Controls.Add(this.labelCardImages, 0, 3);
            this.tableLayoutPanelCard.Controls.Add(this.labelCardCorners, 0, 2);
            this.tableLayoutPanelCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCard.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelCard.Name = "tableLayoutPanelCard";
            this.tableLayoutPanelCard.RowCount = 6;
            this.tableLayoutPanelCard.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCard.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCard.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCard.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCard.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCard.Size = new System.Drawing.Size(454, 252);
            this.tableLayoutPanelCard.TabIndex = 0;
            // 
            // labelCardWidth
            // 
            this.labelCardWidth.AutoSize = true;
            this.labelCardWidth.Location = new System.Drawing.Point(3, 6);
            this.labelCardWidth.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelCardWidth.Name = "labelCardWidth";
            this.labelCardWidth.Size = new System.Drawing.Size(35, 13);
            this.labelCardWidth.TabIndex = 0;
            this.labelCardWidth.Text = "Width";
            // 
            // labelCardHeight
            // 
            this.labelCardHeight.AutoSize = true;
            this.labelCardHeight.Location = new System.Drawing.Point(3, 32);
            this.labelCardHeight.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelCardHeight.Name = "labelCardHeight";
            this.labelCardHeight.Size = new System.Drawing.Size(38, 13);
            this.labelCardHeight.TabIndex = 0;
            this.labelCardHeight.Text = "Height";
            // 
            // nudCardWidth
            // 
            this.nudCardWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelCard.SetColumnSpan(this.nudCardWidth, 2);
            this.nudCardWidth.Location = new System.Drawing.Point(83, 3);
            this.nudCardWidth.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudCardWidth.Name = "nudCardWidth";
            this.nudCardWidth.Size = new System.Drawing.Size(368, 20);
            this.nudCardWidth.TabIndex = 0;
            // 
            // nudCardHeight
            // 
            this.nudCardHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelCard.SetColumnSpan(this.nudCardHeight, 2);
            this.nudCardHeight.Location = new System.Drawing.Point(83, 29);
            this.nudCardHeight.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudCardHeight.Name = "nudCardHeight";
            this.nudCardHeight.Size = new System.Drawing.Size(368, 20);
            this.nudCardHeight.TabIndex = 1;
            // 
            // buttonCardChangeBack
            // 
            this.buttonCardChangeBack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCardChangeBack.Location = new System.Drawing.Point(83, 226);
            this.buttonCardChangeBack.Name = "buttonCardChangeBack";
            this.buttonCardChangeBack.Size = new System.Drawing.Size(181, 23);
            this.buttonCardChangeBack.TabIndex = 3;
            this.buttonCardChangeBack.Text = "change";
            this.buttonCardChangeBack.UseVisualStyleBackColor = true;
            this.buttonCardChangeBack.Click += new System.EventHandler(this.ButtonCardChangeBackClick);
            // 
            // pictureBoxCardBack
            // 
            this.pictureBoxCardBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxCardBack.Location = new System.Drawing.Point(83, 103);
            this.pictureBoxCardBack.Name = "pictureBoxCardBack";
            this.pictureBoxCardBack.Size = new System.Drawing.Size(181, 117);
            this.pictureBoxCardBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCardBack.TabIndex = 3;
            this.pictureBoxCardBack.TabStop = false;
            // 
            // buttonCardChangeFront
            // 
            this.buttonCardChangeFront.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCardChangeFront.Location = new System.Drawing.Point(270, 226);
            this.buttonCardChangeFront.Name = "buttonCardChangeFront";
            this.buttonCardChangeFront.Size = new System.Drawing.Size(181, 23);
            this.buttonCardChangeFront.TabIndex = 4;
            this.buttonCardChangeFront.Text = "change";
            this.buttonCardChangeFront.UseVisualStyleBackColor = true;
            this.buttonCardChangeFront.Click += new System.EventHandler(this.ButtonCardChangeFrontClick);
            // 
            // labelCardImageBack
            // 
            this.labelCardImageBack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCardImageBack.AutoSize = true;
            this.labelCardImageBack.Location = new System.Drawing.Point(83, 84);
            this.labelCardImageBack.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelCardImageBack.Name = "labelCardImageBack";
            this.labelCardImageBack.Size = new System.Drawing.Size(181, 13);
            this.labelCardImageBack.TabIndex = 0;
            this.labelCardImageBack.Text = "Back";
            this.labelCardImageBack.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxCardFront
            // 
            this.pictureBoxCardFront.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxCardFront.Location = new System.Drawing.Point(270, 103);
            this.pictureBoxCardFront.Name = "pictureBoxCardFront";
            this.pictureBoxCardFront.Size = new System.Drawing.Size(181, 117);
            this.pictureBoxCardFront.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCardFront.TabIndex = 3;
            this.pictureBoxCardFront.TabStop = false;
            // 
            // labelCardImageFront
            // 
            this.labelCardImageFront.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCardImageFront.AutoSize = true;
            this.labelCardImageFront.Location = new System.Drawing.Point(270, 84);
            this.labelCardImageFront.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelCardImageFront.Name = "labelCardImageFront";
            this.labelCardImageFront.Size = new System.Drawing.Size(181, 13);
            this.labelCardImageFront.TabIndex = 0;
            this.labelCardImageFront.Text = "Front";
            this.labelCardImageFront.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // nudCardCorners
            // 
            this.nudCardCorners.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelCard.SetColumnSpan(this.nudCardCorners, 2);
            this.nudCardCorners.Location = new System.Drawing.Point(83, 55);
            this.nudCardCorners.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudCardCorners.Name = "nudCardCorners";
            this.nudCardCorners.Size = new System.Drawing.Size(368, 20);
            this.nudCardCorners.TabIndex = 2;
            // 
            // labelCardImages
            // 
            this.labelCardImages.AutoSize = true;
            this.labelCardImages.Location = new System.Drawing.Point(3, 84);
            this.labelCardImages.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelCardImages.Name = "labelCardImages";
            this.labelCardImages.Size = new System.Drawing.Size(41, 13);
            this.labelCardImages.TabIndex = 0;
            this.labelCardImages.Text = "Images";
            // 
            // labelCardCorners
            // 
            this.labelCardCorners.AutoSize = true;
            this.labelCardCorners.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCardCorners.Location = new System.Drawing.Point(3, 58);
            this.labelCardCorners.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelCardCorners.Name = "labelCardCorners";
            this.labelCardCorners.Size = new System.Drawing.Size(74, 13);
            this.labelCardCorners.TabIndex = 0;
            this.labelCardCorners.Text = "Corner Radius";
            // 
            // panelTable
            // 
            this.panelTable.Controls.Add(this.groupBoxTable);
            this.panelTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable.Location = new System.Drawing.Point(140, 0);
            this.panelTable.Name = "panelTable";
            this.panelTable.Size = new System.Drawing.Size(460, 600);
            this.panelTable.TabIndex = 0;
            this.panelTable.Visible = false;
            // 
            // groupBoxTable
            // 
            this.groupBoxTable.Controls.Add(this.tableLayoutPanelTable);
            this.groupBoxTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTable.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTable.Name = "groupBoxTable";
            this.groupBoxTable.Size = new System.Drawing.Size(460, 600);
            this.groupBoxTable.TabIndex = 0;
            this.groupBoxTable.TabStop = false;
            this.groupBoxTable.Text = "Table";
            // 
            // tableLayoutPanelTable
            // 
            this.tableLayoutPanelTable.ColumnCount = 2;
            this.tableLayoutPanelTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTable.Controls.Add(this.labelTableName, 0, 0);
            this.tableLayoutPanelTable.Controls.Add(this.textBoxTableName, 1, 0);
            this.tableLayoutPanelTable.Controls.Add(this.labelTableVisibility, 0, 1);
            this.tableLayoutPanelTable.Controls.Add(this.labelTableOrdered, 0, 2);
            this.tableLayoutPanelTable.Controls.Add(this.labelTableWidth, 0, 3);
            this.tableLayoutPanelTable.Controls.Add(this.labelTableHeight, 0, 4);
            this.tableLayoutPanelTable.Controls.Add(this.labelTableShortcut, 0, 5);
            this.tableLayoutPanelTable.Controls.Add(this.labelTableBoard, 0, 6);
            this.tableLayoutPanelTable.Controls.Add(this.labelTableBoardPos, 0, 8);
            this.tableLayoutPanelTable.Controls.Add(this.labelTableBackground, 0, 9);
            this.tableLayoutPanelTable.Controls.Add(this.labelTableBackgroundStyle, 0, 11);
            this.tableLayoutPanelTable.Controls.Add(this.flowTableBoardButtons, 1, 7);
            this.tableLayoutPanelTable.Controls.Add(this.flowTableBackButtons, 1, 10);
            this.tableLayoutPanelTable.Controls.Add(this.pictureBoxTableBack, 1, 9);
            this.tableLayoutPanelTable.Controls.Add(this.pictureBoxTableBoard, 1, 6);
            this.tableLayoutPanelTable.Controls.Add(this.textBoxTableShortcut, 1, 5);
            this.tableLayoutPanelTable.Controls.Add(this.textBoxTableBoardPos, 1, 8);
            this.tableLayoutPanelTable.Controls.Add(this.comboBoxTableVisibility, 1, 1);
            this.tableLayoutPanelTable.Controls.Add(this.comboBoxTableBackStyle, 1, 11);
            this.tableLayoutPanelTable.Controls.Add(this.nudTableHeight, 1, 4);
            this.tableLayoutPanelTable.Controls.Add(this.nudTableWidth, 1, 3);
            this.tableLayoutPanelTable.Controls.Add(this.checkBoxTableOrdered, 1, 2);
            this.tableLayoutPanelTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTable.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelTable.Name = "tableLayoutPanelTable";
            this.tableLayoutPanelTable.RowCount = 12;
            this.tableLayoutPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTable.Size = new System.Drawing.Size(454, 581);
            this.tableLayoutPanelTable.TabIndex = 0;
            // 
            // labelTableName
            // 
            this.labelTableName.AutoSize = true;
            this.labelTableName.Location = new System.Drawing.Point(3, 6);
            this.labelTableName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelTableName.Name = "labelTableName";
            this.labelTableName.Size = new System.Drawing.Size(35, 13);
            this.labelTableName.TabIndex = 1;
            this.labelTableName.Text = "Name";
            // 
            // textBoxTableName
            // 
            this.textBoxTableName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTableName.Location = new System.Drawing.Point(100, 3);
            this.textBoxTableName.Name = "textBoxTableName";
            this.textBoxTableName.ReadOnly = true;
            this.textBoxTableName.Size = new System.Drawing.Size(351, 20);
            this.textBoxTableName.TabIndex = 0;
            this.textBoxTableName.Text = "Table";
            // 
            // labelTableVisibility
            // 
            this.labelTableVisibility.AutoSize = true;
            this.labelTableVisibility.Location = new System.Drawing.Point(3, 32);
            this.labelTableVisibility.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelTableVisibility.Name = "labelTableVisibility";
            this.labelTableVisibility.Size = new System.Drawing.Size(43, 13);
            this.labelTableVisibility.TabIndex = 1;
            this.labelTableVisibility.Text = "Visibility";
            // 
            // labelTableOrdered
            // 
            this.labelTableOrdered.AutoSize = true;
            this.labelTableOrdered.Location = new System.Drawing.Point(3, 59);
            this.labelTableOrdered.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelTableOrdered.Name = "labelTableOrdered";
            this.labelTableOrdered.Size = new System.Drawing.Size(45, 13);
            this.labelTableOrdered.TabIndex = 1;
            this.labelTableOrdered.Text = "Ordered";
            // 
            // labelTableWidth
            // 
            this.labelTableWidth.AutoSize = true;
            this.labelTableWidth.Location = new System.Drawing.Point(3, 82);
            this.labelTableWidth.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelTableWidth.Name = "labelTableWidth";
            this.labelTableWidth.Size = new System.Drawing.Size(35, 13);
            this.labelTableWidth.TabIndex = 1;
            this.labelTableWidth.Text = "Width";
            // 
            // labelTableHeight
            // 
            this.labelTableHeight.AutoSize = true;
            this.labelTableHeight.Location = new System.Drawing.Point(3, 108);
            this.labelTableHeight.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelTableHeight.Name = "labelTableHeight";
            this.labelTableHeight.Size = new System.Drawing.Size(38, 13);
            this.labelTableHeight.TabIndex = 1;
            this.labelTableHeight.Text = "Height";
            // 
            // labelTableShortcut
            // 
            this.labelTableShortcut.AutoSize = true;
            this.labelTableShortcut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTableShortcut.Location = new System.Drawing.Point(3, 134);
            this.labelTableShortcut.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelTableShortcut.Name = "labelTableShortcut";
            this.labelTableShortcut.Size = new System.Drawing.Size(47, 13);
            this.labelTableShortcut.TabIndex = 1;
            this.labelTableShortcut.Text = "Shortcut";
            // 
            // labelTableBoard
            // 
            this.labelTableBoard.AutoSize = true;
            this.labelTableBoard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTableBoard.Location = new System.Drawing.Point(3, 160);
            this.labelTableBoard.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelTableBoard.Name = "labelTableBoard";
            this.labelTableBoard.Size = new System.Drawing.Size(35, 13);
            this.labelTableBoard.TabIndex = 1;
            this.labelTableBoard.Text = "Board";
            // 
            // labelTableBoardPos
            // 
            this.labelTableBoardPos.AutoSize = true;
            this.labelTableBoardPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTableBoardPos.Location = new System.Drawing.Point(3, 347);
            this.labelTableBoardPos.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelTableBoardPos.Name = "labelTableBoardPos";
            this.labelTableBoardPos.Size = new System.Drawing.Size(75, 13);
            this.labelTableBoardPos.TabIndex = 1;
            this.labelTableBoardPos.Text = "Board Position";
            // 
            // labelTableBackground
            // 
            this.labelTableBackground.AutoSize = true;
            this.labelTableBackground.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTableBackground.Location = new System.Drawing.Point(3, 373);
            this.labelTableBackground.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelTableBackground.Name = "labelTableBackground";
            this.labelTableBackground.Size = new System.Drawing.Size(65, 13);
            this.labelTableBackground.TabIndex = 1;
            this.labelTableBackground.Text = "Background";
            // 
            // labelTableBackgroundStyle
            // 
            this.labelTableBackgroundStyle.AutoSize = true;
            this.labelTableBackgroundStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTableBackgroundStyle.Location = new System.Drawing.Point(3, 560);
            this.labelTableBackgroundStyle.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelTableBackgroundStyle.Name = "labelTableBackgroundStyle";
            this.labelTableBackgroundStyle.Size = new System.Drawing.Size(91, 13);
            this.labelTableBackgroundStyle.TabIndex = 1;
            this.labelTableBackgroundStyle.Text = "Background Style";
            // 
            // flowTableBoardButtons
            // 
            this.flowTableBoardButtons.AutoSize = true;
            this.flowTableBoardButtons.Controls.Add(this.buttonTableBoardChoose);
            this.flowTableBoardButtons.Controls.Add(this.buttonTableBoardClear);
            this.flowTableBoardButtons.Location = new System.Drawing.Point(100, 309);
            this.flowTableBoardButtons.Name = "flowTableBoardButtons";
            this.flowTableBoardButtons.Size = new System.Drawing.Size(162, 29);
            this.flowTableBoardButtons.TabIndex = 3;
            // 
            // buttonTableBoardChoose
            // 
            this.buttonTableBoardChoose.Location = new System.Drawing.Point(3, 3);
            this.buttonTableBoardChoose.Name = "buttonTableBoardChoose";
            this.buttonTableBoardChoose.Size = new System.Drawing.Size(75, 23);
            this.buttonTableBoardChoose.TabIndex = 0;
            this.buttonTableBoardChoose.Text = "Choose";
            this.buttonTableBoardChoose.UseVisualStyleBackColor = true;
            this.buttonTableBoardChoose.Click += new System.EventHandler(this.ButtonTableBoardChooseClick);
            // 
            // buttonTableBoardClear
            // 
            this.buttonTableBoardClear.Location = new System.Drawing.Point(84, 3);
            this.buttonTableBoardClear.Name = "buttonTableBoardClear";
            this.buttonTableBoardClear.Size = new System.Drawing.Size(75, 23);
            this.buttonTableBoardClear.TabIndex = 1;
            this.buttonTableBoardClear.Text = "Clear";
            this.buttonTableBoardClear.UseVisualStyleBackColor = true;
            this.buttonTableBoardClear.Click += new System.EventHandler(this.ButtonTableBoardClearClick);
            // 
            // flowTableBackButtons
            // 
            this.flowTableBackButtons.AutoSize = true;
            this.flowTableBackButtons.Controls.Add(this.buttonTableBackChoose);
            this.flowTableBackButtons.Controls.Add(this.buttonTableBackClear);
            this.flowTableBackButtons.Location = new System.Drawing.Point(100, 522);
            this.flowTableBackButtons.Name = "flowTableBackButtons";
            this.flowTableBackButtons.Size = new System.Drawing.Size(162, 29);
            this.flowTableBackButtons.TabIndex = 3;
            // 
            // buttonTableBackChoose
            // 
            this.buttonTableBackChoose.Location = new System.Drawing.Point(3, 3);
            this.buttonTableBackChoose.Name = "buttonTableBackChoose";
            this.buttonTableBackChoose.Size = new System.Drawing.Size(75, 23);
            this.buttonTableBackChoose.TabIndex = 0;
            this.buttonTableBackChoose.Text = "Choose";
            this.buttonTableBackChoose.UseVisualStyleBackColor = true;
            this.buttonTableBackChoose.Click += new System.EventHandler(this.ButtonTableBackChooseClick);
            // 
            // buttonTableBackClear
            // 
            this.buttonTableBackClear.Location = new System.Drawing.Point(84, 3);
            this.buttonTableBackClear.Name = "buttonTableBackClear";
            this.buttonTableBackClear.Size = new System.Drawing.Size(75, 23);
            this.buttonTableBackClear.TabIndex = 1;
            this.buttonTableBackClear.Text = "Clear";
            this.buttonTableBackClear.UseVisualStyleBackColor = true;
            this.buttonTableBackClear.Click += new System.EventHandler(this.ButtonTableBackClearClick);
            // 
            // pictureBoxTableBack
            // 
            this.pictureBoxTableBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxTableBack.Location = new System.Drawing.Point(100, 370);
            this.pictureBoxTableBack.Name = "pictureBoxTableBack";
            this.pictureBoxTableBack.Size = new System.Drawing.Size(351, 146);
            this.pictureBoxTableBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxTableBack.TabIndex = 4;
            this.pictureBoxTableBack.TabStop = false;
            // 
            // pictureBoxTableBoard
            // 
            this.pictureBoxTableBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxTableBoard.Location = new System.Drawing.Point(100, 157);
            this.pictureBoxTableBoard.Name = "pictureBoxTableBoard";
            this.pictureBoxTableBoard.Size = new System.Drawing.Size(351, 146);
            this.pictureBoxTableBoard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxTableBoard.TabIndex = 4;
            this.pictureBoxTableBoard.TabStop = false;
            // 
            // textBoxTableShortcut
            // 
            this.textBoxTableShortcut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTableShortcut.Location = new System.Drawing.Point(100, 131);
            this.textBoxTableShortcut.Name = "textBoxTableShortcut";
            this.textBoxTableShortcut.Size = new System.Drawing.Size(351, 20);
            this.textBoxTableShortcut.TabIndex = 5;
            // 
            // textBoxTableBoardPos
            // 
            this.textBoxTableBoardPos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTableBoardPos.Location = new System.Drawing.Point(100, 344);
            this.textBoxTableBoardPos.Name = "textBoxTableBoardPos";
            this.textBoxTableBoardPos.Size = new System.Drawing.Size(351, 20);
            this.textBoxTableBoardPos.TabIndex = 6;
            // 
            // comboBoxTableVisibility
            // 
            this.comboBoxTableVisibility.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTableVisibility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTableVisibility.FormattingEnabled = true;
            this.comboBoxTableVisibility.Items.AddRange(new object[] {
            "all",
            "me",
            "none",
            "undefined"});
            this.comboBoxTableVisibility.Location = new System.Drawing.Point(100, 29);
            this.comboBoxTableVisibility.Name = "comboBoxTableVisibility";
            this.comboBoxTableVisibility.Size = new System.Drawing.Size(351, 21);
            this.comboBoxTableVisibility.TabIndex = 1;
            // 
            // comboBoxTableBackStyle
            // 
            this.comboBoxTableBackStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTableBackStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTableBackStyle.FormattingEnabled = true;
            this.comboBoxTableBackStyle.Items.AddRange(new object[] {
            "tile",
            "uniform",
            "uniformToFill",
            "stretch"});
            this.comboBoxTableBackStyle.Location = new System.Drawing.Point(100, 557);
            this.comboBoxTableBackStyle.Name = "comboBoxTableBackStyle";
            this.comboBoxTableBackStyle.Size = new System.Drawing.Size(351, 21);
            this.comboBoxTableBackStyle.TabIndex = 7;
            // 
            // nudTableHeight
            // 
            this.nudTableHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudTableHeight.Location = new System.Drawing.Point(100, 105);
            this.nudTableHeight.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudTableHeight.Name = "nudTableHeight";
            this.nudTableHeight.Size = new System.Drawing.Size(351, 20);
            this.nudTableHeight.TabIndex = 4;
            // 
            // nudTableWidth
            // 
            this.nudTableWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudTableWidth.Location = new System.Drawing.Point(100, 79);
            this.nudTableWidth.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudTableWidth.Name = "nudTableWidth";
            this.nudTableWidth.Size = new System.Drawing.Size(351, 20);
            this.nudTableWidth.TabIndex = 3;
            // 
            // checkBoxTableOrdered
            // 
            this.checkBoxTableOrdered.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxTableOrdered.AutoSize = true;
            this.checkBoxTableOrdered.Location = new System.Drawing.Point(100, 56);
            this.checkBoxTableOrdered.Name = "checkBoxTableOrdered";
            this.checkBoxTableOrdered.Size = new System.Drawing.Size(351, 17);
            this.checkBoxTableOrdered.TabIndex = 2;
            this.checkBoxTableOrdered.Text = "Table is ordered";
            this.checkBoxTableOrdered.UseVisualStyleBackColor = true;
            // 
            // toolTipGuide
            // 
            this.toolTipGuide.AutoPopDelay = 60000;
            this.toolTipGuide.InitialDelay = 100;
            this.toolTipGuide.IsBalloon = true;
            this.toolTipGuide.ReshowDelay = 100;
            this.toolTipGuide.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipGuide.ToolTipTitle = "Game Maker Guidance";
            // 
            // textBoxPlayerSummary
            // 
            this.textBoxPlayerSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPlayerSummary.Location = new System.Drawing.Point(59, 3);
            this.textBoxPlayerSummary.Name = "textBoxPlayerSummary";
            this.textBoxPlayerSummary.Size = new System.Drawing.Size(392, 20);
            this.textBoxPlayerSummary.TabIndex = 0;
            this.toolTipGuide.SetToolTip(this.textBoxPlayerSummary, resources.GetString("textBoxPlayerSummary.ToolTip"));
            // 
            // checkBoxSharedDeckEnabled
            // 
            this.checkBoxSharedDeckEnabled.AutoSize = true;
            this.checkBoxSharedDeckEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxSharedDeckEnabled.Location = new System.Drawing.Point(3, 16);
            this.checkBoxSharedDeckEnabled.Name = "checkBoxSharedDeckEnabled";
            this.checkBoxSharedDeckEnabled.Size = new System.Drawing.Size(454, 17);
            this.checkBoxSharedDeckEnabled.TabIndex = 0;
            this.checkBoxSharedDeckEnabled.Text = "Use a shared deck";
            this.toolTipGuide.SetToolTip(this.checkBoxSharedDeckEnabled, "If your game uses a shared deck then check this box.");
            this.checkBoxSharedDeckEnabled.UseVisualStyleBackColor = true;
            // 
            // panelPlayer
            // 
            this.panelPlayer.Controls.Add(this.groupBoxPlayer);
            this.panelPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPlayer.Location = new System.Drawing.Point(140, 0);
            this.panelPlayer.Name = "panelPlayer";
            this.panelPlayer.Size = new System.Drawing.Size(460, 600);
            this.panelPlayer.TabIndex = 9;
            this.panelPlayer.Visible = false;
            // 
            // groupBoxPlayer
            // 
            this.groupBoxPlayer.Controls.Add(this.tableLayoutPanelPlayer);
            this.groupBoxPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPlayer.Location = new System.Drawing.Point(0, 0);
            this.groupBoxPlayer.Name = "groupBoxPlayer";
            this.groupBoxPlayer.Size = new System.Drawing.Size(460, 600);
            this.groupBoxPlayer.TabIndex = 0;
            this.groupBoxPlayer.TabStop = false;
            this.groupBoxPlayer.Text = "Player";
            // 
            // tableLayoutPanelPlayer
            // 
            this.tableLayoutPanelPlayer.ColumnCount = 2;
            this.tableLayoutPanelPlayer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPlayer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPlayer.Controls.Add(this.labelPlayerSummary, 0, 0);
            this.tableLayoutPanelPlayer.Controls.Add(this.textBoxPlayerSummary, 1, 0);
            this.tableLayoutPanelPlayer.Controls.Add(this.textBoxPlayerSummaryLegend, 1, 1);
            this.tableLayoutPanelPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPlayer.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelPlayer.Name = "tableLayoutPanelPlayer";
            this.tableLayoutPanelPlayer.RowCount = 2;
            this.tableLayoutPanelPlayer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPlayer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPlayer.Size = new System.Drawing.Size(454, 581);
            this.tableLayoutPanelPlayer.TabIndex = 0;
            // 
            // labelPlayerSummary
            // 
            this.labelPlayerSummary.AutoSize = true;
            this.labelPlayerSummary.Location = new System.Drawing.Point(3, 6);
            this.labelPlayerSummary.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelPlayerSummary.Name = "labelPlayerSummary";
            this.labelPlayerSummary.Size = new System.Drawing.Size(50, 13);
            this.labelPlayerSummary.TabIndex = 1;
            this.labelPlayerSummary.Text = "Summary";
            // 
            // textBoxPlayerSummaryLegend
            // 
            this.textBoxPlayerSummaryLegend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPlayerSummaryLegend.Location = new System.Drawing.Point(59, 29);
            this.textBoxPlayerSummaryLegend.Multiline = true;
            this.textBoxPlayerSummaryLegend.Name = "textBoxPlayerSummaryLegend";
            this.textBoxPlayerSummaryLegend.ReadOnly = true;
            this.textBoxPlayerSummaryLegend.Size = new System.Drawing.Size(392, 549);
            this.textBoxPlayerSummaryLegend.TabIndex = 3;
            this.textBoxPlayerSummaryLegend.Text = "Available variables:";
            // 
            // panelSharedDeck
            // 
            this.panelSharedDeck.Controls.Add(this.groupBoxSharedDeck);
            this.panelSharedDeck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSharedDeck.Location = new System.Drawing.Point(140, 0);
            this.panelSharedDeck.Name = "panelSharedDeck";
            this.panelSharedDeck.Size = new System.Drawing.Size(460, 600);
            this.panelSharedDeck.TabIndex = 10;
            this.panelSharedDeck.Visible = false;
            // 
            // groupBoxSharedDeck
            // 
            this.groupBoxSharedDeck.Controls.Add(this.dataGridViewSharedDeckSections);
            this.groupBoxSharedDeck.Controls.Add(this.checkBoxSharedDeckEnabled);
            this.groupBoxSharedDeck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSharedDeck.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSharedDeck.Name = "groupBoxSharedDeck";
            this.groupBoxSharedDeck.Size = new System.Drawing.Size(460, 600);
            this.groupBoxSharedDeck.TabIndex = 2;
            this.groupBoxSharedDeck.TabStop = false;
            this.groupBoxSharedDeck.Text = "Shared Deck Structure";
            // 
            // dataGridViewSharedDeckSections
            // 
            this.dataGridViewSharedDeckSections.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSharedDeckSections.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSharedDeckSectionName,
            this.ColumnSharedDeckSectionGroup});
            this.dataGridViewSharedDeckSections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSharedDeckSections.Location = new System.Drawing.Point(3, 33);
            this.dataGridViewSharedDeckSections.Name = "dataGridViewSharedDeckSections";
            this.dataGridViewSharedDeckSections.Size = new System.Drawing.Size(454, 564);
            this.dataGridViewSharedDeckSections.TabIndex = 1;
            // 
            // ColumnSharedDeckSectionName
            // 
            this.ColumnSharedDeckSectionName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnSharedDeckSectionName.HeaderText = "Name";
            this.ColumnSharedDeckSectionName.Name = "ColumnSharedDeckSectionName";
            this.ColumnSharedDeckSectionName.ToolTipText = "The name of the deck section.";
            // 
            // ColumnSharedDeckSectionGroup
            // 
            this.ColumnSharedDeckSectionGroup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnSharedDeckSectionGroup.HeaderText = "Group";
            this.ColumnSharedDeckSectionGroup.Name = "ColumnSharedDeckSectionGroup";
            this.ColumnSharedDeckSectionGroup.ToolTipText = "The group where the cards go when the deck is loaded.";
            this.ColumnSharedDeckSectionGroup.Width = 42;
            // 
            // panelDeck
            // 
            this.panelDeck.Controls.Add(this.groupBoxDeck);
            this.panelDeck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDeck.Location = new System.Drawing.Point(140, 0);
            this.panelDeck.Name = "panelDeck";
            this.panelDeck.Size = new System.Drawing.Size(460, 600);
            this.panelDeck.TabIndex = 11;
            this.panelDeck.Visible = false;
            // 
            // groupBoxDeck
            // 
            this.groupBoxDeck.Controls.Add(this.dataGridViewDeckSections);
            this.groupBoxDeck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDeck.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDeck.Name = "groupBoxDeck";
            this.groupBoxDeck.Size = new System.Drawing.Size(460, 600);
            this.groupBoxDeck.TabIndex = 1;
            this.groupBoxDeck.TabStop = false;
            this.groupBoxDeck.Text = "Player Deck Structure";
            // 
            // dataGridViewDeckSections
            // 
            this.dataGridViewDeckSections.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDeckSections.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnDeckSectionName,
            this.ColumnDeckSectionGroup});
            this.dataGridViewDeckSections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDeckSections.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewDeckSections.Name = "dataGridViewDeckSections";
            this.dataGridViewDeckSections.Size = new System.Drawing.Size(454, 581);
            this.dataGridViewDeckSections.TabIndex = 0;
            // 
            // ColumnDeckSectionName
            // 
            this.ColumnDeckSectionName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDeckSectionName.HeaderText = "Name";
            this.ColumnDeckSectionName.Name = "ColumnDeckSectionName";
            this.ColumnDeckSectionName.ToolTipText = "The name of the deck section.";
            // 
            // ColumnDeckSectionGroup
            // 
            this.ColumnDeckSectionGroup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnDeckSectionGroup.HeaderText = "Group";
            this.ColumnDeckSectionGroup.Name = "ColumnDeckSectionGroup";
            this.ColumnDeckSectionGroup.ToolTipText = "The group where the cards go when the deck is loaded.";
            this.ColumnDeckSectionGroup.Width = 42;
            // 
            // panelTableActions
            // 
            this.panelTableActions.Controls.Add(this.groupBoxTableActions);
            this.panelTableActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTableActions.Location = new System.Drawing.Point(140, 0);
            this.panelTableActions.Name = "panelTableActions";
            this.panelTableActions.Size = new System.Drawing.Size(460, 600);
            this.panelTableActions.TabIndex = 12;
            this.panelTableActions.Visible = false;
            // 
            // groupBoxTableActions
            // 
            this.groupBoxTableActions.Controls.Add(this.actionsTable);
            this.groupBoxTableActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTableActions.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTableActions.Name = "groupBoxTableActions";
            this.groupBoxTableActions.Size = new System.Drawing.Size(460, 600);
            this.groupBoxTableActions.TabIndex = 0;
            this.groupBoxTableActions.TabStop = false;
            this.groupBoxTableActions.Text = "Table Actions";
            // 
            // actionsTable
            // 
            this.actionsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actionsTable.Location = new System.Drawing.Point(3, 16);
            this.actionsTable.Name = "actionsTable";
            this.actionsTable.Size = new System.Drawing.Size(454, 581);
            this.actionsTable.TabIndex = 0;
            // 
            // panelPlayerCounters
            // 
            this.panelPlayerCounters.Controls.Add(this.groupBoxPlayerCounters);
            this.panelPlayerCounters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPlayerCounters.Location = new System.Drawing.Point(140, 0);
            this.panelPlayerCounters.Name = "panelPlayerCounters";
            this.panelPlayerCounters.Size = new System.Drawing.Size(460, 600);
            this.panelPlayerCounters.TabIndex = 13;
            this.panelPlayerCounters.Visible = false;
            // 
            // groupBoxPlayerCounters
            // 
            this.groupBoxPlayerCounters.Controls.Add(this.countersPlayer);
            this.groupBoxPlayerCounters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPlayerCounters.Location = new System.Drawing.Point(0, 0);
            this.groupBoxPlayerCounters.Name = "groupBoxPlayerCounters";
            this.groupBoxPlayerCounters.Size = new System.Drawing.Size(460, 600);
            this.groupBoxPlayerCounters.TabIndex = 0;
            this.groupBoxPlayerCounters.TabStop = false;
            this.groupBoxPlayerCounters.Text = "Player Counters";
            // 
            // countersPlayer
            // 
            this.countersPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.countersPlayer.Location = new System.Drawing.Point(3, 16);
            this.countersPlayer.Name = "countersPlayer";
            this.countersPlayer.Size = new System.Drawing.Size(454, 581);
            this.countersPlayer.TabIndex = 0;
            // 
            // panelSharedCounters
            // 
            this.panelSharedCounters.Controls.Add(this.groupBoxSharedCounters);
            this.panelSharedCounters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSharedCounters.Location = new System.Drawing.Point(140, 0);
            this.panelSharedCounters.Name = "panelSharedCounters";
            this.panelSharedCounters.Size = new System.Drawing.Size(460, 600);
            this.panelSharedCounters.TabIndex = 14;
            this.panelSharedCounters.Visible = false;
            // 
            // groupBoxSharedCounters
            // 
            this.groupBoxSharedCounters.Controls.Add(this.countersShared);
            this.groupBoxSharedCounters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSharedCounters.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSharedCounters.Name = "groupBoxSharedCounters";
            this.groupBoxSharedCounters.Size = new System.Drawing.Size(460, 600);
            this.groupBoxSharedCounters.TabIndex = 1;
            this.groupBoxSharedCounters.TabStop = false;
            this.groupBoxSharedCounters.Text = "Shared Counters";
            // 
            // countersShared
            // 
            this.countersShared.Dock = System.Windows.Forms.DockStyle.Fill;
            this.countersShared.Location = new System.Drawing.Point(3, 16);
            this.countersShared.Name = "countersShared";
            this.countersShared.Size = new System.Drawing.Size(454, 581);
            this.countersShared.TabIndex = 0;
            // 
            // panelPlayerGroups
            // 
            this.panelPlayerGroups.Controls.Add(this.groupBoxPlayerGroups);
            this.panelPlayerGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPlayerGroups.Location = new System.Drawing.Point(140, 0);
            this.panelPlayerGroups.Name = "panelPlayerGroups";
            this.panelPlayerGroups.Size = new System.Drawing.Size(460, 600);
            this.panelPlayerGroups.TabIndex = 15;
            this.panelPlayerGroups.Visible = false;
            // 
            // groupBoxPlayerGroups
            // 
            this.groupBoxPlayerGroups.Controls.Add(this.groupsPlayer);
            this.groupBoxPlayerGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPlayerGroups.Location = new System.Drawing.Point(0, 0);
            this.groupBoxPlayerGroups.Name = "groupBoxPlayerGroups";
            this.groupBoxPlayerGroups.Size = new System.Drawing.Size(460, 600);
            this.groupBoxPlayerGroups.TabIndex = 1;
            this.groupBoxPlayerGroups.TabStop = false;
            this.groupBoxPlayerGroups.Text = "Player Groups";
            // 
            // groupsPlayer
            // 
            this.groupsPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupsPlayer.Location = new System.Drawing.Point(3, 16);
            this.groupsPlayer.Name = "groupsPlayer";
            this.groupsPlayer.Size = new System.Drawing.Size(454, 581);
            this.groupsPlayer.TabIndex = 0;
            // 
            // panelSharedGroups
            // 
            this.panelSharedGroups.Controls.Add(this.groupBoxSharedGroups);
            this.panelSharedGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSharedGroups.Location = new System.Drawing.Point(140, 0);
            this.panelSharedGroups.Name = "panelSharedGroups";
            this.panelSharedGroups.Size = new System.Drawing.Size(460, 600);
            this.panelSharedGroups.TabIndex = 16;
            this.panelSharedGroups.Visible = false;
            // 
            // groupBoxSharedGroups
            // 
            this.groupBoxSharedGroups.Controls.Add(this.groupsShared);
            this.groupBoxSharedGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSharedGroups.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSharedGroups.Name = "groupBoxSharedGroups";
            this.groupBoxSharedGroups.Size = new System.Drawing.Size(460, 600);
            this.groupBoxSharedGroups.TabIndex = 2;
            this.groupBoxSharedGroups.TabStop = false;
            this.groupBoxSharedGroups.Text = "Shared Groups";
            // 
            // groupsShared
            // 
            this.groupsShared.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupsShared.Location = new System.Drawing.Point(3, 16);
            this.groupsShared.Name = "groupsShared";
            this.groupsShared.Size = new System.Drawing.Size(454, 581);
            this.groupsShared.TabIndex = 0;
            // 
            // openFileDialogScripts
            // 
            this.openFileDialogScripts.Filter = "Python Scripts|*.py";
            this.openFileDialogScripts.Title = "Select Script file";
            // 
            // O8GControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGame);
            this.Controls.Add(this.panelCard);
            this.Controls.Add(this.panelTable);
            this.Controls.Add(this.panelTableActions);
            this.Controls.Add(this.panelPlayer);
            this.Controls.Add(this.panelPlayerCounters);
            this.Controls.Add(this.panelPlayerGroups);
            this.Controls.Add(this.panelShared);
            this.Controls.Add(this.panelSharedCounters);
            this.Controls.Add(this.panelSharedGroups);
            this.Controls.Add(this.panelDeck);
            this.Controls.Add(this.panelSharedDeck);
            this.Controls.Add(this.panelScripts);
            this.Controls.Add(this.treeViewO8G);
            this.Name = "O8GControl";
            this.Size = new System.Drawing.Size(600, 600);
            this.Load += new System.EventHandler(this.O8GControl_Load);
            this.panelScripts.ResumeLayout(false);
            this.groupBoxScripts.ResumeLayout(false);
            this.splitContainerScripts.Panel1.ResumeLayout(false);
            this.splitContainerScripts.Panel1.PerformLayout();
            this.splitContainerScripts.Panel2.ResumeLayout(false);
            this.splitContainerScripts.ResumeLayout(false);
            this.flowScriptButtons.ResumeLayout(false);
            this.groupBoxSourceCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scintilla1)).EndInit();
            this.panelShared.ResumeLayout(false);
            this.panelGame.ResumeLayout(false);
            this.groupBoxGame.ResumeLayout(false);
            this.tableLayoutPanelGame.ResumeLayout(false);
            this.tableLayoutPanelGame.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkerSize)).EndInit();
            this.panelCard.ResumeLayout(false);
            this.groupBoxCardProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCardProperties)).EndInit();
            this.groupBoxCard.ResumeLayout(false);
            this.tableLayoutPanelCard.ResumeLayout(false);
            this.tableLayoutPanelCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCardBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCardFront)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardCorners)).EndInit();
            this.panelTable.ResumeLayout(false);
            this.groupBoxTable.ResumeLayout(false);
            this.tableLayoutPanelTable.ResumeLayout(false);
            this.tableLayoutPanelTable.PerformLayout();
            this.flowTableBoardButtons.ResumeLayout(false);
            this.flowTableBackButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTableBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTableBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTableHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTableWidth)).EndInit();
            this.panelPlayer.ResumeLayout(false);
            this.groupBoxPlayer.ResumeLayout(false);
            this.tableLayoutPanelPlayer.ResumeLayout(false);
            this.tableLayoutPanelPlayer.PerformLayout();
            this.panelSharedDeck.ResumeLayout(false);
            this.groupBoxSharedDeck.ResumeLayout(false);
            this.groupBoxSharedDeck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSharedDeckSections)).EndInit();
            this.panelDeck.ResumeLayout(false);
            this.groupBoxDeck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDeckSections)).EndInit();
            this.panelTableActions.ResumeLayout(false);
            this.groupBoxTableActions.ResumeLayout(false);
            this.panelPlayerCounters.ResumeLayout(false);
            this.groupBoxPlayerCounters.ResumeLayout(false);
            this.panelSharedCounters.ResumeLayout(false);
            this.groupBoxSharedCounters.ResumeLayout(false);
            this.panelPlayerGroups.ResumeLayout(false);
            this.groupBoxPlayerGroups.ResumeLayout(false);
            this.panelSharedGroups.ResumeLayout(false);
            this.groupBoxSharedGroups.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.OpenFileDialog openFileDialogScripts;
        private System.Windows.Forms.Button buttonScriptImport;
        /// <summary>
        /// Node Name strings, not Text, drive both selection handlers; two nodes share the text
        /// Counters and two share Groups.
        /// </summary>
        private System.Windows.Forms.TreeView treeViewO8G;
        private System.Windows.Forms.Panel panelScripts;
        private System.Windows.Forms.GroupBox groupBoxScripts;
        private System.Windows.Forms.FlowLayoutPanel flowScriptButtons;
        private System.Windows.Forms.Button buttonScriptAdd;
        private System.Windows.Forms.Button buttonScriptDelete;
        /// <summary>
        /// Holds package ids of scripts as strings; the selection decides which file the editor
        /// shows.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxScripts;
        private System.Windows.Forms.Panel panelShared;
        private System.Windows.Forms.GroupBox groupBoxShared;
        private System.Windows.Forms.Panel panelGame;
        private System.Windows.Forms.GroupBox groupBoxGame;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGame;
        /// <summary>
        /// Mask of 32 required alphanumeric places in 8-4-4-4-12 groups, with &lt; forcing
        /// lowercase; SaveChanges keeps the text only if Guid.TryParse accepts it.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox textBoxGameGuid;
        private System.Windows.Forms.TextBox textBoxGameName;
        private System.Windows.Forms.Label labelGameName;
        private System.Windows.Forms.Label labelGameVersion;
        private System.Windows.Forms.Label labelGameOctgnVersion;
        private System.Windows.Forms.Label labelGameMarkerSize;
        private System.Windows.Forms.TextBox textBoxGameVersion;
        private System.Windows.Forms.Label labelGameGuid;
        private System.Windows.Forms.TextBox textBoxOctgnVersion;
        /// <summary>
        /// Maximum 1000000 and the default minimum 0, so the int casts in SaveChanges fit; the card
        /// and table size boxes use the same bounds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudMarkerSize;
        private System.Windows.Forms.Button buttonGenerateGameGuid;
        private System.Windows.Forms.Panel panelCard;
        private System.Windows.Forms.GroupBox groupBoxCardProperties;
        private System.Windows.Forms.DataGridView dataGridViewCardProperties;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        /// <summary>
        /// Items String, Integer and Char; the exact string Integer is what the CellValueChanged
        /// handler tests for.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnIgnore;
        /// <summary>
        /// Items Free, Enum and Tokens; cleared to null when the row's type becomes Integer.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnTextType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnHidden;
        private System.Windows.Forms.GroupBox groupBoxCard;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCard;
        private System.Windows.Forms.Label labelCardWidth;
        private System.Windows.Forms.Label labelCardHeight;
        private System.Windows.Forms.NumericUpDown nudCardWidth;
        private System.Windows.Forms.NumericUpDown nudCardHeight;
        private System.Windows.Forms.Button buttonCardChangeBack;
        private System.Windows.Forms.PictureBox pictureBoxCardBack;
        private System.Windows.Forms.Button buttonCardChangeFront;
        private System.Windows.Forms.Label labelCardImageBack;
        private System.Windows.Forms.PictureBox pictureBoxCardFront;
        private System.Windows.Forms.Label labelCardImageFront;
        private System.Windows.Forms.NumericUpDown nudCardCorners;
        private System.Windows.Forms.Label labelCardImages;
        private System.Windows.Forms.Label labelCardCorners;
        private System.Windows.Forms.Panel panelTable;
        private System.Windows.Forms.ToolTip toolTipGuide;
        private System.Windows.Forms.Panel panelPlayer;
        private System.Windows.Forms.GroupBox groupBoxPlayer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPlayer;
        private System.Windows.Forms.Label labelPlayerSummary;
        private System.Windows.Forms.TextBox textBoxPlayerSummary;
        private System.Windows.Forms.TextBox textBoxPlayerSummaryLegend;
        private System.Windows.Forms.Panel panelSharedDeck;
        private System.Windows.Forms.GroupBox groupBoxSharedDeck;
        private System.Windows.Forms.DataGridView dataGridViewSharedDeckSections;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSharedDeckSectionName;
        /// <summary>
        /// Items are filled at run time from shared group names and kept current by the group event
        /// handlers.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnSharedDeckSectionGroup;
        /// <summary>
        /// Read only by SaveChanges; toggling it leaves the grid's rows untouched until then.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxSharedDeckEnabled;
        private System.Windows.Forms.Panel panelDeck;
        private System.Windows.Forms.GroupBox groupBoxDeck;
        private System.Windows.Forms.DataGridView dataGridViewDeckSections;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDeckSectionName;
        /// <summary>
        /// Items are filled at run time from player group names and kept current by the group event
        /// handlers.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnDeckSectionGroup;
        private System.Windows.Forms.GroupBox groupBoxTable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTable;
        private System.Windows.Forms.Label labelTableName;
        /// <summary>
        /// Read-only in the designer, so the name saved is whatever SetData loaded.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTableName;
        private System.Windows.Forms.Label labelTableVisibility;
        private System.Windows.Forms.TextBox textBoxTableShortcut;
        private System.Windows.Forms.Label labelTableOrdered;
        private System.Windows.Forms.Label labelTableWidth;
        private System.Windows.Forms.Label labelTableHeight;
        private System.Windows.Forms.Label labelTableShortcut;
        private System.Windows.Forms.Label labelTableBoard;
        private System.Windows.Forms.Label labelTableBoardPos;
        private System.Windows.Forms.Label labelTableBackground;
        private System.Windows.Forms.Label labelTableBackgroundStyle;
        private System.Windows.Forms.FlowLayoutPanel flowTableBoardButtons;
        private System.Windows.Forms.Button buttonTableBoardChoose;
        private System.Windows.Forms.Button buttonTableBoardClear;
        private System.Windows.Forms.FlowLayoutPanel flowTableBackButtons;
        private System.Windows.Forms.Button buttonTableBackChoose;
        private System.Windows.Forms.Button buttonTableBackClear;
        private System.Windows.Forms.PictureBox pictureBoxTableBack;
        private System.Windows.Forms.PictureBox pictureBoxTableBoard;
        private System.Windows.Forms.TextBox textBoxTableBoardPos;
        /// <summary>
        /// DropDownList with all, me, none and undefined; SaveChanges stores SelectedItem, which is
        /// null when nothing is selected.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxTableVisibility;
        /// <summary>
        /// DropDownList with tile, uniform, uniformToFill and stretch, saved the same way as
        /// visibility.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxTableBackStyle;
        private System.Windows.Forms.NumericUpDown nudTableHeight;
        private System.Windows.Forms.NumericUpDown nudTableWidth;
        private System.Windows.Forms.CheckBox checkBoxTableOrdered;
        private System.Windows.Forms.Panel panelTableActions;
        private System.Windows.Forms.GroupBox groupBoxTableActions;
        private ActionsControl actionsTable;
        private System.Windows.Forms.Panel panelPlayerCounters;
        private System.Windows.Forms.GroupBox groupBoxPlayerCounters;
        private CountersControl countersPlayer;
        private System.Windows.Forms.Panel panelSharedCounters;
        private System.Windows.Forms.GroupBox groupBoxSharedCounters;
        private CountersControl countersShared;
        private System.Windows.Forms.Panel panelPlayerGroups;
        private System.Windows.Forms.Panel panelSharedGroups;
        private System.Windows.Forms.GroupBox groupBoxPlayerGroups;
        /// <summary>
        /// Its GroupAdded, GroupRemoved and GroupRenamed events drive the player deck grid's group
        /// column.
        /// </summary>
        private GroupsControl groupsPlayer;
        private System.Windows.Forms.GroupBox groupBoxSharedGroups;
        private GroupsControl groupsShared;
        private System.Windows.Forms.SplitContainer splitContainerScripts;
        private System.Windows.Forms.GroupBox groupBoxSourceCode;
        /// <summary>
        /// Editor configured for Python; its text belongs to the file named by currentScript.
        /// </summary>
        private ScintillaNet.Scintilla scintilla1;
        /// <summary>
        /// Its keys match each tree node's ImageKey; the images come from the control's resource
        /// stream.
        /// </summary>
        private System.Windows.Forms.ImageList imageListO8G;
        #endregion
    }
}

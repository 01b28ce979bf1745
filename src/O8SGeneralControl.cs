/*
 * The set's General panel: name, id (with a "new" button), the game the set belongs to and the
 * game version. The game is picked among the game projects open in the editor; the list is filled
 * on SetData and again whenever it drops down. When no game is picked the set keeps its game id.
 * Typing a name writes it into the set and raises SetNameChanged; picking another game raises
 * GameChanged with that game's project. SaveData writes all fields back into the set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Extensions.System;

namespace O8XEditor
{
    /// <summary>
    /// Carries the game project just picked in the game list.
    /// </summary>
    public delegate void GameChangedHandler(object sender, OctgnGameProject game);

    public class O8SGeneralControl : UserControl
    {
        /// <summary>
        /// The set being edited, stored by SetData; the handlers and SaveData work on it directly.
        /// </summary>
        private O8SSet set;
        /// <summary>
        /// Kept parallel to comboBoxGame.Items: entry i is the project shown at combo index i,
        /// which lets SelectedIndex be mapped back to a project.
        /// </summary>
        private List<OctgnGameProject> games = new List<OctgnGameProject>();
        /// <summary>
        /// True while FillGames rebuilds the list, so the selection it restores does not raise
        /// GameChanged.
        /// </summary>
        private bool loading;

        public event EventHandler SetNameChanged;
        public event GameChangedHandler GameChanged;

        public O8SGeneralControl()
        {
            InitializeComponent();
        }

        public void SetData(O8SSet set)
        {
            this.set = set;
            // Setting the text can raise TextBoxNameTextChanged, which writes the name back into
            // the set and raises SetNameChanged.
            this.textBoxName.Text = set.Name;
            this.textBoxGuid.Text = set.SetId.ToString();
            this.textBoxGameVersion.Text = set.GameVersion;
            this.FillGames(set.GameId);
        }

        public void SaveData()
        {
            Guid id;
            this.set.Name = this.textBoxName.Text;
            // Text that does not parse as a Guid is ignored and the set keeps its old id; an empty
            // box, for example, leaves SetId unchanged.
            if (GuidExt.TryParse(this.textBoxGuid.Text, out id)) this.set.SetId = id;
            // With no game selected (index -1) the stored game id is kept, even one whose game is
            // not open.
            if (this.comboBoxGame.SelectedIndex >= 0) this.set.GameId = this.games[this.comboBoxGame.SelectedIndex].Guid;
            this.set.GameVersion = this.textBoxGameVersion.Text;
        }

        /// <summary>
        /// Lists the open game projects and selects the one with the given id, without raising GameChanged.
        /// </summary>
        private void FillGames(Guid selected)
        {
            this.loading = true;
            this.games.Clear();
            // Clearing the items resets the selection to -1, so if no open game has the wanted id,
            // nothing is selected.
            this.comboBoxGame.Items.Clear();
            foreach (OctgnProject project in DataStorage.Projects.Values)
            {
                var game = project as OctgnGameProject;
                if (game != null)
                {
                    this.games.Add(game);
                    this.comboBoxGame.Items.Add(string.Format("{0} ({1})", game.Game.Name, game.Guid));
                    // games.Count - 1 is the index just added, which matches the combo item added
                    // with it.
                    if (game.Guid == selected) this.comboBoxGame.SelectedIndex = this.games.Count - 1;
                }
            }
            this.loading = false;
        }

        #region Events

        private void TextBoxNameTextChanged(object sender, EventArgs e)
        {
            // The name goes into the set on every keystroke, not only on SaveData, so the tab
            // title can follow it at once.
            this.set.Name = this.textBoxName.Text;
            if (this.SetNameChanged != null)
            {
                this.SetNameChanged(this, new EventArgs());
            }
        }

        private void ButtonGuidNewClick(object sender, EventArgs e)
        {
            // The new id only goes into the text box; the set gets it on SaveData.
            this.textBoxGuid.Text = Guid.NewGuid().ToString();
        }

        private void ComboBoxGameDropDown(object sender, EventArgs e)
        {
            // Refilling on each drop-down picks up game projects opened or closed since; the
            // current pick is kept by its Guid, or the set's stored game id is used when nothing
            // is picked.
            this.FillGames(this.comboBoxGame.SelectedIndex >= 0 ? this.games[this.comboBoxGame.SelectedIndex].Guid : this.set.GameId);
        }

        private void ComboBoxGameSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.loading && this.comboBoxGame.SelectedIndex >= 0 && this.GameChanged != null)
            {
                this.GameChanged(this, this.games[this.comboBoxGame.SelectedIndex]);
            }
        }

        #endregion Events

        #region InitializeComponent

        private TableLayoutPanel tableForm;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelGuid;
        private TextBox textBoxGuid;
        private Button buttonGuidNew;
        private Label labelGame;
        private ComboBox comboBoxGame;
        private Label labelGameVersion;
        private TextBox textBoxGameVersion;

        /// <summary>
        /// One row per field: a label in column 0, the field in column 1, and the id's "new" button in column 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableForm = new System.Windows.Forms.TableLayoutPanel();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelGuid = new System.Windows.Forms.Label();
            this.textBoxGuid = new System.Windows.Forms.TextBox();
            this.buttonGuidNew = new System.Windows.Forms.Button();
            this.labelGame = new System.Windows.Forms.Label();
            this.comboBoxGame = new System.Windows.Forms.ComboBox();
            this.labelGameVersion = new System.Windows.Forms.Label();
            this.textBoxGameVersion = new System.Windows.Forms.TextBox();
            this.tableForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableForm
            // 
            this.tableForm.ColumnCount = 3;
            this.tableForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableForm.Controls.Add(this.labelName, 0, 0);
            this.tableForm.Controls.Add(this.textBoxName, 1, 0);
            this.tableForm.Controls.Add(this.labelGuid, 0, 1);
            this.tableForm.Controls.Add(this.textBoxGuid, 1, 1);
            this.tableForm.Controls.Add(this.buttonGuidNew, 2, 1);
            this.tableForm.Controls.Add(this.labelGame, 0, 2);
            this.tableForm.Controls.Add(this.comboBoxGame, 1, 2);
            this.tableForm.Controls.Add(this.labelGameVersion, 0, 3);
            this.tableForm.Controls.Add(this.textBoxGameVersion, 1, 3);
            this.tableForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableForm.AutoSize = true;
            this.tableForm.Name = "tableForm";
            this.tableForm.RowCount = 4;
            this.tableForm.SetColumnSpan(this.textBoxName, 2);
            this.tableForm.SetColumnSpan(this.comboBoxGame, 2);
            this.tableForm.SetColumnSpan(this.textBoxGameVersion, 2);
            // 
            // labels
            // 
            this.labelName.AutoSize = true;
            this.labelName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelName.Text = "Name";
            this.labelGuid.AutoSize = true;
            this.labelGuid.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGuid.Text = "GUID";
            this.labelGame.AutoSize = true;
            this.labelGame.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGame.Text = "Game";
            this.labelGameVersion.AutoSize = true;
            this.labelGameVersion.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGameVersion.Text = "Game Version";
            // 
            // textBoxName
            // 
            this.textBoxName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.TabIndex = 0;
            this.textBoxName.TextChanged += new System.EventHandler(this.TextBoxNameTextChanged);
            // 
            // textBoxGuid
            // 
            this.textBoxGuid.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.textBoxGuid.Name = "textBoxGuid";
            this.textBoxGuid.TabIndex = 1;
            // 
            // buttonGuidNew
            // 
            this.buttonGuidNew.AutoSize = true;
            this.buttonGuidNew.Name = "buttonGuidNew";
            this.buttonGuidNew.TabIndex = 2;
            this.buttonGuidNew.Text = "new";
            this.buttonGuidNew.UseVisualStyleBackColor = true;
            this.buttonGuidNew.Click += new System.EventHandler(this.ButtonGuidNewClick);
            // 
            // comboBoxGame
            // 
            this.comboBoxGame.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxGame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGame.Name = "comboBoxGame";
            this.comboBoxGame.TabIndex = 3;
            this.comboBoxGame.DropDown += new System.EventHandler(this.ComboBoxGameDropDown);
            this.comboBoxGame.SelectedIndexChanged += new System.EventHandler(this.ComboBoxGameSelectedIndexChanged);
            // 
            // textBoxGameVersion
            // 
            this.textBoxGameVersion.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.textBoxGameVersion.Name = "textBoxGameVersion";
            this.textBoxGameVersion.TabIndex = 4;
            // 
            // O8SGeneralControl
            // 
            this.Controls.Add(this.tableForm);
            this.Name = "O8SGeneralControl";
            this.Size = new System.Drawing.Size(370, 300);
            this.tableForm.ResumeLayout(false);
            this.tableForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion InitializeComponent
    }
}

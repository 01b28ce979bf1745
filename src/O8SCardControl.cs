/*
 * Edits a list of cards one at a time. currentCard may sit one past the end of the list, which
 * stands for a blank card that is not yet in the list. SetData stores the list and project, builds
 * one label and text box row per property name, then loads the current card. Navigation handlers
 * first write the form back to the current card, or append a new card when on the blank slot, then
 * move the index and reload. When the GUID box changes to a different valid id, the card's picture
 * relation in the package is moved to that id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using System.Drawing;
using System.ComponentModel;
using Extensions.System;

namespace O8XEditor
{
    public class O8SCardControl : UserControl
    {
        private OctgnSetProject project;
        private List<O8SCard> cards;
        private int currentCard;
        private string[] fields;
        private TextBox[] formFields;
        private Guid? lastGuid;
        
        public O8SCardControl()
        {
            InitializeComponent();
        }

        public void SetData(List<O8SCard> cards, OctgnSetProject project)
        {
            this.project = project;
            this.cards = cards;
            // Clamps a stale index to the blank slot. Example: currentCard 5 with a 3-card list
            // becomes 3, and the label then shows "4* / 3".
            if (cards.Count < this.currentCard) currentCard = cards.Count;
            this.SetCardFields(this.BuildCardFieldList());
            this.LoadCardAfterSettingCardFields(cards);
        }

        private void LoadCardAfterSettingCardFields(List<O8SCard> cards)
        {
            // On the blank slot, lastGuid is cleared before the GUID box is set. The TextChanged
            // handler therefore does nothing and no picture relation is moved.
            if (cards.Count == this.currentCard)
            {
                // No card exist so far.
                this.lastGuid = null;
                this.textBoxGuid.Text = string.Empty;
                this.textBoxName.Text = string.Empty;
                this.pictureBox1.Image = null;
            }
            else
            {
                this.LoadAndDisplayCardData();
            }
            UpdatePositionLabel();
        }

        public void ChangeCardFields()
        {
            // Saves before the rebuild so edits in the old boxes are written under the old field
            // names before those boxes are removed.
            this.SaveData();
            this.UnsetCardFields();
            this.SetCardFields(this.BuildCardFieldList());
            this.LoadCardAfterSettingCardFields(this.cards);
        }

        /// <summary>
        /// Game-defined property names come first, in game order. Any other names used by the
        /// project's set cards are appended after them, each only once; Contains compares names
        /// with case sensitivity.
        /// </summary>
        private string[] BuildCardFieldList()
        {
            var data = new List<string>();
            var guid = project.Set.GameId;
            if(guid != Guid.Empty)
            {
                var gameProject = DataStorage.GetGameByGuid(guid);
                if(gameProject != null)
                    foreach (var pdef in gameProject.Game.Card.Properties)
                        data.Add(pdef.Name);
            }
            foreach (var card in project.Set.Cards.Cards)
            {
                foreach (var prop in card.Properties)
                {
                    if (!data.Contains(prop.Name)) data.Add(prop.Name);
                }
            }
            
            return data.ToArray();
        }

        private void UnsetCardFields()
        {
            // Field rows start at row 2, because rows 0 and 1 hold the GUID and Name controls.
            // Each row's label in column 0 and box in column 1 are removed.
            for (var i = this.fields.Length - 1; i >= 0; i--)
            {
                this.tableForm.Controls.Remove(this.tableForm.GetControlFromPosition(0, 2 + i));
                this.tableForm.Controls.Remove(this.tableForm.GetControlFromPosition(1, 2 + i));
            }
        }

        private void SetCardFields(string[] fields)
        {
            // Tab order continues directly after the Name box, one stop per property box.
            var tabIndex = this.textBoxName.TabIndex + 1;
            this.fields = fields;
            this.formFields = new TextBox[fields.Length];
            for (var i = 0; i < fields.Length; i++)
            {
                var txt = new TextBox();
                txt.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                txt.TabIndex = tabIndex++;
                this.formFields[i] = txt;
                var lbl = new Label();
                lbl.AutoSize = true;
                lbl.Text = fields[i];
                lbl.Margin = new Padding(3, 6, 3, 3);
                // txt is declared inside the loop, so each label toggles its own box.
                lbl.DoubleClick += (sender, e) => { this.ToggleTextBox(txt); };
                // Reuses a row style the designer already created (it adds three fixed 20-pixel
                // rows after rows 0 and 1) by switching it to AutoSize. Extra rows get a new
                // style.
                if (2 + i < this.tableForm.RowStyles.Count)
                {
                    this.tableForm.RowStyles[2 + i].SizeType= SizeType.AutoSize;
                }
                else
                {
                    this.tableForm.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                }
                this.tableForm.Controls.Add(lbl, 0, 2 + i);
                this.tableForm.Controls.Add(txt, 1, 2 + i);
                // Spans columns 1 and 2 so the box also covers the column that holds the GUID
                // "new" button in row 0.
                this.tableForm.SetColumnSpan(txt, 2);
            }
        }

        public void SaveData()
        {
            if (this.cards.Count == this.currentCard)
            {
                // No card exists yet. Create one!
                this.SaveNewCard();
            }
            else
            {
                this.SaveCardData();
            }

            UpdatePositionLabel();
        }

        public void UpdatePositionLabel()
        {
            // Example: index 0 of 3 cards gives "1 / 3". Index 3 of 3 is the blank slot and gives
            // "4* / 3". An empty list gives "1* / 0".
            labelPos.Text = string.Format("{0}{1} / {2}", this.currentCard + 1, this.currentCard < this.cards.Count ? string.Empty : "*", this.cards.Count);
        }

        public void LoadAndDisplayCardData()
        {
            O8SCard card;
            // Past the end, a throwaway card with an empty id fills the form. It is never added to
            // the list.
            if (this.cards.Count > this.currentCard) card = this.cards[this.currentCard];
            else
            {
                card = new O8SCard();
                card.Id = Guid.Empty;
            }
            // Records the id being shown so that later edits in the GUID box can be compared with
            // it.
            this.lastGuid = card.Id;
            this.textBoxGuid.Text = card.Id == Guid.Empty ? string.Empty : card.Id.ToString();
            this.textBoxName.Text = card.Name;
            pictureBox1.Image = card.GetLinkedImage(this.project);

            for (var i = 0; i < this.fields.Length; i++)
            {
                // A null value means the card has no such property, and the box is cleared.
                var value = card[this.fields[i]];
                if (value == null) value = string.Empty;
                this.formFields[i].Text = value;
            }
        }

        public void SaveCardData()
        {
            var card = this.cards[this.currentCard];
            card.Name = this.textBoxName.Text;
            // The card keeps its id unless the text parses.
            Guid id;
            if (GuidExt.TryParse(this.textBoxGuid.Text, out id)) card.Id = id;

            for (var i = 0; i < this.fields.Length; i++)
            {
                card[this.fields[i]] = this.formFields[i].Text;
            }
        }
       
        public void SaveNewCard()
        {
            Guid test;
            // The blank slot becomes a card only if both boxes are non-blank and the GUID parses;
            // otherwise its input is dropped. Example: with 3 cards and currentCard 3, Add makes
            // Count 4, so the SaveCardData call fills cards[3], the new card.
            if (this.textBoxGuid.Text.Trim().Length > 0 && this.textBoxName.Text.Trim().Length > 0 && GuidExt.TryParse(this.textBoxGuid.Text, out test))
            {
                this.cards.Add(new O8SCard());
                this.SaveCardData();
            }
        }
       
        public void ToggleTextBox(TextBox txt)
        {
            if (txt.Multiline)
            {
                txt.Multiline = false;
            }
            else
            {
                txt.Multiline = true;
                // The height is set only when switching to multiline, giving room for several
                // lines.
                txt.Height = 60;
            }
        }

        private void ChangeImageID(Guid? old, Guid? changed)
        {
            // Both arguments are dereferenced with .Value, so callers must pass non-null ids.
            var oldOPCID = OPC.OpcPackageStructure.GetOpcIdFromGuid(old.Value, "C");
            var newOpcID = OPC.OpcPackageStructure.GetOpcIdFromGuid(changed.Value, "C");
            var setDefFile = project.SetDefinitionFile;
            // The picture is the related file of the set definition stored under the card's id.
            // When there is none, nothing changes.
            var imgFile = project.Package.GetRelatedFile(setDefFile, oldOPCID);
            if (imgFile != null)
            {
                project.Package.UnregisterRelatedFile(setDefFile, oldOPCID);
                // The same file is re-registered under the new id with the picture relationship
                // type.
                project.Package.RegisterRelatedFile(setDefFile, imgFile, newOpcID, "http://schemas.octgn.org/picture");
            }
        }

        #region Navigation Events

        private void buttonNavFirst_Click(object sender, EventArgs e)
        {
            // An empty list leaves everything unchanged.
            if (this.cards.Count > 0)
            {
                if (this.cards.Count == this.currentCard) this.SaveNewCard();
                else this.SaveCardData();
                this.currentCard = 0;
                this.LoadAndDisplayCardData();
                
                UpdatePositionLabel();
            }
        }

        private void buttonNavLast_Click(object sender, EventArgs e)
        {
            // Works only from an existing card; from the blank slot this does nothing.
            if (this.cards.Count > 0 && this.cards.Count > this.currentCard)
            {
                this.SaveCardData();
                this.currentCard = this.cards.Count - 1;
                this.LoadAndDisplayCardData();

                UpdatePositionLabel();
            }
        }

        private void buttonNavPrev_Click(object sender, EventArgs e)
        {
            if (this.currentCard > 0)
            {
                // Example: on the blank slot of 3 cards with valid input, the card is appended
                // (Count 4) and currentCard becomes 2, so card index 2 is shown.
                if (this.cards.Count == this.currentCard) this.SaveNewCard();
                else this.SaveCardData();
                this.currentCard--;
                this.LoadAndDisplayCardData();

                UpdatePositionLabel();
            }
        }

        private void buttonNavNext_Click(object sender, EventArgs e)
        {
            // From the last card (index Count-1) this moves to the blank slot. On the blank slot
            // with valid input, Count grows and the index moves to the next blank slot; otherwise
            // it stays put.
            if (this.currentCard == this.cards.Count) this.SaveNewCard();
            else this.SaveCardData();
            if (this.cards.Count > this.currentCard) this.currentCard++;
            this.LoadAndDisplayCardData();

            UpdatePositionLabel();
        }

        private void buttonNavNew_Click(object sender, EventArgs e)
        {
            // Keeps the current card's edits, then shows the blank slot past the end.
            if (this.currentCard == this.cards.Count) this.SaveNewCard();
            else this.SaveCardData();
            this.currentCard = this.cards.Count;
            this.LoadAndDisplayCardData();

            UpdatePositionLabel();
        }

        private void buttonNavDelete_Click(object sender, EventArgs e)
        {
            if (this.currentCard < this.cards.Count)
            {
                // The picture is registered under the id the GUID box last moved it to, else under the card's id.
                this.project.Package.UnregisterRelatedFile(project.SetDefinitionFile, OPC.OpcPackageStructure.GetOpcIdFromGuid(this.lastGuid ?? this.cards[this.currentCard].Id, "C"));
                this.cards.RemoveAt(this.currentCard);
                // Example: deleting index 2 of 3 leaves Count 2 and index min(2,1)=1. Deleting the
                // only card gives index 0, which equals Count, so the blank slot is shown.
                this.currentCard = Math.Max(0, Math.Min(this.currentCard, this.cards.Count - 1));
                this.LoadAndDisplayCardData();
            }
            else
            {
                Guid guid;
                // On the blank slot, a picture registered under the typed GUID is unregistered
                // before moving to the last card.
                if (GuidExt.TryParse(this.textBoxGuid.Text, out guid))
                {
                    var opcid = OPC.OpcPackageStructure.GetOpcIdFromGuid(guid, "C");
                    this.project.Package.UnregisterRelatedFile(project.SetDefinitionFile, opcid);
                }
                this.currentCard = Math.Max(0, this.cards.Count - 1);
                this.LoadAndDisplayCardData();
            }
            UpdatePositionLabel();
        }

        private void buttonGuidNew_Click(object sender, EventArgs e)
        {
            // Setting the text raises TextChanged, so on an existing card the picture relation
            // follows the new id.
            this.textBoxGuid.Text = Guid.NewGuid().ToString();
        }

        private void ButtonChooseImageClick(object sender, EventArgs e)
        {
            var guid = Guid.Empty;
            // A picture can be chosen only once the box holds a parseable GUID, because the
            // picture is stored under the id derived from it.
            if(GuidExt.TryParse(this.textBoxGuid.Text, out guid))
            {
                var opcName = OPC.OpcPackageStructure.GetOpcIdFromGuid(guid, "C");
                ImageChooser.ChangeImage(this.project, this.project.Package, "cards", this.pictureBox1, opcName, opcName);
            }
        }

        private void TextBoxGuidTextChanged(object sender, EventArgs e)
        {
            Guid changed;
            // Each accepted change moves the relation and updates lastGuid, so successive edits
            // chain from id to id. card.Id itself changes only when the card is saved.
            if (this.lastGuid != null && GuidExt.TryParse(this.textBoxGuid.Text, out changed) && changed.Equals(this.lastGuid) == false)
            {
                this.ChangeImageID(lastGuid, changed);
                lastGuid = changed;
            }
        }

        #endregion Navigation Events

        #region InitializeComponent

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        IContainer components;
        private PictureBox pictureBox1;
        private SplitContainer splitImageForm;
        private FlowLayoutPanel flowButtonsImage;
        private Button buttonChooseImage;
        private FlowLayoutPanel flowButtonsNavLeft;
        private Button buttonNavFirst;
        private TableLayoutPanel tableNavigation;
        private FlowLayoutPanel flowButtonsNavRight;
        private Button buttonNavNew;
        private Button buttonNavPrev;
        private Button buttonNavLast;
        private Button buttonNavNext;
        private TableLayoutPanel tableForm;
        private Label labelGuid;
        private TextBox textBoxGuid;
        private Button buttonGuidNew;
        private Label labelName;
        private TextBox textBoxName;
        private Panel panelNavPos;
        private Label labelPos;
        private Button buttonNavDelete;

        /// <summary>
        /// Fixed layout: navigation bar at the top, position label at the bottom, and a split with
        /// the picture above and the field table below. The property rows are added from row 2 at
        /// run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.splitImageForm = new System.Windows.Forms.SplitContainer();
            this.flowButtonsImage = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonChooseImage = new System.Windows.Forms.Button();
            this.tableForm = new System.Windows.Forms.TableLayoutPanel();
            this.labelGuid = new System.Windows.Forms.Label();
            this.textBoxGuid = new System.Windows.Forms.TextBox();
            this.buttonGuidNew = new System.Windows.Forms.Button();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.flowButtonsNavLeft = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonNavFirst = new System.Windows.Forms.Button();
            this.buttonNavPrev = new System.Windows.Forms.Button();
            this.buttonNavDelete = new System.Windows.Forms.Button();
            this.tableNavigation = new System.Windows.Forms.TableLayoutPanel();
            this.flowButtonsNavRight = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonNavNew = new System.Windows.Forms.Button();
            this.buttonNavLast = new System.Windows.Forms.Button();
            this.buttonNavNext = new System.Windows.Forms.Button();
            this.panelNavPos = new System.Windows.Forms.Panel();
            this.labelPos = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.splitImageForm.Panel1.SuspendLayout();
            this.splitImageForm.Panel2.SuspendLayout();
            this.splitImageForm.SuspendLayout();
            this.flowButtonsImage.SuspendLayout();
            this.tableForm.SuspendLayout();
            this.flowButtonsNavLeft.SuspendLayout();
            this.tableNavigation.SuspendLayout();
            this.flowButtonsNavRight.SuspendLayout();
            this.panelNavPos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(370, 192);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // splitImageForm
            // 
            this.splitImageForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitImageForm.Location = new System.Drawing.Point(0, 35);
            this.splitImageForm.Name = "splitImageForm";
            this.splitImageForm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitImageForm.Panel1
            // 
            this.splitImageForm.Panel1.Controls.Add(this.pictureBox1);
            this.splitImageForm.Panel1.Controls.Add(this.flowButtonsImage);
            // 
            // splitImageForm.Panel2
            // 
            this.splitImageForm.Panel2.AutoScroll = true;
            this.splitImageForm.Panel2.Controls.Add(this.tableForm);
            this.splitImageForm.Size = new System.Drawing.Size(370, 474);
            this.splitImageForm.SplitterDistance = 221;
            this.splitImageForm.TabIndex = 1;
            // 
            // flowButtonsImage
            // 
            this.flowButtonsImage.AutoSize = true;
            this.flowButtonsImage.Controls.Add(this.buttonChooseImage);
            this.flowButtonsImage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowButtonsImage.Location = new System.Drawing.Point(0, 192);
            this.flowButtonsImage.Name = "flowButtonsImage";
            this.flowButtonsImage.Size = new System.Drawing.Size(370, 29);
            this.flowButtonsImage.TabIndex = 3;
            // 
            // buttonChooseImage
            // 
            this.buttonChooseImage.Location = new System.Drawing.Point(3, 3);
            this.buttonChooseImage.Name = "buttonChooseImage";
            this.buttonChooseImage.Size = new System.Drawing.Size(75, 23);
            this.buttonChooseImage.TabIndex = 0;
            this.buttonChooseImage.Text = "Choose";
            this.buttonChooseImage.UseVisualStyleBackColor = true;
            this.buttonChooseImage.Click += new System.EventHandler(this.ButtonChooseImageClick);
            // 
            // tableForm
            // 
            this.tableForm.AutoSize = true;
            this.tableForm.ColumnCount = 3;
            this.tableForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableForm.Controls.Add(this.labelGuid, 0, 0);
            this.tableForm.Controls.Add(this.textBoxGuid, 1, 0);
            this.tableForm.Controls.Add(this.buttonGuidNew, 2, 0);
            this.tableForm.Controls.Add(this.labelName, 0, 1);
            this.tableForm.Controls.Add(this.textBoxName, 1, 1);
            this.tableForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableForm.Location = new System.Drawing.Point(0, 0);
            this.tableForm.Name = "tableForm";
            this.tableForm.RowCount = 2;
            this.tableForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableForm.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableForm.Size = new System.Drawing.Size(370, 55);
            this.tableForm.TabIndex = 0;
            // 
            // labelGuid
            // 
            this.labelGuid.AutoSize = true;
            this.labelGuid.Location = new System.Drawing.Point(3, 6);
            this.labelGuid.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGuid.Name = "labelGuid";
            this.labelGuid.Size = new System.Drawing.Size(37, 13);
            this.labelGuid.TabIndex = 0;
            this.labelGuid.Text = "GUID:";
            // 
            // textBoxGuid
            // 
            this.textBoxGuid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGuid.Location = new System.Drawing.Point(47, 3);
            this.textBoxGuid.Name = "textBoxGuid";
            this.textBoxGuid.Size = new System.Drawing.Size(264, 20);
            this.textBoxGuid.TabIndex = 0;
            this.textBoxGuid.TextChanged += new System.EventHandler(this.TextBoxGuidTextChanged);
            // 
            // buttonGuidNew
            // 
            this.buttonGuidNew.Location = new System.Drawing.Point(317, 3);
            this.buttonGuidNew.Name = "buttonGuidNew";
            this.buttonGuidNew.Size = new System.Drawing.Size(50, 23);
            this.buttonGuidNew.TabIndex = 1;
            this.buttonGuidNew.Text = "new";
            this.buttonGuidNew.UseVisualStyleBackColor = true;
            this.buttonGuidNew.Click += new System.EventHandler(this.buttonGuidNew_Click);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(3, 35);
            this.labelName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(38, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableForm.SetColumnSpan(this.textBoxName, 2);
            this.textBoxName.Location = new System.Drawing.Point(47, 32);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(320, 20);
            this.textBoxName.TabIndex = 2;
            // 
            // flowButtonsNavLeft
            // 
            this.flowButtonsNavLeft.AutoSize = true;
            this.flowButtonsNavLeft.Controls.Add(this.buttonNavFirst);
            this.flowButtonsNavLeft.Controls.Add(this.buttonNavPrev);
            this.flowButtonsNavLeft.Controls.Add(this.buttonNavDelete);
            this.flowButtonsNavLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowButtonsNavLeft.Location = new System.Drawing.Point(3, 3);
            this.flowButtonsNavLeft.Name = "flowButtonsNavLeft";
            this.flowButtonsNavLeft.Size = new System.Drawing.Size(87, 29);
            this.flowButtonsNavLeft.TabIndex = 3;
            // 
            // buttonNavFirst
            // 
            this.buttonNavFirst.Image = global::O8XEditor.Properties.Resources.arrow_stop_left;
            this.buttonNavFirst.Location = new System.Drawing.Point(3, 3);
            this.buttonNavFirst.Name = "buttonNavFirst";
            this.buttonNavFirst.Size = new System.Drawing.Size(23, 23);
            this.buttonNavFirst.TabIndex = 0;
            this.buttonNavFirst.UseVisualStyleBackColor = true;
            this.buttonNavFirst.Click += new System.EventHandler(this.buttonNavFirst_Click);
            // 
            // buttonNavPrev
            // 
            this.buttonNavPrev.Image = global::O8XEditor.Properties.Resources.arrow_left;
            this.buttonNavPrev.Location = new System.Drawing.Point(32, 3);
            this.buttonNavPrev.Name = "buttonNavPrev";
            this.buttonNavPrev.Size = new System.Drawing.Size(23, 23);
            this.buttonNavPrev.TabIndex = 1;
            this.buttonNavPrev.UseVisualStyleBackColor = true;
            this.buttonNavPrev.Click += new System.EventHandler(this.buttonNavPrev_Click);
            // 
            // buttonNavDelete
            // 
            this.buttonNavDelete.Image = global::O8XEditor.Properties.Resources.cross_script;
            this.buttonNavDelete.Location = new System.Drawing.Point(61, 3);
            this.buttonNavDelete.Name = "buttonNavDelete";
            this.buttonNavDelete.Size = new System.Drawing.Size(23, 23);
            this.buttonNavDelete.TabIndex = 2;
            this.buttonNavDelete.UseVisualStyleBackColor = true;
            this.buttonNavDelete.Click += new System.EventHandler(this.buttonNavDelete_Click);
            // 
            // tableNavigation
            // 
            this.tableNavigation.AutoSize = true;
            this.tableNavigation.ColumnCount = 2;
            this.tableNavigation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableNavigation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableNavigation.Controls.Add(this.flowButtonsNavLeft, 0, 0);
            this.tableNavigation.Controls.Add(this.flowButtonsNavRight, 1, 0);
            this.tableNavigation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableNavigation.Location = new System.Drawing.Point(0, 0);
            this.tableNavigation.Name = "tableNavigation";
            this.tableNavigation.RowCount = 1;
            this.tableNavigation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableNavigation.Size = new System.Drawing.Size(370, 35);
            this.tableNavigation.TabIndex = 4;
            // 
            // flowButtonsNavRight
            // 
            this.flowButtonsNavRight.AutoSize = true;
            this.flowButtonsNavRight.Controls.Add(this.buttonNavNew);
            this.flowButtonsNavRight.Controls.Add(this.buttonNavLast);
            this.flowButtonsNavRight.Controls.Add(this.buttonNavNext);
            this.flowButtonsNavRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowButtonsNavRight.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowButtonsNavRight.Location = new System.Drawing.Point(96, 3);
            this.flowButtonsNavRight.Name = "flowButtonsNavRight";
            this.flowButtonsNavRight.Size = new System.Drawing.Size(271, 29);
            this.flowButtonsNavRight.TabIndex = 3;
            // 
            // buttonNavNew
            // 
            this.buttonNavNew.Image = global::O8XEditor.Properties.Resources._new;
            this.buttonNavNew.Location = new System.Drawing.Point(245, 3);
            this.buttonNavNew.Name = "buttonNavNew";
            this.buttonNavNew.Size = new System.Drawing.Size(23, 23);
            this.buttonNavNew.TabIndex = 2;
            this.buttonNavNew.UseVisualStyleBackColor = true;
            this.buttonNavNew.Click += new System.EventHandler(this.buttonNavNew_Click);
            // 
            // buttonNavLast
            // 
            this.buttonNavLast.Image = global::O8XEditor.Properties.Resources.arrow_stop;
            this.buttonNavLast.Location = new System.Drawing.Point(216, 3);
            this.buttonNavLast.Name = "buttonNavLast";
            this.buttonNavLast.Size = new System.Drawing.Size(23, 23);
            this.buttonNavLast.TabIndex = 1;
            this.buttonNavLast.UseVisualStyleBackColor = true;
            this.buttonNavLast.Click += new System.EventHandler(this.buttonNavLast_Click);
            // 
            // buttonNavNext
            // 
            this.buttonNavNext.Image = global::O8XEditor.Properties.Resources.arrow_right;
            this.buttonNavNext.Location = new System.Drawing.Point(187, 3);
            this.buttonNavNext.Name = "buttonNavNext";
            this.buttonNavNext.Size = new System.Drawing.Size(23, 23);
            this.buttonNavNext.TabIndex = 0;
            this.buttonNavNext.UseVisualStyleBackColor = true;
            this.buttonNavNext.Click += new System.EventHandler(this.buttonNavNext_Click);
            // 
            // panelNavPos
            // 
            this.panelNavPos.Controls.Add(this.labelPos);
            this.panelNavPos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNavPos.Location = new System.Drawing.Point(0, 509);
            this.panelNavPos.Name = "panelNavPos";
            this.panelNavPos.Size = new System.Drawing.Size(370, 20);
            this.panelNavPos.TabIndex = 1;
            // 
            // labelPos
            // 
            this.labelPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPos.Location = new System.Drawing.Point(0, 0);
            this.labelPos.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelPos.Name = "labelPos";
            this.labelPos.Size = new System.Drawing.Size(370, 20);
            this.labelPos.TabIndex = 0;
            this.labelPos.Text = "1 / 0";
            this.labelPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // O8SCardControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitImageForm);
            this.Controls.Add(this.panelNavPos);
            this.Controls.Add(this.tableNavigation);
            this.Name = "O8SCardControl";
            this.Size = new System.Drawing.Size(370, 529);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitImageForm.Panel1.ResumeLayout(false);
            this.splitImageForm.Panel1.PerformLayout();
            this.splitImageForm.Panel2.ResumeLayout(false);
            this.splitImageForm.Panel2.PerformLayout();
            this.splitImageForm.ResumeLayout(false);
            this.flowButtonsImage.ResumeLayout(false);
            this.tableForm.ResumeLayout(false);
            this.tableForm.PerformLayout();
            this.flowButtonsNavLeft.ResumeLayout(false);
            this.tableNavigation.ResumeLayout(false);
            this.tableNavigation.PerformLayout();
            this.flowButtonsNavRight.ResumeLayout(false);
            this.panelNavPos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

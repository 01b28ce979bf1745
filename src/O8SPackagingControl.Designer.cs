using System.Windows.Forms;

namespace O8XEditor {
  partial class O8SPackagingControl {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(O8SPackagingControl));
      this.imageListPackParts = new System.Windows.Forms.ImageList(this.components);
      this.splitContainerPacks = new System.Windows.Forms.SplitContainer();
      this.treeViewParts = new System.Windows.Forms.TreeView();
      this.groupBoxPick = new System.Windows.Forms.GroupBox();
      this.tablePick = new System.Windows.Forms.TableLayoutPanel();
      this.textBoxPickQty = new System.Windows.Forms.TextBox();
      this.labelPickQty = new System.Windows.Forms.Label();
      this.textBoxPickKey = new System.Windows.Forms.TextBox();
      this.labelPickKey = new System.Windows.Forms.Label();
      this.textBoxPickValue = new System.Windows.Forms.TextBox();
      this.labelPickValue = new System.Windows.Forms.Label();
      this.groupBoxChoice = new System.Windows.Forms.GroupBox();
      this.tableChoice = new System.Windows.Forms.TableLayoutPanel();
      this.labelChoiceProb = new System.Windows.Forms.Label();
      this.textBoxChoiceProb = new System.Windows.Forms.TextBox();
      this.groupBoxPack = new System.Windows.Forms.GroupBox();
      this.tablePack = new System.Windows.Forms.TableLayoutPanel();
      this.labelPackName = new System.Windows.Forms.Label();
      this.textBoxPackName = new System.Windows.Forms.TextBox();
      this.flowPackagingButtons = new System.Windows.Forms.FlowLayoutPanel();
      this.buttonAddPack = new System.Windows.Forms.Button();
      this.buttonAddPick = new System.Windows.Forms.Button();
      this.buttonAddChoose = new System.Windows.Forms.Button();
      this.buttonAddChoice = new System.Windows.Forms.Button();
      this.buttonRemove = new System.Windows.Forms.Button();
      this.buttonDown = new System.Windows.Forms.Button();
      this.buttonUp = new System.Windows.Forms.Button();
      this.labelPackGUID = new System.Windows.Forms.Label();
      this.textBoxPackGUID = new System.Windows.Forms.TextBox();
      this.buttonNewPackGUID = new System.Windows.Forms.Button();
      this.splitContainerPacks.Panel1.SuspendLayout();
      this.splitContainerPacks.Panel2.SuspendLayout();
      this.splitContainerPacks.SuspendLayout();
      this.groupBoxPick.SuspendLayout();
      this.tablePick.SuspendLayout();
      this.groupBoxChoice.SuspendLayout();
      this.tableChoice.SuspendLayout();
      this.groupBoxPack.SuspendLayout();
      this.tablePack.SuspendLayout();
      this.flowPackagingButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // imageListPackParts
      // 
      this.imageListPackParts.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPackParts.ImageStream")));
      this.imageListPackParts.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListPackParts.Images.SetKeyName(0, "pencil.png");
      this.imageListPackParts.Images.SetKeyName(1, "box.png");
      this.imageListPackParts.Images.SetKeyName(2, "images-stack.png");
      this.imageListPackParts.Images.SetKeyName(3, "arrow-split.png");
      this.imageListPackParts.Images.SetKeyName(4, "arrow-stop.png");
      // 
      // splitContainerPacks
      // 
      this.splitContainerPacks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerPacks.Location = new System.Drawing.Point(0, 29);
      this.splitContainerPacks.Name = "splitContainerPacks";
      // 
      // splitContainerPacks.Panel1
      // 
      this.splitContainerPacks.Panel1.Controls.Add(this.treeViewParts);
      // 
      // splitContainerPacks.Panel2
      // 
      this.splitContainerPacks.Panel2.AutoScroll = true;
      this.splitContainerPacks.Panel2.Controls.Add(this.groupBoxPick);
      this.splitContainerPacks.Panel2.Controls.Add(this.groupBoxChoice);
      this.splitContainerPacks.Panel2.Controls.Add(this.groupBoxPack);
      this.splitContainerPacks.Size = new System.Drawing.Size(455, 602);
      this.splitContainerPacks.SplitterDistance = 149;
      this.splitContainerPacks.TabIndex = 2;
      // 
      // treeViewParts
      // 
      this.treeViewParts.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeViewParts.ImageIndex = 0;
      this.treeViewParts.ImageList = this.imageListPackParts;
      this.treeViewParts.Location = new System.Drawing.Point(0, 0);
      this.treeViewParts.Name = "treeViewParts";
      this.treeViewParts.SelectedImageIndex = 0;
      this.treeViewParts.Size = new System.Drawing.Size(149, 602);
      this.treeViewParts.TabIndex = 0;
      this.treeViewParts.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewParts_BeforeSelect);
      this.treeViewParts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewParts_AfterSelect);
      // 
      // groupBoxPick
      // 
      this.groupBoxPick.AutoSize = true;
      this.groupBoxPick.Controls.Add(this.tablePick);
      this.groupBoxPick.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBoxPick.Location = new System.Drawing.Point(0, 119);
      this.groupBoxPick.Name = "groupBoxPick";
      this.groupBoxPick.Size = new System.Drawing.Size(302, 97);
      this.groupBoxPick.TabIndex = 3;
      this.groupBoxPick.TabStop = false;
      this.groupBoxPick.Text = "Pick";
      // 
      // tablePick
      // 
      this.tablePick.AutoSize = true;
      this.tablePick.ColumnCount = 2;
      this.tablePick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tablePick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tablePick.Controls.Add(this.textBoxPickQty, 1, 0);
      this.tablePick.Controls.Add(this.labelPickQty, 0, 0);
      this.tablePick.Controls.Add(this.textBoxPickKey, 1, 1);
      this.tablePick.Controls.Add(this.labelPickKey, 0, 1);
      this.tablePick.Controls.Add(this.textBoxPickValue, 1, 2);
      this.tablePick.Controls.Add(this.labelPickValue, 0, 2);
      this.tablePick.Dock = System.Windows.Forms.DockStyle.Top;
      this.tablePick.Location = new System.Drawing.Point(3, 16);
      this.tablePick.Name = "tablePick";
      this.tablePick.RowCount = 3;
      this.tablePick.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tablePick.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tablePick.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tablePick.Size = new System.Drawing.Size(296, 78);
      this.tablePick.TabIndex = 0;
      // 
      // textBoxPickQty
      // 
      this.textBoxPickQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxPickQty.Location = new System.Drawing.Point(68, 3);
      this.textBoxPickQty.Name = "textBoxPickQty";
      this.textBoxPickQty.Size = new System.Drawing.Size(225, 20);
      this.textBoxPickQty.TabIndex = 0;
      // 
      // labelPickQty
      // 
      this.labelPickQty.AutoSize = true;
      this.labelPickQty.Location = new System.Drawing.Point(3, 6);
      this.labelPickQty.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.labelPickQty.Name = "labelPickQty";
      this.labelPickQty.Size = new System.Drawing.Size(46, 13);
      this.labelPickQty.TabIndex = 0;
      this.labelPickQty.Text = "Quantity";
      // 
      // textBoxPickKey
      // 
      this.textBoxPickKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxPickKey.Location = new System.Drawing.Point(68, 29);
      this.textBoxPickKey.Name = "textBoxPickKey";
      this.textBoxPickKey.Size = new System.Drawing.Size(225, 20);
      this.textBoxPickKey.TabIndex = 1;
      // 
      // labelPickKey
      // 
      this.labelPickKey.AutoSize = true;
      this.labelPickKey.Location = new System.Drawing.Point(3, 32);
      this.labelPickKey.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.labelPickKey.Name = "labelPickKey";
      this.labelPickKey.Size = new System.Drawing.Size(50, 13);
      this.labelPickKey.TabIndex = 0;
      this.labelPickKey.Text = "Filter Key";
      // 
      // textBoxPickValue
      // 
      this.textBoxPickValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxPickValue.Location = new System.Drawing.Point(68, 55);
      this.textBoxPickValue.Name = "textBoxPickValue";
      this.textBoxPickValue.Size = new System.Drawing.Size(225, 20);
      this.textBoxPickValue.TabIndex = 2;
      // 
      // labelPickValue
      // 
      this.labelPickValue.AutoSize = true;
      this.labelPickValue.Location = new System.Drawing.Point(3, 58);
      this.labelPickValue.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.labelPickValue.Name = "labelPickValue";
      this.labelPickValue.Size = new System.Drawing.Size(59, 13);
      this.labelPickValue.TabIndex = 0;
      this.labelPickValue.Text = "Filter Value";
      // 
      // groupBoxChoice
      // 
      this.groupBoxChoice.AutoSize = true;
      this.groupBoxChoice.Controls.Add(this.tableChoice);
      this.groupBoxChoice.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBoxChoice.Location = new System.Drawing.Point(0, 74);
      this.groupBoxChoice.Name = "groupBoxChoice";
      this.groupBoxChoice.Size = new System.Drawing.Size(302, 45);
      this.groupBoxChoice.TabIndex = 2;
      this.groupBoxChoice.TabStop = false;
      this.groupBoxChoice.Text = "Choice";
      // 
      // tableChoice
      // 
      this.tableChoice.AutoSize = true;
      this.tableChoice.ColumnCount = 2;
      this.tableChoice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableChoice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableChoice.Controls.Add(this.labelChoiceProb, 0, 0);
      this.tableChoice.Controls.Add(this.textBoxChoiceProb, 1, 0);
      this.tableChoice.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableChoice.Location = new System.Drawing.Point(3, 16);
      this.tableChoice.Name = "tableChoice";
      this.tableChoice.RowCount = 1;
      this.tableChoice.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableChoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
      this.tableChoice.Size = new System.Drawing.Size(296, 26);
      this.tableChoice.TabIndex = 1;
      // 
      // labelChoiceProb
      // 
      this.labelChoiceProb.AutoSize = true;
      this.labelChoiceProb.Location = new System.Drawing.Point(3, 6);
      this.labelChoiceProb.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.labelChoiceProb.Name = "labelChoiceProb";
      this.labelChoiceProb.Size = new System.Drawing.Size(55, 13);
      this.labelChoiceProb.TabIndex = 0;
      this.labelChoiceProb.Text = "Probability";
      // 
      // textBoxChoiceProb
      // 
      this.textBoxChoiceProb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxChoiceProb.Location = new System.Drawing.Point(64, 3);
      this.textBoxChoiceProb.Name = "textBoxChoiceProb";
      this.textBoxChoiceProb.Size = new System.Drawing.Size(229, 20);
      this.textBoxChoiceProb.TabIndex = 0;
      // 
      // groupBoxPack
      // 
      this.groupBoxPack.AutoSize = true;
      this.groupBoxPack.Controls.Add(this.tablePack);
      this.groupBoxPack.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBoxPack.Location = new System.Drawing.Point(0, 0);
      this.groupBoxPack.Name = "groupBoxPack";
      this.groupBoxPack.Size = new System.Drawing.Size(302, 74);
      this.groupBoxPack.TabIndex = 1;
      this.groupBoxPack.TabStop = false;
      this.groupBoxPack.Text = "Pack";
      // 
      // tablePack
      // 
      this.tablePack.AutoSize = true;
      this.tablePack.ColumnCount = 3;
      this.tablePack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tablePack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tablePack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tablePack.Controls.Add(this.labelPackName, 0, 0);
      this.tablePack.Controls.Add(this.textBoxPackName, 1, 0);
      this.tablePack.Controls.Add(this.labelPackGUID, 0, 1);
      this.tablePack.Controls.Add(this.textBoxPackGUID, 1, 1);
      this.tablePack.Controls.Add(this.buttonNewPackGUID, 2, 1);
      this.tablePack.Dock = System.Windows.Forms.DockStyle.Top;
      this.tablePack.Location = new System.Drawing.Point(3, 16);
      this.tablePack.Name = "tablePack";
      this.tablePack.RowCount = 2;
      this.tablePack.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tablePack.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tablePack.Size = new System.Drawing.Size(296, 55);
      this.tablePack.TabIndex = 0;
      // 
      // labelPackName
      // 
      this.labelPackName.AutoSize = true;
      this.labelPackName.Location = new System.Drawing.Point(3, 6);
      this.labelPackName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.labelPackName.Name = "labelPackName";
      this.labelPackName.Size = new System.Drawing.Size(35, 13);
      this.labelPackName.TabIndex = 0;
      this.labelPackName.Text = "Name";
      // 
      // textBoxPackName
      // 
      this.textBoxPackName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tablePack.SetColumnSpan(this.textBoxPackName, 2);
      this.textBoxPackName.Location = new System.Drawing.Point(44, 3);
      this.textBoxPackName.Name = "textBoxPackName";
      this.textBoxPackName.Size = new System.Drawing.Size(249, 20);
      this.textBoxPackName.TabIndex = 0;
      // 
      // flowPackagingButtons
      // 
      this.flowPackagingButtons.AutoSize = true;
      this.flowPackagingButtons.Controls.Add(this.buttonAddPack);
      this.flowPackagingButtons.Controls.Add(this.buttonAddPick);
      this.flowPackagingButtons.Controls.Add(this.buttonAddChoose);
      this.flowPackagingButtons.Controls.Add(this.buttonAddChoice);
      this.flowPackagingButtons.Controls.Add(this.buttonRemove);
      this.flowPackagingButtons.Controls.Add(this.buttonDown);
      this.flowPackagingButtons.Controls.Add(this.buttonUp);
      this.flowPackagingButtons.Dock = System.Windows.Forms.DockStyle.Top;
      this.flowPackagingButtons.Location = new System.Drawing.Point(0, 0);
      this.flowPackagingButtons.Name = "flowPackagingButtons";
      this.flowPackagingButtons.Size = new System.Drawing.Size(455, 29);
      this.flowPackagingButtons.TabIndex = 3;
      // 
      // buttonAddPack
      // 
      this.buttonAddPack.Image = global::O8XEditor.Properties.Resources.box;
      this.buttonAddPack.Location = new System.Drawing.Point(3, 3);
      this.buttonAddPack.Name = "buttonAddPack";
      this.buttonAddPack.Size = new System.Drawing.Size(23, 23);
      this.buttonAddPack.TabIndex = 0;
      this.buttonAddPack.UseVisualStyleBackColor = true;
      this.buttonAddPack.Click += new System.EventHandler(this.buttonAddPack_Click);
      // 
      // buttonAddPick
      // 
      this.buttonAddPick.Image = global::O8XEditor.Properties.Resources.images_stack;
      this.buttonAddPick.Location = new System.Drawing.Point(32, 3);
      this.buttonAddPick.Name = "buttonAddPick";
      this.buttonAddPick.Size = new System.Drawing.Size(23, 23);
      this.buttonAddPick.TabIndex = 1;
      this.buttonAddPick.UseVisualStyleBackColor = true;
      this.buttonAddPick.Click += new System.EventHandler(this.buttonAddPick_Click);
      // 
      // buttonAddChoose
      // 
      this.buttonAddChoose.Image = global::O8XEditor.Properties.Resources.arrow_split;
      this.buttonAddChoose.Location = new System.Drawing.Point(61, 3);
      this.buttonAddChoose.Name = "buttonAddChoose";
      this.buttonAddChoose.Size = new System.Drawing.Size(23, 23);
      this.buttonAddChoose.TabIndex = 2;
      this.buttonAddChoose.UseVisualStyleBackColor = true;
      this.buttonAddChoose.Click += new System.EventHandler(this.buttonAddChoose_Click);
      // 
      // buttonAddChoice
      // 
      this.buttonAddChoice.Image = global::O8XEditor.Properties.Resources.arrow_stop;
      this.buttonAddChoice.Location = new System.Drawing.Point(90, 3);
      this.buttonAddChoice.Name = "buttonAddChoice";
      this.buttonAddChoice.Size = new System.Drawing.Size(23, 23);
      this.buttonAddChoice.TabIndex = 3;
      this.buttonAddChoice.UseVisualStyleBackColor = true;
      this.buttonAddChoice.Click += new System.EventHandler(this.buttonAddChoice_Click);
      // 
      // buttonRemove
      // 
      this.buttonRemove.Image = global::O8XEditor.Properties.Resources.cross_script;
      this.buttonRemove.Location = new System.Drawing.Point(119, 3);
      this.buttonRemove.Name = "buttonRemove";
      this.buttonRemove.Size = new System.Drawing.Size(23, 23);
      this.buttonRemove.TabIndex = 4;
      this.buttonRemove.UseVisualStyleBackColor = true;
      this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
      // 
      // buttonDown
      // 
      this.buttonDown.Image = global::O8XEditor.Properties.Resources.arrow_down;
      this.buttonDown.Location = new System.Drawing.Point(148, 3);
      this.buttonDown.Name = "buttonDown";
      this.buttonDown.Size = new System.Drawing.Size(23, 23);
      this.buttonDown.TabIndex = 5;
      this.buttonDown.UseVisualStyleBackColor = true;
      this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
      // 
      // buttonUp
      // 
      this.buttonUp.Image = global::O8XEditor.Properties.Resources.arrow_up;
      this.buttonUp.Location = new System.Drawing.Point(177, 3);
      this.buttonUp.Name = "buttonUp";
      this.buttonUp.Size = new System.Drawing.Size(23, 23);
      this.buttonUp.TabIndex = 6;
      this.buttonUp.UseVisualStyleBackColor = true;
      this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
      // 
      // labelPackGUID
      // 
      this.labelPackGUID.AutoSize = true;
      this.labelPackGUID.Location = new System.Drawing.Point(3, 32);
      this.labelPackGUID.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.labelPackGUID.Name = "labelPackGUID";
      this.labelPackGUID.Size = new System.Drawing.Size(34, 13);
      this.labelPackGUID.TabIndex = 0;
      this.labelPackGUID.Text = "GUID";
      // 
      // textBoxPackGUID
      // 
      this.textBoxPackGUID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxPackGUID.Location = new System.Drawing.Point(44, 29);
      this.textBoxPackGUID.Name = "textBoxPackGUID";
      this.textBoxPackGUID.Size = new System.Drawing.Size(193, 20);
      this.textBoxPackGUID.TabIndex = 1;
      // 
      // buttonNewPackGUID
      // 
      this.buttonNewPackGUID.Location = new System.Drawing.Point(243, 29);
      this.buttonNewPackGUID.Name = "buttonNewPackGUID";
      this.buttonNewPackGUID.Size = new System.Drawing.Size(50, 23);
      this.buttonNewPackGUID.TabIndex = 2;
      this.buttonNewPackGUID.Text = "new";
      this.buttonNewPackGUID.UseVisualStyleBackColor = true;
      this.buttonNewPackGUID.Click += new System.EventHandler(this.ButtonNewPackGUID_Click);
      // 
      // O8SPackagingControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.splitContainerPacks);
      this.Controls.Add(this.flowPackagingButtons);
      this.Name = "O8SPackagingControl";
      this.Size = new System.Drawing.Size(455, 631);
      this.splitContainerPacks.Panel1.ResumeLayout(false);
      this.splitContainerPacks.Panel2.ResumeLayout(false);
      this.splitContainerPacks.Panel2.PerformLayout();
      this.splitContainerPacks.ResumeLayout(false);
      this.groupBoxPick.ResumeLayout(false);
      this.groupBoxPick.PerformLayout();
      this.tablePick.ResumeLayout(false);
      this.tablePick.PerformLayout();
      this.groupBoxChoice.ResumeLayout(false);
      this.groupBoxChoice.PerformLayout();
      this.tableChoice.ResumeLayout(false);
      this.tableChoice.PerformLayout();
      this.groupBoxPack.ResumeLayout(false);
      this.groupBoxPack.PerformLayout();
      this.tablePack.ResumeLayout(false);
      this.tablePack.PerformLayout();
      this.flowPackagingButtons.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private ImageList imageListPackParts;
    private SplitContainer splitContainerPacks;
    private TreeView treeViewParts;
    private GroupBox groupBoxPick;
    private System.Windows.Forms.TableLayoutPanel tablePick;
    private TextBox textBoxPickQty;
    private Label labelPickQty;
    private TextBox textBoxPickKey;
    private Label labelPickKey;
    private TextBox textBoxPickValue;
    private Label labelPickValue;
    private GroupBox groupBoxChoice;
    private TextBox textBoxChoiceProb;
    private GroupBox groupBoxPack;
    private FlowLayoutPanel flowPackagingButtons;
    private Button buttonAddPack;
    private Button buttonAddPick;
    private Button buttonAddChoose;
    private Button buttonAddChoice;
    private Button buttonRemove;
    private Button buttonDown;
    private Button buttonUp;
    private System.Windows.Forms.TableLayoutPanel tableChoice;
    private Label labelChoiceProb;
    private System.Windows.Forms.TableLayoutPanel tablePack;
    private Label labelPackName;
    private TextBox textBoxPackName;
    private Label labelPackGUID;
    private TextBox textBoxPackGUID;
    private Button buttonNewPackGUID;
  }
}

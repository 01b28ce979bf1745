namespace O8XEditor
{
    partial class GroupsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeViewGroups = new System.Windows.Forms.TreeView();
            this.groupBoxGroupActions = new System.Windows.Forms.GroupBox();
            this.actionsGroup = new O8XEditor.ActionsControl();
            this.flowGroupButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonGroupAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.tableGroupDetails = new System.Windows.Forms.TableLayoutPanel();
            this.labelGroupType = new System.Windows.Forms.Label();
            this.labelGroupName = new System.Windows.Forms.Label();
            this.labelGroupVisibility = new System.Windows.Forms.Label();
            this.labelGroupOrdered = new System.Windows.Forms.Label();
            this.labelGroupWidth = new System.Windows.Forms.Label();
            this.labelGroupHeight = new System.Windows.Forms.Label();
            this.labelGroupShortcut = new System.Windows.Forms.Label();
            this.labelGroupIcon = new System.Windows.Forms.Label();
            this.labelGroupCollapsed = new System.Windows.Forms.Label();
            this.comboBoxGroupType = new System.Windows.Forms.ComboBox();
            this.textBoxGroupName = new System.Windows.Forms.TextBox();
            this.comboBoxVisibility = new System.Windows.Forms.ComboBox();
            this.checkBoxGroupOrdered = new System.Windows.Forms.CheckBox();
            this.nudGroupWidth = new System.Windows.Forms.NumericUpDown();
            this.nudGroupHeight = new System.Windows.Forms.NumericUpDown();
            this.textBoxGroupShortcut = new System.Windows.Forms.TextBox();
            this.pictureBoxGroupIcon = new System.Windows.Forms.PictureBox();
            this.checkBoxGroupCollapsed = new System.Windows.Forms.CheckBox();
            this.buttonChangeIcon = new System.Windows.Forms.Button();
            this.groupBoxGroupDetails = new System.Windows.Forms.GroupBox();
            this.panelGroupDetails = new System.Windows.Forms.Panel();
            this.splitContainerGroupsAndActions = new System.Windows.Forms.SplitContainer();
            this.splitContainerGroupsAndDetails = new System.Windows.Forms.SplitContainer();
            this.groupBoxGroupActions.SuspendLayout();
            this.flowGroupButtons.SuspendLayout();
            this.tableGroupDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGroupWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGroupHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGroupIcon)).BeginInit();
            this.groupBoxGroupDetails.SuspendLayout();
            this.panelGroupDetails.SuspendLayout();
            this.splitContainerGroupsAndActions.Panel1.SuspendLayout();
            this.splitContainerGroupsAndActions.Panel2.SuspendLayout();
            this.splitContainerGroupsAndActions.SuspendLayout();
            this.splitContainerGroupsAndDetails.Panel1.SuspendLayout();
            this.splitContainerGroupsAndDetails.Panel2.SuspendLayout();
            this.splitContainerGroupsAndDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewGroups
            // 
            this.treeViewGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewGroups.Location = new System.Drawing.Point(0, 0);
            this.treeViewGroups.Name = "treeViewGroups";
            this.treeViewGroups.Size = new System.Drawing.Size(150, 256);
            this.treeViewGroups.TabIndex = 0;
            this.treeViewGroups.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewGroups_BeforeSelect);
            this.treeViewGroups.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewGroups_AfterSelect);
            // 
            // groupBoxGroupActions
            // 
            this.groupBoxGroupActions.Controls.Add(this.actionsGroup);
            this.groupBoxGroupActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGroupActions.Enabled = false;
            this.groupBoxGroupActions.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGroupActions.Name = "groupBoxGroupActions";
            this.groupBoxGroupActions.Size = new System.Drawing.Size(435, 240);
            this.groupBoxGroupActions.TabIndex = 0;
            this.groupBoxGroupActions.TabStop = false;
            this.groupBoxGroupActions.Text = "Group Actions";
            // 
            // actionsGroup
            // 
            this.actionsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actionsGroup.Location = new System.Drawing.Point(3, 16);
            this.actionsGroup.Name = "actionsGroup";
            this.actionsGroup.Size = new System.Drawing.Size(429, 221);
            this.actionsGroup.TabIndex = 0;
            // 
            // flowGroupButtons
            // 
            this.flowGroupButtons.AutoSize = true;
            this.flowGroupButtons.Controls.Add(this.buttonGroupAdd);
            this.flowGroupButtons.Controls.Add(this.buttonRemove);
            this.flowGroupButtons.Controls.Add(this.buttonDown);
            this.flowGroupButtons.Controls.Add(this.buttonUp);
            this.flowGroupButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowGroupButtons.Location = new System.Drawing.Point(0, 0);
            this.flowGroupButtons.Name = "flowGroupButtons";
            this.flowGroupButtons.Size = new System.Drawing.Size(435, 29);
            this.flowGroupButtons.TabIndex = 0;
            // 
            // buttonGroupAdd
            // 
            this.buttonGroupAdd.Image = global::O8XEditor.Properties.Resources.node_insert_next;
            this.buttonGroupAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonGroupAdd.Name = "buttonGroupAdd";
            this.buttonGroupAdd.Size = new System.Drawing.Size(23, 23);
            this.buttonGroupAdd.TabIndex = 0;
            this.buttonGroupAdd.UseVisualStyleBackColor = true;
            this.buttonGroupAdd.Click += new System.EventHandler(this.buttonGroupAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Image = global::O8XEditor.Properties.Resources.cross_script;
            this.buttonRemove.Location = new System.Drawing.Point(32, 3);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(23, 23);
            this.buttonRemove.TabIndex = 1;
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Image = global::O8XEditor.Properties.Resources.arrow_down;
            this.buttonDown.Location = new System.Drawing.Point(61, 3);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(23, 23);
            this.buttonDown.TabIndex = 2;
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Image = global::O8XEditor.Properties.Resources.arrow_up;
            this.buttonUp.Location = new System.Drawing.Point(90, 3);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(23, 23);
            this.buttonUp.TabIndex = 3;
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // tableGroupDetails
            // 
            this.tableGroupDetails.ColumnCount = 3;
            this.tableGroupDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableGroupDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableGroupDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableGroupDetails.Controls.Add(this.labelGroupType, 0, 0);
            this.tableGroupDetails.Controls.Add(this.labelGroupName, 0, 1);
            this.tableGroupDetails.Controls.Add(this.labelGroupVisibility, 0, 2);
            this.tableGroupDetails.Controls.Add(this.labelGroupOrdered, 0, 3);
            this.tableGroupDetails.Controls.Add(this.labelGroupWidth, 0, 4);
            this.tableGroupDetails.Controls.Add(this.labelGroupHeight, 0, 5);
            this.tableGroupDetails.Controls.Add(this.labelGroupShortcut, 0, 6);
            this.tableGroupDetails.Controls.Add(this.labelGroupIcon, 0, 7);
            this.tableGroupDetails.Controls.Add(this.labelGroupCollapsed, 0, 8);
            this.tableGroupDetails.Controls.Add(this.comboBoxGroupType, 1, 0);
            this.tableGroupDetails.Controls.Add(this.textBoxGroupName, 1, 1);
            this.tableGroupDetails.Controls.Add(this.comboBoxVisibility, 1, 2);
            this.tableGroupDetails.Controls.Add(this.checkBoxGroupOrdered, 1, 3);
            this.tableGroupDetails.Controls.Add(this.nudGroupWidth, 1, 4);
            this.tableGroupDetails.Controls.Add(this.nudGroupHeight, 1, 5);
            this.tableGroupDetails.Controls.Add(this.textBoxGroupShortcut, 1, 6);
            this.tableGroupDetails.Controls.Add(this.pictureBoxGroupIcon, 1, 7);
            this.tableGroupDetails.Controls.Add(this.checkBoxGroupCollapsed, 1, 8);
            this.tableGroupDetails.Controls.Add(this.buttonChangeIcon, 2, 7);
            this.tableGroupDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableGroupDetails.Location = new System.Drawing.Point(0, 0);
            this.tableGroupDetails.Name = "tableGroupDetails";
            this.tableGroupDetails.RowCount = 9;
            this.tableGroupDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableGroupDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableGroupDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableGroupDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableGroupDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableGroupDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableGroupDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableGroupDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableGroupDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableGroupDetails.Size = new System.Drawing.Size(275, 237);
            this.tableGroupDetails.TabIndex = 0;
            // 
            // labelGroupType
            // 
            this.labelGroupType.AutoSize = true;
            this.labelGroupType.Location = new System.Drawing.Point(3, 6);
            this.labelGroupType.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGroupType.Name = "labelGroupType";
            this.labelGroupType.Size = new System.Drawing.Size(31, 13);
            this.labelGroupType.TabIndex = 9;
            this.labelGroupType.Text = "Type";
            // 
            // labelGroupName
            // 
            this.labelGroupName.AutoSize = true;
            this.labelGroupName.Location = new System.Drawing.Point(3, 33);
            this.labelGroupName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGroupName.Name = "labelGroupName";
            this.labelGroupName.Size = new System.Drawing.Size(35, 13);
            this.labelGroupName.TabIndex = 11;
            this.labelGroupName.Text = "Name";
            // 
            // labelGroupVisibility
            // 
            this.labelGroupVisibility.AutoSize = true;
            this.labelGroupVisibility.Location = new System.Drawing.Point(3, 59);
            this.labelGroupVisibility.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGroupVisibility.Name = "labelGroupVisibility";
            this.labelGroupVisibility.Size = new System.Drawing.Size(43, 13);
            this.labelGroupVisibility.TabIndex = 13;
            this.labelGroupVisibility.Text = "Visibility";
            // 
            // labelGroupOrdered
            // 
            this.labelGroupOrdered.AutoSize = true;
            this.labelGroupOrdered.Location = new System.Drawing.Point(3, 86);
            this.labelGroupOrdered.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGroupOrdered.Name = "labelGroupOrdered";
            this.labelGroupOrdered.Size = new System.Drawing.Size(45, 13);
            this.labelGroupOrdered.TabIndex = 15;
            this.labelGroupOrdered.Text = "Ordered";
            // 
            // labelGroupWidth
            // 
            this.labelGroupWidth.AutoSize = true;
            this.labelGroupWidth.Location = new System.Drawing.Point(3, 109);
            this.labelGroupWidth.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGroupWidth.Name = "labelGroupWidth";
            this.labelGroupWidth.Size = new System.Drawing.Size(35, 13);
            this.labelGroupWidth.TabIndex = 17;
            this.labelGroupWidth.Text = "Width";
            // 
            // labelGroupHeight
            // 
            this.labelGroupHeight.AutoSize = true;
            this.labelGroupHeight.Location = new System.Drawing.Point(3, 135);
            this.labelGroupHeight.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGroupHeight.Name = "labelGroupHeight";
            this.labelGroupHeight.Size = new System.Drawing.Size(38, 13);
            this.labelGroupHeight.TabIndex = 1;
            this.labelGroupHeight.Text = "Height";
            // 
            // labelGroupShortcut
            // 
            this.labelGroupShortcut.AutoSize = true;
            this.labelGroupShortcut.Location = new System.Drawing.Point(3, 161);
            this.labelGroupShortcut.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGroupShortcut.Name = "labelGroupShortcut";
            this.labelGroupShortcut.Size = new System.Drawing.Size(47, 13);
            this.labelGroupShortcut.TabIndex = 3;
            this.labelGroupShortcut.Text = "Shortcut";
            // 
            // labelGroupIcon
            // 
            this.labelGroupIcon.AutoSize = true;
            this.labelGroupIcon.Location = new System.Drawing.Point(3, 187);
            this.labelGroupIcon.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGroupIcon.Name = "labelGroupIcon";
            this.labelGroupIcon.Size = new System.Drawing.Size(28, 13);
            this.labelGroupIcon.TabIndex = 5;
            this.labelGroupIcon.Text = "Icon";
            // 
            // labelGroupCollapsed
            // 
            this.labelGroupCollapsed.AutoSize = true;
            this.labelGroupCollapsed.Location = new System.Drawing.Point(3, 216);
            this.labelGroupCollapsed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelGroupCollapsed.Name = "labelGroupCollapsed";
            this.labelGroupCollapsed.Size = new System.Drawing.Size(53, 13);
            this.labelGroupCollapsed.TabIndex = 7;
            this.labelGroupCollapsed.Text = "Collapsed";
            // 
            // comboBoxGroupType
            // 
            this.comboBoxGroupType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableGroupDetails.SetColumnSpan(this.comboBoxGroupType, 2);
            this.comboBoxGroupType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroupType.FormattingEnabled = true;
            this.comboBoxGroupType.Items.AddRange(new object[] {
            "Hand",
            "Standard"});
            this.comboBoxGroupType.Location = new System.Drawing.Point(62, 3);
            this.comboBoxGroupType.Name = "comboBoxGroupType";
            this.comboBoxGroupType.Size = new System.Drawing.Size(210, 21);
            this.comboBoxGroupType.TabIndex = 0;
            // 
            // textBoxGroupName
            // 
            this.textBoxGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableGroupDetails.SetColumnSpan(this.textBoxGroupName, 2);
            this.textBoxGroupName.Location = new System.Drawing.Point(62, 30);
            this.textBoxGroupName.Name = "textBoxGroupName";
            this.textBoxGroupName.Size = new System.Drawing.Size(210, 20);
            this.textBoxGroupName.TabIndex = 1;
            this.textBoxGroupName.TextChanged += new System.EventHandler(this.TextBoxGroupNameTextChanged);
            // 
            // comboBoxVisibility
            // 
            this.comboBoxVisibility.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableGroupDetails.SetColumnSpan(this.comboBoxVisibility, 2);
            this.comboBoxVisibility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVisibility.FormattingEnabled = true;
            this.comboBoxVisibility.Items.AddRange(new object[] {
            "all",
            "me",
            "none",
            "undefined"});
            this.comboBoxVisibility.Location = new System.Drawing.Point(62, 56);
            this.comboBoxVisibility.Name = "comboBoxVisibility";
            this.comboBoxVisibility.Size = new System.Drawing.Size(210, 21);
            this.comboBoxVisibility.TabIndex = 2;
            // 
            // checkBoxGroupOrdered
            // 
            this.checkBoxGroupOrdered.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxGroupOrdered.AutoSize = true;
            this.tableGroupDetails.SetColumnSpan(this.checkBoxGroupOrdered, 2);
            this.checkBoxGroupOrdered.Location = new System.Drawing.Point(62, 83);
            this.checkBoxGroupOrdered.Name = "checkBoxGroupOrdered";
            this.checkBoxGroupOrdered.Size = new System.Drawing.Size(210, 17);
            this.checkBoxGroupOrdered.TabIndex = 3;
            this.checkBoxGroupOrdered.Text = "this group is ordered.";
            this.checkBoxGroupOrdered.UseVisualStyleBackColor = true;
            // 
            // nudGroupWidth
            // 
            this.nudGroupWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableGroupDetails.SetColumnSpan(this.nudGroupWidth, 2);
            this.nudGroupWidth.Location = new System.Drawing.Point(62, 106);
            this.nudGroupWidth.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudGroupWidth.Name = "nudGroupWidth";
            this.nudGroupWidth.Size = new System.Drawing.Size(210, 20);
            this.nudGroupWidth.TabIndex = 4;
            // 
            // nudGroupHeight
            // 
            this.nudGroupHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableGroupDetails.SetColumnSpan(this.nudGroupHeight, 2);
            this.nudGroupHeight.Location = new System.Drawing.Point(62, 132);
            this.nudGroupHeight.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudGroupHeight.Name = "nudGroupHeight";
            this.nudGroupHeight.Size = new System.Drawing.Size(210, 20);
            this.nudGroupHeight.TabIndex = 5;
            // 
            // textBoxGroupShortcut
            // 
            this.textBoxGroupShortcut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableGroupDetails.SetColumnSpan(this.textBoxGroupShortcut, 2);
            this.textBoxGroupShortcut.Location = new System.Drawing.Point(62, 158);
            this.textBoxGroupShortcut.Name = "textBoxGroupShortcut";
            this.textBoxGroupShortcut.Size = new System.Drawing.Size(210, 20);
            this.textBoxGroupShortcut.TabIndex = 6;
            // 
            // pictureBoxGroupIcon
            // 
            this.pictureBoxGroupIcon.Location = new System.Drawing.Point(62, 184);
            this.pictureBoxGroupIcon.Name = "pictureBoxGroupIcon";
            this.pictureBoxGroupIcon.Size = new System.Drawing.Size(23, 23);
            this.pictureBoxGroupIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxGroupIcon.TabIndex = 7;
            this.pictureBoxGroupIcon.TabStop = false;
            // 
            // checkBoxGroupCollapsed
            // 
            this.checkBoxGroupCollapsed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxGroupCollapsed.AutoSize = true;
            this.tableGroupDetails.SetColumnSpan(this.checkBoxGroupCollapsed, 2);
            this.checkBoxGroupCollapsed.Location = new System.Drawing.Point(62, 213);
            this.checkBoxGroupCollapsed.Name = "checkBoxGroupCollapsed";
            this.checkBoxGroupCollapsed.Size = new System.Drawing.Size(210, 17);
            this.checkBoxGroupCollapsed.TabIndex = 9;
            this.checkBoxGroupCollapsed.Text = "this group starts as collapsed.";
            this.checkBoxGroupCollapsed.UseVisualStyleBackColor = true;
            // 
            // buttonChangeIcon
            // 
            this.buttonChangeIcon.Location = new System.Drawing.Point(222, 184);
            this.buttonChangeIcon.Name = "buttonChangeIcon";
            this.buttonChangeIcon.Size = new System.Drawing.Size(50, 23);
            this.buttonChangeIcon.TabIndex = 8;
            this.buttonChangeIcon.Text = "...";
            this.buttonChangeIcon.UseVisualStyleBackColor = true;
            this.buttonChangeIcon.Click += new System.EventHandler(this.ButtonChangeIconClick);
            // 
            // groupBoxGroupDetails
            // 
            this.groupBoxGroupDetails.Controls.Add(this.panelGroupDetails);
            this.groupBoxGroupDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGroupDetails.Enabled = false;
            this.groupBoxGroupDetails.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGroupDetails.Name = "groupBoxGroupDetails";
            this.groupBoxGroupDetails.Size = new System.Drawing.Size(281, 256);
            this.groupBoxGroupDetails.TabIndex = 0;
            this.groupBoxGroupDetails.TabStop = false;
            this.groupBoxGroupDetails.Text = "Group Details";
            // 
            // panelGroupDetails
            // 
            this.panelGroupDetails.AutoScroll = true;
            this.panelGroupDetails.Controls.Add(this.tableGroupDetails);
            this.panelGroupDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupDetails.Location = new System.Drawing.Point(3, 16);
            this.panelGroupDetails.Name = "panelGroupDetails";
            this.panelGroupDetails.Size = new System.Drawing.Size(275, 237);
            this.panelGroupDetails.TabIndex = 0;
            // 
            // splitContainerGroupsAndActions
            // 
            this.splitContainerGroupsAndActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerGroupsAndActions.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerGroupsAndActions.Location = new System.Drawing.Point(0, 29);
            this.splitContainerGroupsAndActions.Name = "splitContainerGroupsAndActions";
            this.splitContainerGroupsAndActions.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerGroupsAndActions.Panel1
            // 
            this.splitContainerGroupsAndActions.Panel1.Controls.Add(this.splitContainerGroupsAndDetails);
            // 
            // splitContainerGroupsAndActions.Panel2
            // 
            this.splitContainerGroupsAndActions.Panel2.Controls.Add(this.groupBoxGroupActions);
            this.splitContainerGroupsAndActions.Size = new System.Drawing.Size(435, 500);
            this.splitContainerGroupsAndActions.SplitterDistance = 256;
            this.splitContainerGroupsAndActions.TabIndex = 10;
            // 
            // splitContainerGroupsAndDetails
            // 
            this.splitContainerGroupsAndDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerGroupsAndDetails.Location = new System.Drawing.Point(0, 0);
            this.splitContainerGroupsAndDetails.Name = "splitContainerGroupsAndDetails";
            // 
            // splitContainerGroupsAndDetails.Panel1
            // 
            this.splitContainerGroupsAndDetails.Panel1.Controls.Add(this.treeViewGroups);
            // 
            // splitContainerGroupsAndDetails.Panel2
            // 
            this.splitContainerGroupsAndDetails.Panel2.Controls.Add(this.groupBoxGroupDetails);
            this.splitContainerGroupsAndDetails.Size = new System.Drawing.Size(435, 256);
            this.splitContainerGroupsAndDetails.SplitterDistance = 150;
            this.splitContainerGroupsAndDetails.TabIndex = 0;
            // 
            // GroupsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerGroupsAndActions);
            this.Controls.Add(this.flowGroupButtons);
            this.Name = "GroupsControl";
            this.Size = new System.Drawing.Size(435, 529);
            this.groupBoxGroupActions.ResumeLayout(false);
            this.flowGroupButtons.ResumeLayout(false);
            this.tableGroupDetails.ResumeLayout(false);
            this.tableGroupDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGroupWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGroupHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGroupIcon)).EndInit();
            this.groupBoxGroupDetails.ResumeLayout(false);
            this.panelGroupDetails.ResumeLayout(false);
            this.splitContainerGroupsAndActions.Panel1.ResumeLayout(false);
            this.splitContainerGroupsAndActions.Panel2.ResumeLayout(false);
            this.splitContainerGroupsAndActions.ResumeLayout(false);
            this.splitContainerGroupsAndDetails.Panel1.ResumeLayout(false);
            this.splitContainerGroupsAndDetails.Panel2.ResumeLayout(false);
            this.splitContainerGroupsAndDetails.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView treeViewGroups;
        private ActionsControl actionsGroup;
        private System.Windows.Forms.GroupBox groupBoxGroupActions;
        private System.Windows.Forms.FlowLayoutPanel flowGroupButtons;
        private System.Windows.Forms.Button buttonGroupAdd;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.TableLayoutPanel tableGroupDetails;
        private System.Windows.Forms.GroupBox groupBoxGroupDetails;
        private System.Windows.Forms.Label labelGroupType;
        private System.Windows.Forms.Label labelGroupName;
        private System.Windows.Forms.Label labelGroupVisibility;
        private System.Windows.Forms.Label labelGroupOrdered;
        private System.Windows.Forms.Label labelGroupWidth;
        private System.Windows.Forms.Label labelGroupHeight;
        private System.Windows.Forms.Label labelGroupShortcut;
        private System.Windows.Forms.Label labelGroupIcon;
        private System.Windows.Forms.Label labelGroupCollapsed;
        private System.Windows.Forms.ComboBox comboBoxGroupType;
        private System.Windows.Forms.TextBox textBoxGroupName;
        private System.Windows.Forms.ComboBox comboBoxVisibility;
        private System.Windows.Forms.CheckBox checkBoxGroupOrdered;
        private System.Windows.Forms.NumericUpDown nudGroupWidth;
        private System.Windows.Forms.NumericUpDown nudGroupHeight;
        private System.Windows.Forms.TextBox textBoxGroupShortcut;
        private System.Windows.Forms.PictureBox pictureBoxGroupIcon;
        private System.Windows.Forms.CheckBox checkBoxGroupCollapsed;
        private System.Windows.Forms.Button buttonChangeIcon;
        private System.Windows.Forms.SplitContainer splitContainerGroupsAndActions;
        private System.Windows.Forms.SplitContainer splitContainerGroupsAndDetails;
        private System.Windows.Forms.Panel panelGroupDetails;
    }
}

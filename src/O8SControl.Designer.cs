namespace O8XEditor {
    partial class O8SControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(O8SControl));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("General", 4, 4);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Cards", 0, 0);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Markers", 1, 1);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Packaging", 2, 2);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Decks", 3, 3);
            this.imageListO8S = new System.Windows.Forms.ImageList(this.components);
            this.treeViewO8S = new System.Windows.Forms.TreeView();
            this.panelPackaging = new System.Windows.Forms.Panel();
            this.groupBoxPackaging = new System.Windows.Forms.GroupBox();
            this.o8SPackagingControl1 = new O8XEditor.O8SPackagingControl();
            this.panelMarkers = new System.Windows.Forms.Panel();
            this.groupBoxMarkers = new System.Windows.Forms.GroupBox();
            this.dataGridViewMarkers = new System.Windows.Forms.DataGridView();
            this.ColumnMarkerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMarkerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMarkerIdNew = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnMarkerImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMarkerIconChange = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panelDecks = new System.Windows.Forms.Panel();
            this.groupBoxDecks = new System.Windows.Forms.GroupBox();
            this.o8SDeckControl1 = new O8XEditor.Controls.O8SDeckControl();
            this.panelGeneral = new System.Windows.Forms.Panel();
            this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.o8SGeneralControl1 = new O8XEditor.O8SGeneralControl();
            this.panelCards = new System.Windows.Forms.Panel();
            this.groupBoxCards = new System.Windows.Forms.GroupBox();
            this.o8SCardControl1 = new O8XEditor.O8SCardControl();
            this.panelPackaging.SuspendLayout();
            this.groupBoxPackaging.SuspendLayout();
            this.panelMarkers.SuspendLayout();
            this.groupBoxMarkers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMarkers)).BeginInit();
            this.panelDecks.SuspendLayout();
            this.groupBoxDecks.SuspendLayout();
            this.panelGeneral.SuspendLayout();
            this.groupBoxGeneral.SuspendLayout();
            this.panelCards.SuspendLayout();
            this.groupBoxCards.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListO8S
            // 
            this.imageListO8S.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListO8S.ImageStream")));
            this.imageListO8S.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListO8S.Images.SetKeyName(0, "image.png");
            this.imageListO8S.Images.SetKeyName(1, "brightness.png");
            this.imageListO8S.Images.SetKeyName(2, "box.png");
            this.imageListO8S.Images.SetKeyName(3, "blue-document-list.png");
            this.imageListO8S.Images.SetKeyName(4, "books-brown.png");
            this.imageListO8S.Images.SetKeyName(5, "books.png");
            this.imageListO8S.Images.SetKeyName(6, "image-sunset.png");
            this.imageListO8S.Images.SetKeyName(7, "images-stack.png");
            // 
            // treeViewO8S
            // 
            this.treeViewO8S.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeViewO8S.ImageIndex = 0;
            this.treeViewO8S.ImageList = this.imageListO8S;
            this.treeViewO8S.Location = new System.Drawing.Point(0, 0);
            this.treeViewO8S.Name = "treeViewO8S";
            treeNode1.ImageIndex = 4;
            treeNode1.Name = "NodeGeneral";
            treeNode1.SelectedImageIndex = 4;
            treeNode1.Text = "General";
            treeNode2.ImageIndex = 0;
            treeNode2.Name = "NodeCards";
            treeNode2.SelectedImageIndex = 0;
            treeNode2.Text = "Cards";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "NodeMarkers";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Text = "Markers";
            treeNode4.ImageIndex = 2;
            treeNode4.Name = "NodePackaging";
            treeNode4.SelectedImageIndex = 2;
            treeNode4.Text = "Packaging";
            treeNode5.ImageIndex = 3;
            treeNode5.Name = "NodeDecks";
            treeNode5.SelectedImageIndex = 3;
            treeNode5.Text = "Decks";
            this.treeViewO8S.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            this.treeViewO8S.SelectedImageIndex = 0;
            this.treeViewO8S.ShowRootLines = false;
            this.treeViewO8S.Size = new System.Drawing.Size(85, 604);
            this.treeViewO8S.TabIndex = 1;
            this.treeViewO8S.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewO8S_AfterSelect);
            // 
            // panelPackaging
            // 
            this.panelPackaging.Controls.Add(this.groupBoxPackaging);
            this.panelPackaging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPackaging.Location = new System.Drawing.Point(85, 0);
            this.panelPackaging.Name = "panelPackaging";
            this.panelPackaging.Size = new System.Drawing.Size(352, 604);
            this.panelPackaging.TabIndex = 2;
            this.panelPackaging.Visible = false;
            // 
            // groupBoxPackaging
            // 
            this.groupBoxPackaging.Controls.Add(this.o8SPackagingControl1);
            this.groupBoxPackaging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPackaging.Location = new System.Drawing.Point(0, 0);
            this.groupBoxPackaging.Name = "groupBoxPackaging";
            this.groupBoxPackaging.Size = new System.Drawing.Size(352, 604);
            this.groupBoxPackaging.TabIndex = 0;
            this.groupBoxPackaging.TabStop = false;
            this.groupBoxPackaging.Text = "Packaging";
            // 
            // o8SPackagingControl1
            // 
            this.o8SPackagingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.o8SPackagingControl1.Location = new System.Drawing.Point(3, 16);
            this.o8SPackagingControl1.Name = "o8SPackagingControl1";
            this.o8SPackagingControl1.Size = new System.Drawing.Size(346, 585);
            this.o8SPackagingControl1.TabIndex = 0;
            // 
            // panelMarkers
            // 
            this.panelMarkers.Controls.Add(this.groupBoxMarkers);
            this.panelMarkers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMarkers.Location = new System.Drawing.Point(85, 0);
            this.panelMarkers.Name = "panelMarkers";
            this.panelMarkers.Size = new System.Drawing.Size(352, 604);
            this.panelMarkers.TabIndex = 0;
            this.panelMarkers.Visible = false;
            // 
            // groupBoxMarkers
            // 
            this.groupBoxMarkers.Controls.Add(this.dataGridViewMarkers);
            this.groupBoxMarkers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMarkers.Location = new System.Drawing.Point(0, 0);
            this.groupBoxMarkers.Name = "groupBoxMarkers";
            this.groupBoxMarkers.Size = new System.Drawing.Size(352, 604);
            this.groupBoxMarkers.TabIndex = 0;
            this.groupBoxMarkers.TabStop = false;
            this.groupBoxMarkers.Text = "Markers";
            // 
            // dataGridViewMarkers
            // 
            this.dataGridViewMarkers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMarkers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMarkerName,
            this.ColumnMarkerId,
            this.ColumnMarkerIdNew,
            this.ColumnMarkerImage,
            this.ColumnMarkerIconChange});
            this.dataGridViewMarkers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMarkers.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewMarkers.Name = "dataGridViewMarkers";
            this.dataGridViewMarkers.Size = new System.Drawing.Size(346, 585);
            this.dataGridViewMarkers.TabIndex = 1;
            this.dataGridViewMarkers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMarkers_CellClick);
            this.dataGridViewMarkers.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMarkers_RowEnter);
            // 
            // ColumnMarkerName
            // 
            this.ColumnMarkerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnMarkerName.HeaderText = "Name";
            this.ColumnMarkerName.Name = "ColumnMarkerName";
            // 
            // ColumnMarkerId
            // 
            this.ColumnMarkerId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ColumnMarkerId.HeaderText = "Id";
            this.ColumnMarkerId.Name = "ColumnMarkerId";
            this.ColumnMarkerId.Width = 41;
            // 
            // ColumnMarkerIdNew
            // 
            this.ColumnMarkerIdNew.HeaderText = "";
            this.ColumnMarkerIdNew.Name = "ColumnMarkerIdNew";
            this.ColumnMarkerIdNew.Text = "new";
            this.ColumnMarkerIdNew.Width = 50;
            // 
            // ColumnMarkerImage
            // 
            this.ColumnMarkerImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnMarkerImage.HeaderText = "Icon";
            this.ColumnMarkerImage.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMarkerImage.Name = "ColumnMarkerImage";
            this.ColumnMarkerImage.ReadOnly = true;
            this.ColumnMarkerImage.Width = 34;
            // 
            // ColumnMarkerIconChange
            // 
            this.ColumnMarkerIconChange.HeaderText = "";
            this.ColumnMarkerIconChange.Name = "ColumnMarkerIconChange";
            this.ColumnMarkerIconChange.Text = "...";
            this.ColumnMarkerIconChange.Width = 50;
            // 
            // panelDecks
            // 
            this.panelDecks.Controls.Add(this.groupBoxDecks);
            this.panelDecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDecks.Location = new System.Drawing.Point(85, 0);
            this.panelDecks.Name = "panelDecks";
            this.panelDecks.Size = new System.Drawing.Size(352, 604);
            this.panelDecks.TabIndex = 0;
            this.panelDecks.Visible = false;
            // 
            // groupBoxDecks
            // 
            this.groupBoxDecks.Controls.Add(this.o8SDeckControl1);
            this.groupBoxDecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDecks.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDecks.Name = "groupBoxDecks";
            this.groupBoxDecks.Size = new System.Drawing.Size(352, 604);
            this.groupBoxDecks.TabIndex = 1;
            this.groupBoxDecks.TabStop = false;
            this.groupBoxDecks.Text = "Decks";
            // 
            // o8SDeckControl1
            // 
            this.o8SDeckControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.o8SDeckControl1.Location = new System.Drawing.Point(3, 16);
            this.o8SDeckControl1.Name = "o8SDeckControl1";
            this.o8SDeckControl1.Size = new System.Drawing.Size(346, 585);
            this.o8SDeckControl1.TabIndex = 0;
            // 
            // panelGeneral
            // 
            this.panelGeneral.Controls.Add(this.groupBoxGeneral);
            this.panelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGeneral.Location = new System.Drawing.Point(85, 0);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(352, 604);
            this.panelGeneral.TabIndex = 1;
            // 
            // groupBoxGeneral
            // 
            this.groupBoxGeneral.Controls.Add(this.o8SGeneralControl1);
            this.groupBoxGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGeneral.Name = "groupBoxGeneral";
            this.groupBoxGeneral.Size = new System.Drawing.Size(352, 604);
            this.groupBoxGeneral.TabIndex = 1;
            this.groupBoxGeneral.TabStop = false;
            this.groupBoxGeneral.Text = "General";
            // 
            // o8SGeneralControl1
            // 
            this.o8SGeneralControl1.AutoScroll = true;
            this.o8SGeneralControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.o8SGeneralControl1.Location = new System.Drawing.Point(3, 16);
            this.o8SGeneralControl1.Name = "o8SGeneralControl1";
            this.o8SGeneralControl1.Size = new System.Drawing.Size(346, 585);
            this.o8SGeneralControl1.TabIndex = 0;
            // 
            // panelCards
            // 
            this.panelCards.Controls.Add(this.groupBoxCards);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCards.Location = new System.Drawing.Point(85, 0);
            this.panelCards.Name = "panelCards";
            this.panelCards.Size = new System.Drawing.Size(352, 604);
            this.panelCards.TabIndex = 0;
            this.panelCards.Visible = false;
            // 
            // groupBoxCards
            // 
            this.groupBoxCards.Controls.Add(this.o8SCardControl1);
            this.groupBoxCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCards.Location = new System.Drawing.Point(0, 0);
            this.groupBoxCards.Name = "groupBoxCards";
            this.groupBoxCards.Size = new System.Drawing.Size(352, 604);
            this.groupBoxCards.TabIndex = 1;
            this.groupBoxCards.TabStop = false;
            this.groupBoxCards.Text = "Cards";
            // 
            // o8SCardControl1
            // 
            this.o8SCardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.o8SCardControl1.Location = new System.Drawing.Point(3, 16);
            this.o8SCardControl1.Name = "o8SCardControl1";
            this.o8SCardControl1.Size = new System.Drawing.Size(346, 585);
            this.o8SCardControl1.TabIndex = 1;
            // 
            // O8SControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGeneral);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.panelDecks);
            this.Controls.Add(this.panelPackaging);
            this.Controls.Add(this.panelMarkers);
            this.Controls.Add(this.treeViewO8S);
            this.Name = "O8SControl";
            this.Size = new System.Drawing.Size(437, 604);
            this.panelPackaging.ResumeLayout(false);
            this.groupBoxPackaging.ResumeLayout(false);
            this.panelMarkers.ResumeLayout(false);
            this.groupBoxMarkers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMarkers)).EndInit();
            this.panelDecks.ResumeLayout(false);
            this.groupBoxDecks.ResumeLayout(false);
            this.panelGeneral.ResumeLayout(false);
            this.groupBoxGeneral.ResumeLayout(false);
            this.panelCards.ResumeLayout(false);
            this.groupBoxCards.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private O8SGeneralControl o8SGeneralControl1;
        private O8SPackagingControl o8SPackagingControl1;
        private Controls.O8SDeckControl o8SDeckControl1;
        private System.Windows.Forms.ImageList imageListO8S;
        private O8SCardControl o8SCardControl1;
        private System.Windows.Forms.TreeView treeViewO8S;
        private System.Windows.Forms.Panel panelPackaging;
        private System.Windows.Forms.GroupBox groupBoxPackaging;
        private System.Windows.Forms.Panel panelMarkers;
        private System.Windows.Forms.Panel panelDecks;
        private System.Windows.Forms.Panel panelGeneral;
        private System.Windows.Forms.GroupBox groupBoxMarkers;
        private System.Windows.Forms.Panel panelCards;
        private System.Windows.Forms.GroupBox groupBoxGeneral;
        private System.Windows.Forms.GroupBox groupBoxDecks;
        private System.Windows.Forms.GroupBox groupBoxCards;
        private System.Windows.Forms.DataGridView dataGridViewMarkers;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMarkerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMarkerId;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnMarkerIdNew;
        private System.Windows.Forms.DataGridViewImageColumn ColumnMarkerImage;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnMarkerIconChange;

    }
}

namespace O8XEditor.Controls {
    partial class O8SDeckControl {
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.openFileDialogDeck = new System.Windows.Forms.OpenFileDialog();
            this.listViewDecks = new System.Windows.Forms.ListView();
            this.columnDeckId = new System.Windows.Forms.ColumnHeader();
            this.columnDeckFile = new System.Windows.Forms.ColumnHeader();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.buttonAdd);
            this.flowLayoutPanel1.Controls.Add(this.buttonRemove);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(330, 29);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Image = global::O8XEditor.Properties.Resources.plus;
            this.buttonAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(23, 23);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.ButtonAddClick);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Image = global::O8XEditor.Properties.Resources.cross_script;
            this.buttonRemove.Location = new System.Drawing.Point(32, 3);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(23, 23);
            this.buttonRemove.TabIndex = 1;
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.ButtonRemoveClick);
            // 
            // openFileDialogDeck
            // 
            this.openFileDialogDeck.Filter = "OCTGN Deck|*.o8d";
            this.openFileDialogDeck.Title = "Select Deck File";
            // 
            // listViewDecks
            // 
            this.listViewDecks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDeckId,
            this.columnDeckFile});
            this.listViewDecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewDecks.FullRowSelect = true;
            this.listViewDecks.Location = new System.Drawing.Point(0, 29);
            this.listViewDecks.Name = "listViewDecks";
            this.listViewDecks.Size = new System.Drawing.Size(330, 433);
            this.listViewDecks.TabIndex = 2;
            this.listViewDecks.UseCompatibleStateImageBehavior = false;
            this.listViewDecks.View = System.Windows.Forms.View.Details;
            // 
            // columnDeckId
            // 
            this.columnDeckId.Text = "ID";
            this.columnDeckId.Width = 50;
            // 
            // columnDeckFile
            // 
            this.columnDeckFile.Text = "File name";
            this.columnDeckFile.Width = 250;
            // 
            // O8SDeckControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewDecks);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "O8SDeckControl";
            this.Size = new System.Drawing.Size(330, 462);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ColumnHeader columnDeckFile;
        private System.Windows.Forms.ColumnHeader columnDeckId;
        private System.Windows.Forms.ListView listViewDecks;
        private System.Windows.Forms.OpenFileDialog openFileDialogDeck;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

    }
}

/*
 * Modal dialog for choosing an image, either one already in the package (the Reuse list) or an
 * outside file picked through an open-file dialog, shown in a zoomed preview. The static
 * ChangeImage methods run the whole flow: they find the project's definition file, preload the
 * image currently linked under currentID, and show the dialog. They then copy the chosen file into
 * the project subfolder when it lies elsewhere, rewrite the package link and show the new image in
 * a picture box or grid cell. Direct callers must call SetFileList before the SelectedFile setter,
 * and ImportSelectedFile only after ShowDialog returns OK.
 */
namespace O8XEditor
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using Extensions.System.IO;

    public class ImageChooser : Form
    {
        /// <summary>
        /// Full path of the file picked with Import; stays null until an import succeeds, which
        /// FormClosing uses to decide whether Import mode has a choice.
        /// </summary>
        private string filename;
        /// <summary>
        /// Entries shown in listViewImages, in the same order, so a list-view index maps directly
        /// to an entry here.
        /// </summary>
        private List<FileListEntry> list;
        /// <summary>
        /// Start folder for the open-file dialog, set through SetInitialDirectory.
        /// </summary>
        private string folder;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBoxPreview;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonReuse;
        private System.Windows.Forms.RadioButton radioButtonImport;
        private System.Windows.Forms.ListView listViewImages;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        public ImageChooser()
        {
            this.InitializeComponent();
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.InitialDirectory = this.folder;
            if (DialogResult.OK == this.openFileDialog1.ShowDialog()) {
                var fi = new System.IO.FileInfo( this.openFileDialog1.FileName);
                // The extension check is case-insensitive: "photo.PNG" lowercases to ".png" and
                // passes silently, while ".gif" or ".bmp" asks for confirmation first, and
                // answering No leaves the current choice unchanged.
                if (!ImageLoader.PngJpegExt.Contains(fi.Extension.ToLowerInvariant()) && !ImageLoader.HdPhotoExt.Contains(fi.Extension.ToLowerInvariant())) {
                    DialogResult dr =
                        MessageBox.Show(
                            "You have selected a file type that this program either doesn't know or doesn't like.\nYou may proceed and this program will try to accomodate your choice but it is recommended to stick to the suggested image formats.\nDo you want to open it anyway?",
                            "Unknown / Discouraged File Format",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning);

                    if (DialogResult.Yes != dr) {
                        return;
                    }
                }
                System.Drawing.Image img = ImageLoader.ImageFromFile(fi);
                // The previous preview image is disposed before it is replaced so its file and GDI
                // handles are released; Image.FromFile keeps the source file locked while the
                // image lives.
                if (this.pictureBoxPreview.Image != null) this.pictureBoxPreview.Image.Dispose();
                this.pictureBoxPreview.Image = img;
                this.filename = fi.FullName;
            }
        }

        private void radioButtonImport_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons sit in the same group box, so this handler also runs when Import
            // is unchecked by picking Reuse, which disables the Import button again.
            this.buttonImport.Enabled = this.radioButtonImport.Checked;
        }

        private void ImageChooserFormClosing(object sender, FormClosingEventArgs e)
        {
            // Reuse mode counts as chosen only with a selected list item, Import mode only with a
            // filename. Closing without a choice is refused unless the result is Cancel, e.g. OK
            // pressed in Reuse mode with nothing selected keeps the dialog open.
            bool chosen = this.radioButtonReuse.Checked ? this.listViewImages.SelectedIndices.Count != 0 : this.filename != null;
            if (!chosen && this.DialogResult != DialogResult.Cancel) {
                e.Cancel = true;
            }
        }

        public void SetInitialDirectory(string folder)
        {
            this.folder = folder;
        }

        public void SetFileList(List<FileListEntry> files)
        {
            this.listViewImages.Clear();
            foreach ( FileListEntry file in files) {
                this.listViewImages.Items.Add(file.displayname);
            }
            this.list = files;
        }

        /// <summary>
        /// Reuse mode returns the entry at the first selected list index; Import mode wraps the
        /// imported path with an empty display name. The setter selects the given entry, which must
        /// come from the list passed to SetFileList, and loads it into the preview.
        /// </summary>
        public FileListEntry SelectedFile
        {
            get {
                if (this.radioButtonReuse.Checked) {
                    return this.list[this.listViewImages.SelectedIndices[0]];
                }
                return new FileListEntry(this.filename, string.Empty);
            }
            set {
                this.listViewImages.SelectedIndices.Add(this.list.IndexOf(value));
                this.pictureBoxPreview.Image = ImageLoader.ImageFromFile(value.filename);
            }
        }

        /// <summary>
        /// Returns the file to link, copying it into the project first unless it already sits under
        /// the package's subfolder. Example: project at &lt;project&gt;, subfolder "cards", file
        /// &lt;elsewhere&gt;\a.png gives &lt;project&gt;\cards\a.png; a file already in the cards
        /// folder is returned as is.
        /// </summary>
        public System.IO.FileInfo ImportSelectedFile(OctgnProject project, O8XEditor.OPC.OpcPackageStructure package, string subfolder)
        {
            var dir = new System.IO.DirectoryInfo(
                string.Concat(
                    package.Location.FullName, System.IO.Path.DirectorySeparatorChar, subfolder));

            var fi = new System.IO.FileInfo(this.SelectedFile.filename);

            System.IO.FileInfo result;
            // A common parent equal to the subfolder itself means the file's folder is the
            // subfolder or lies below it; any other result triggers a copy.
            if (!dir.GetCommonParentDirectory(fi.Directory).FullName.Equals(dir.FullName)) {
                result = new System.IO.FileInfo(
                    string.Concat(
                        project.Location.FullName,
                        System.IO.Path.DirectorySeparatorChar,
                        subfolder,
                        System.IO.Path.DirectorySeparatorChar,
                        fi.Name));

                // Declining the overwrite prompt returns null, which ChangeImage turns into an
                // empty result without touching the package.
                if (result.Exists) {
                    var dr =
                        MessageBox.Show(
                            string.Format("There already is a file with the name {0} inside the project structure. Overwrite?", fi.Name),
                            "Overwrite File?",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);

                    if (DialogResult.Yes != dr) {
                        return null;
                    }
                }
                // Creates the subfolder when missing; CopyTo may overwrite because the user either
                // agreed or no file existed.
                result.Directory.Create();
                fi.CopyTo(result.FullName, true);
            }
            else {
                result = fi;
            }

            return result;
        }

        /// <summary>
        /// Same as the full overload, with the default pattern "r{0}".
        /// </summary>
        public static string ChangeImage(OctgnProject project, O8XEditor.OPC.OpcPackageStructure package, string subfolder, System.Windows.Forms.PictureBox picturebox, string currentID)
        {
            return ChangeImage(project, package, subfolder, picturebox, currentID, "r{0}");
        }

        /// <summary>
        /// Returns the identifier from ReplaceRelatedFile on success, or an empty string when the
        /// project is neither a game nor a set, the dialog is cancelled or the overwrite is
        /// declined.
        /// </summary>
        public static string ChangeImage(OctgnProject project, O8XEditor.OPC.OpcPackageStructure package, string subfolder, System.Windows.Forms.PictureBox picturebox, string currentID, string pattern)
        {
            var imageChooser = new ImageChooser();
            imageChooser.SetInitialDirectory(project.Location.FullName);

            System.IO.FileInfo fi;
            if (project is OctgnGameProject) {
                fi = (project as OctgnGameProject).GameDefinitionFile;
            }
            else if (project is OctgnSetProject) {
                fi = (project as OctgnSetProject).SetDefinitionFile;
            }
            else {
                return string.Empty;
            }

            // Only a non-empty currentID that resolves to a related file preloads the Reuse list
            // with that single entry, preselected and previewed; otherwise the list stays empty
            // and OK works only after an import.
            if (!string.IsNullOrEmpty(currentID)) {
                System.IO.FileInfo relFile = package.GetRelatedFile(fi, currentID);
                if (relFile != null) {
                    var f = new FileListEntry(relFile.FullName, relFile.Name);
                    var list = new List<FileListEntry>();
                    list.Add(f);
                    imageChooser.SetFileList(list);
                    imageChooser.SelectedFile = f;
                }
            }

            if (DialogResult.OK == imageChooser.ShowDialog()) {
                System.IO.FileInfo file = imageChooser.ImportSelectedFile(project, package, subfolder);
                if (file == null) {
                    return string.Empty;
                }
                // The definition file, currentID, the new file and the pattern go to the package,
                // which returns the identifier the caller should store in place of the old one.
                string replaceID = package.ReplaceRelatedFile(fi, currentID, file, pattern, "http://schemas.octgn.org/picture");

                // The picture box is optional; null skips the preview refresh.
                if (picturebox != null) {
                    picturebox.Image = ImageLoader.ImageFromFile(file);
                }

                return replaceID;
            }

            return string.Empty;
        }

        public static string ChangeImage(OctgnProject project, O8XEditor.OPC.OpcPackageStructure package, string subfolder, System.Windows.Forms.DataGridViewImageCell cell, string currentID)
        {
            return ChangeImage(project, package, subfolder, cell, currentID, "r{0}");
        }

        /// <summary>
        /// Same flow as the picture-box overload, but the loaded image goes into the grid cell's
        /// Value.
        /// </summary>
        public static string ChangeImage(OctgnProject project, O8XEditor.OPC.OpcPackageStructure package, string subfolder, System.Windows.Forms.DataGridViewImageCell cell, string currentID, string pattern)
        {
            var imageChooser = new ImageChooser();
            imageChooser.SetInitialDirectory(project.Location.FullName);

            System.IO.FileInfo fi;
            if (project is OctgnGameProject) {
                fi = (project as OctgnGameProject).GameDefinitionFile;
            }
            else if (project is OctgnSetProject) {
                fi = (project as OctgnSetProject).SetDefinitionFile;
            }
            else {
                return string.Empty;
            }

            if (!string.IsNullOrEmpty(currentID)) {
                System.IO.FileInfo relFile = package.GetRelatedFile(fi, currentID);

                if (relFile != null) {
                    var f = new FileListEntry(relFile.FullName, relFile.Name);
                    var list = new List<FileListEntry>();
                    list.Add(f);
                    imageChooser.SetFileList(list);
                    imageChooser.SelectedFile = f;
                }
            }

            if (DialogResult.OK == imageChooser.ShowDialog()) {
                System.IO.FileInfo file = imageChooser.ImportSelectedFile(project, package, subfolder);
                if (file == null) {
                    return string.Empty;
                }

                string replaceID = package.ReplaceRelatedFile(fi, currentID, file, pattern, "http://schemas.octgn.org/picture");

                if (cell != null) {
                    cell.Value = ImageLoader.ImageFromFile(file);
                }

                return replaceID;
            }

            return string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reuse starts checked with the Import button disabled; OK and Cancel carry DialogResult
        /// values and are the Accept and Cancel buttons, so either one closes the modal dialog
        /// through FormClosing. The control box is hidden, leaving those two buttons as the way
        /// out.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            this.buttonImport = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonReuse = new System.Windows.Forms.RadioButton();
            this.radioButtonImport = new System.Windows.Forms.RadioButton();
            this.listViewImages = new System.Windows.Forms.ListView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxPreview
            // 
            this.pictureBoxPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxPreview.Location = new System.Drawing.Point(160, 10);
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.Size = new System.Drawing.Size(314, 313);
            this.pictureBoxPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPreview.TabIndex = 0;
            this.pictureBoxPreview.TabStop = false;
            // 
            // buttonImport
            // 
            this.buttonImport.Enabled = false;
            this.buttonImport.Location = new System.Drawing.Point(24, 42);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 23);
            this.buttonImport.TabIndex = 1;
            this.buttonImport.Text = "Import...";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonReuse);
            this.groupBox2.Controls.Add(this.radioButtonImport);
            this.groupBox2.Controls.Add(this.buttonImport);
            this.groupBox2.Controls.Add(this.listViewImages);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(10, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 313);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Image:";
            // 
            // radioButtonReuse
            // 
            this.radioButtonReuse.AutoSize = true;
            this.radioButtonReuse.Checked = true;
            this.radioButtonReuse.Location = new System.Drawing.Point(6, 71);
            this.radioButtonReuse.Name = "radioButtonReuse";
            this.radioButtonReuse.Size = new System.Drawing.Size(117, 17);
            this.radioButtonReuse.TabIndex = 3;
            this.radioButtonReuse.TabStop = true;
            this.radioButtonReuse.Text = "Use Internal Image:";
            this.radioButtonReuse.UseVisualStyleBackColor = true;
            // 
            // radioButtonImport
            // 
            this.radioButtonImport.AutoSize = true;
            this.radioButtonImport.Location = new System.Drawing.Point(6, 19);
            this.radioButtonImport.Name = "radioButtonImport";
            this.radioButtonImport.Size = new System.Drawing.Size(113, 17);
            this.radioButtonImport.TabIndex = 3;
            this.radioButtonImport.Text = "Import into Project:";
            this.radioButtonImport.UseVisualStyleBackColor = true;
            this.radioButtonImport.CheckedChanged += new System.EventHandler(this.radioButtonImport_CheckedChanged);
            // 
            // listViewImages
            // 
            this.listViewImages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewImages.Location = new System.Drawing.Point(6, 94);
            this.listViewImages.Name = "listViewImages";
            this.listViewImages.Size = new System.Drawing.Size(138, 213);
            this.listViewImages.TabIndex = 1;
            this.listViewImages.UseCompatibleStateImageBehavior = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel1.Controls.Add(this.buttonOK);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 323);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(464, 29);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(386, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(305, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Recommended Types|*.png;*.jpg;*.jpe;*.jpeg;*.hdp;*.wdp;*.jxr|All Image files|*.png;*.jpg;*.jpe;*.jpeg;*.hdp;*.wdp;*.jxr;*.gif;*.bmp;*.tiff;*.tif|All Files|*.*";
            this.openFileDialog1.Title = "Select Image";
            // 
            // ImageChooser
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxPreview);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ImageChooser";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "Choose Image";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImageChooserFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Lists the deck files linked to the set package and lets the user add or remove them. SetData
 * fills the list from package-level relationships (empty source) whose target ends in ".o8d",
 * showing the relationship id and target. Adding a deck copies the chosen file into the project's
 * decks folder unless it already lies there, registers it as a related file and appends a row.
 * Removing a deck unregisters it by id and, if the user confirms, deletes the file. SetData must
 * run first, because both buttons use the stored project.
 */
using System;
using System.Windows.Forms;
using O8XEditor.OPC;
using System.IO;
using Extensions.System.IO;

namespace O8XEditor.Controls {
    public partial class O8SDeckControl : UserControl {
        OctgnSetProject project;

        public O8SDeckControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Set the Data for this control
        /// </summary>
        public void SetData(OctgnSetProject project) {
            this.project = project;

            this.listViewDecks.Items.Clear();
            OpcRelationshipCollection relationships = this.project.Package.GetRelationships(String.Empty);
            foreach(OpcRelationship relationship in relationships.Relationships) {
                // The match is case-sensitive, so only targets ending in lowercase ".o8d" are
                // listed.
                if(relationship.Target.EndsWith(".o8d")) {
                    ListViewItem item = this.listViewDecks.Items.Add(relationship.Id);
                    item.SubItems.Add(relationship.Target);
                }
            }
        }

        /// <summary>
        /// Save the Data in this control
        /// </summary>
        public void SaveData() {

        }

        /// <summary>
        /// A new Deck File should be added.  Copy it to the decks subfolder and register as related file
        /// </summary>
        private void ButtonAddClick(object sender, EventArgs e) {
            if(DialogResult.OK == this.openFileDialogDeck.ShowDialog()) {
                FileInfo file = new FileInfo(this.openFileDialogDeck.FileName);
                FileInfo newFile;
                // For example, a project at C:\proj gives C:\proj\decks.
                DirectoryInfo decksFolder = new DirectoryInfo(this.project.Location.FullName + Path.DirectorySeparatorChar + "decks");

                // If not in the correct folder copy it there
                if(decksFolder.GetCommonParentDirectory(file.Directory).FullName == decksFolder.FullName) {
                    // Reached when the common parent computed for the decks folder and the file's
                    // directory is the decks folder itself. The file is then used where it is,
                    // without copying.
                    newFile = file;
                }
                else {
                    // Check if a deck with this name exists
                    newFile = new FileInfo(decksFolder.FullName + Path.DirectorySeparatorChar + file.Name);
                    // Answering No returns before both the copy and the registration, so nothing
                    // changes.
                    if(newFile.Exists &&
                        DialogResult.Yes != MessageBox.Show(String.Format("There already is a file with the name {0} inside the project structure. Overwrite?",file.Name), "Overwrite File?", MessageBoxButtons.YesNo, MessageBoxIcon.Question )) {
                        return;
                    }
                    // Overwrite is true so that a Yes answer replaces the existing file.
                    decksFolder.Create();
                    file.CopyTo(newFile.FullName, true);
                }

                // Register as related file
                string id = this.project.Package.RegisterRelatedFile(String.Empty, newFile, "deck{0}", "http://schemas.octgn.org/set/deck");
                // The new row shows the id returned by the registration and a path relative to the
                // project location.
                ListViewItem item = this.listViewDecks.Items.Add(id);
                item.SubItems.Add(this.project.Location.GetRelativePathTo(newFile));
            }
        }

        /// <summary>
        /// Remove the selected references deck file
        /// </summary>
        private void ButtonRemoveClick(object sender, EventArgs e) {
            // Only the first selected item is handled. With no selection, nothing happens.
            if(this.listViewDecks.SelectedItems.Count > 0) {
                ListViewItem item = this.listViewDecks.SelectedItems[0];
                String id = item.Text;
                // Answering No keeps the file on disk. Either way, the relationship is removed
                // below.
                if( DialogResult.Yes == MessageBox.Show("Do you want to delete this file? If you select NO the file will only be removed from the definition but not deleted.", "Delete file",MessageBoxButtons.YesNo,MessageBoxIcon.Question)) {
                    // The file is looked up by id before that id is unregistered.
                    FileInfo file = this.project.Package.GetRelatedFile(String.Empty,id);
                    file.Delete();
                }
                // Unregistering and removing the row together keep the list in step with the
                // package.
                this.project.Package.UnregisterRelatedFile(String.Empty, id);
                this.listViewDecks.Items.Remove(item);
            }
        }
    }
}

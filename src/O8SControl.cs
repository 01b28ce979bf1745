/*
 * Shows one of five docked panels (general, cards, markers, packaging, decks) depending on which
 * tree node is selected. SetData hands the set from the project to the child controls and fills
 * the marker grid. SaveData pulls edits back from the general, card and packaging controls and
 * rebuilds the marker list from the grid rows. SetData must run before SaveData or any marker
 * button, since both use the stored project and set. Set name changes from the general control are
 * raised again with this control as sender, and a game change saves the general data and then
 * refreshes the card fields.
 */
using System;
using System.Windows.Forms;
using O8XEditor.OPC;
using O8XEditor.Controls;
using Extensions.System;
using Extensions.System.IO;

namespace O8XEditor {
    public partial class O8SControl : UserControl {
        OctgnSetProject project;
        O8SSet data;
        /// <summary>
        /// Starts as panelGeneral, the only panel visible in the designer, so the first selection
        /// change has a panel to hide.
        /// </summary>
        Panel displayedPanel;
        /// <summary>
        /// The public SetNameChanged event stores its handlers in this private delegate, so
        /// O8SControl_SetNameChanged can invoke them.
        /// </summary>
        private event EventHandler setNameChanged;
        public event EventHandler SetNameChanged {
            add { setNameChanged += value; }
            remove { setNameChanged -= value; }
        }

        public O8SControl() {
            InitializeComponent();
            this.o8SGeneralControl1.SetNameChanged += new EventHandler(O8SControl_SetNameChanged);
            this.o8SGeneralControl1.GameChanged += new GameChangedHandler(O8SControl_GameChanged);
            this.displayedPanel = this.panelGeneral;
        }

        public void SetData(OctgnSetProject project) {
            this.project = project;
            this.data = project.Set;
            this.o8SGeneralControl1.SetData(this.data);
            this.o8SCardControl1.SetData(this.data.Cards.Cards,project);
            this.o8SPackagingControl1.SetData(this.data.Packs.Packs);

            // Clearing first keeps repeated SetData calls from duplicating rows.
            this.dataGridViewMarkers.Rows.Clear();
            foreach(O8SMarker marker in this.data.Markers.Markers) {
                // Values follow column order: name, id, "new" button text, icon image, "..."
                // button text.
                this.dataGridViewMarkers.Rows.Add(new object[] { marker.Name, marker.Id, "new", marker.GetLinkedImage(this.project), "..." });
            }

            this.o8SDeckControl1.SetData(this.project);
        }

        public void SaveData() {
            this.o8SGeneralControl1.SaveData();
            this.o8SCardControl1.SaveData();
            this.o8SPackagingControl1.SaveData();

            // The marker list is rebuilt from scratch. Grid row order becomes marker order, and
            // only name and id are copied into each new marker.
            this.data.Markers.Markers.Clear();
            O8SMarker marker;
            foreach(DataGridViewRow row in this.dataGridViewMarkers.Rows) {
                // Skips the blank placeholder row that the grid shows for adding entries.
                if(!row.IsNewRow) {
                    marker = new O8SMarker();

                    marker.Name = row.Cells[0].Value as String;
                    GuidExt.TryParse(row.Cells[1].Value, out marker.Id);

                    this.data.Markers.Markers.Add(marker);
                }
            }
        }

        /// <summary>
        /// Show the right Panel on the right when changing selection
        /// </summary>
        private void treeViewO8S_AfterSelect(object sender, TreeViewEventArgs e) {
            // If a node name matches no case, displayedPanel stays the same and is shown again
            // below.
            this.displayedPanel.Visible = false;
            switch(e.Node.Name) {
                case "NodeGeneral":
                    this.displayedPanel = this.panelGeneral;
                    break;
                case "NodePackaging":
                    this.displayedPanel = this.panelPackaging;
                    break;
                case "NodeMarkers":
                    this.displayedPanel = this.panelMarkers;
                    break;
                case "NodeCards":
                    this.displayedPanel = this.panelCards;
                    break;
                case "NodeDecks":
                    this.displayedPanel = this.panelDecks;
                    break;
            }
            this.displayedPanel.Visible = true;
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e) {

        }

        /// <summary>
        /// Set the button texts when the row is entered
        /// </summary>
        private void dataGridViewMarkers_RowEnter(object sender, DataGridViewCellEventArgs e) {
            // Rows the user adds through the placeholder row have no button text, so it is set
            // every time a row is entered.
            this.dataGridViewMarkers.Rows[e.RowIndex].Cells[2].Value = "new";
            this.dataGridViewMarkers.Rows[e.RowIndex].Cells[4].Value = "...";
        }

        /// <summary>
        /// Handle the button cell clicks
        /// </summary>
        private void dataGridViewMarkers_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Clicks on the column header report row index -1.
            if(e.RowIndex < 0) {
                return;
            }
            if(e.ColumnIndex == 2) {
                // New Guid Button
                // The id is stored as a string. SaveData and the icon button both parse it back.
                this.dataGridViewMarkers.Rows[e.RowIndex].Cells[1].Value = Guid.NewGuid().ToString();
            }
            else if(e.ColumnIndex == 4) {
                // Image Button
                DataGridViewRow row = this.dataGridViewMarkers.Rows[e.RowIndex];
                Guid id;
                // Nothing happens without a parsable id, so a marker needs an id (for example from
                // the "new" button) before its icon can change.
                if(row.Cells[1].Value != null && GuidExt.TryParse(row.Cells[1].Value.ToString(), out id)) {
                    // The same OPC id string is passed for both of the last two ChangeImage
                    // arguments. The icon cell of the row is passed so it can be updated.
                    String oid = OpcPackageStructure.GetOpcIdFromGuid(id, "M");
                    ImageChooser.ChangeImage(this.project, this.project.Package, "markers", (DataGridViewImageCell)row.Cells[3], oid, oid);
                }
            }
        }

        /// <summary>
        /// Pass the SetNameChanged event forward
        /// </summary>
        void O8SControl_SetNameChanged(object sender, EventArgs e) {
            // Guards against raising the event when nobody has subscribed.
            if(this.setNameChanged != null) {
                this.setNameChanged(this, e);
            }
        }

        /// <summary>
        /// Save the general data and update the card fields when the game changes
        /// </summary>
        void O8SControl_GameChanged(object sender, OctgnGameProject game) {
            // The general settings are written back before the card control rebuilds its fields.
            this.o8SGeneralControl1.SaveData();
            this.o8SCardControl1.ChangeCardFields();
        }
    }
}

/*
 * Provides a grid for editing a game project's counters. SetData keeps the project and counter
 * list and fills one row per counter with its name, default, reset flag, hidden icon path and
 * loaded image. SaveChanges rebuilds that same list in place from the rows, so SetData must run
 * first. The button column opens an image chooser that updates a row's icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using O8XEditor.OPC;
namespace O8XEditor {
	public class CountersControl : UserControl {
		OctgnGameProject project;
		private OpcPackageStructure package;
		private List<O8GCounter> data;
		
		public CountersControl() {
			InitializeComponent();
		}

		public void SaveChanges() {
			// Clearing and refilling the list given to SetData lets the caller see edits through
			// its own reference.
			data.Clear();
			foreach (DataGridViewRow row in dataGridView1.Rows) {
				if (row.IsNewRow) continue;
				O8GCounter counter = new O8GCounter();
				counter.Name = (string)row.Cells[0].Value;
				// The cell holds an int when filled by SetData but text after a user edit; text
				// that does not parse, such as "abc" or empty, leaves the default at 0.
				if (row.Cells[1].Value is int) {
					counter.DefaultValue = (int)row.Cells[1].Value;
				} else {
					int value;
					int.TryParse((string)row.Cells[1].Value, out value);
					counter.DefaultValue = value;
				}
				// An unticked cell in a fresh row is null, so it counts as false.
				counter.Reset = row.Cells[2].Value != null ? (bool)row.Cells[2].Value : false;
				counter.Icon = (string)row.Cells[3].Value;
				data.Add(counter);
			}
		}

		public void SetData(OctgnGameProject project, List<O8GCounter> counters) {
			this.project = project;
			this.package = project.Package;
			this.data = counters;
			dataGridView1.Rows.Clear();
			
			foreach (O8GCounter o8Counter in counters) {
				// Icon paths resolve relative to the game definition file; a counter without an
				// icon gets an empty image cell.
				FileInfo fi = o8Counter.Icon == null ? null : package.GetRelatedFile(project.GameDefinitionFile, o8Counter.Icon);
				Image image = fi == null ? null : ImageLoader.ImageFromFile(fi);
				dataGridView1.Rows.Add(o8Counter.Name, o8Counter.DefaultValue, o8Counter.Reset, o8Counter.Icon, image);
			}
		}

		private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e) {
			// Column 5 is the "..." button; RowIndex -1 is the header row.
			if (e.ColumnIndex == 5 && e.RowIndex >= 0) {
				DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
				string newImage = ImageChooser.ChangeImage(project, package, "counters", (DataGridViewImageCell)row.Cells[4], (string)row.Cells[3].Value);
				// The hidden path changes only when the chooser returns a non-empty name.
				if (!String.IsNullOrEmpty(newImage)) row.Cells[3].Value = newImage;
			}
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Forms Designer generated code
		
		private void InitializeComponent() {
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.ColumnCounterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnCounterDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnCounterReset = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.ColumnCounterIconRes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnCounterIcon = new System.Windows.Forms.DataGridViewImageColumn();
			this.ColumnCounterAddImage = new System.Windows.Forms.DataGridViewButtonColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.ColumnCounterName,
				this.ColumnCounterDefault,
				this.ColumnCounterReset,
				this.ColumnCounterIconRes,
				this.ColumnCounterIcon,
				this.ColumnCounterAddImage});
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(414, 471);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
			// 
			// ColumnCounterName
			// 
			this.ColumnCounterName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.ColumnCounterName.HeaderText = "Name";
			this.ColumnCounterName.Name = "ColumnCounterName";
			// 
			// ColumnCounterDefault
			// 
			this.ColumnCounterDefault.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.ColumnCounterDefault.HeaderText = "Default";
			this.ColumnCounterDefault.Name = "ColumnCounterDefault";
			this.ColumnCounterDefault.Width = 66;
			// 
			// ColumnCounterReset
			// 
			this.ColumnCounterReset.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.ColumnCounterReset.HeaderText = "Reset";
			this.ColumnCounterReset.Name = "ColumnCounterReset";
			this.ColumnCounterReset.Width = 41;
			// 
			// ColumnCounterIconRes
			// 
			this.ColumnCounterIconRes.HeaderText = "Icon Res";
			this.ColumnCounterIconRes.Name = "ColumnCounterIconRes";
			this.ColumnCounterIconRes.Visible = false;
			// 
			// ColumnCounterIcon
			// 
			this.ColumnCounterIcon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.ColumnCounterIcon.HeaderText = "Icon";
			this.ColumnCounterIcon.Name = "ColumnCounterIcon";
			this.ColumnCounterIcon.Width = 34;
			// 
			// ColumnCounterAddImage
			// 
			this.ColumnCounterAddImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.ColumnCounterAddImage.HeaderText = "";
			this.ColumnCounterAddImage.Name = "ColumnCounterAddImage";
			this.ColumnCounterAddImage.Text = "...";
			this.ColumnCounterAddImage.Width = 21;
			// 
			// CountersControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dataGridView1);
			this.Name = "CountersControl";
			this.Size = new System.Drawing.Size(414, 471);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
		
		#endregion
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCounterIconRes;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCounterName;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCounterDefault;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnCounterReset;
		private System.Windows.Forms.DataGridViewImageColumn ColumnCounterIcon;
		private System.Windows.Forms.DataGridViewButtonColumn ColumnCounterAddImage;
	}
}

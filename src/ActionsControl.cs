/*
 * A Windows Forms control that edits a nested list of actions and submenus as a tree. SetActions
 * builds tree nodes from the list and keeps each node's field values in a dictionary keyed by
 * node, and the detail panel shows the values of the selected node. The panel is written back to
 * that dictionary before the selection changes and again in SaveChanges, which then rebuilds the
 * list from the tree. The node icon index marks the kind, with 2 for a submenu and 1 for an
 * action. SetActions must run before SaveChanges, since the list it rebuilds is the one SetActions
 * stored.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace O8XEditor
{
	public class ActionsControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TableLayoutPanel tableActionDetails;
		private System.Windows.Forms.GroupBox groupBoxActionDetails;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
		private System.Windows.Forms.Label labelActionType;
		private System.Windows.Forms.Label labelActionLabel;
		private System.Windows.Forms.Label labelActionDefault;
		private System.Windows.Forms.Label labelActionShortcut;
		private System.Windows.Forms.Label labelActionExe;
		private System.Windows.Forms.Label labelActionBatchExe;
		private System.Windows.Forms.Button buttonDown;
		private System.Windows.Forms.Button buttonAddAfter;
		private System.Windows.Forms.Button buttonIn;
		private System.Windows.Forms.Button buttonOut;
		private System.Windows.Forms.Button buttonUp;
		private System.Windows.Forms.Button buttonAddChild;
		private System.Windows.Forms.Button buttonRemove;
		private System.Windows.Forms.TreeView treeViewActions;
		private System.Windows.Forms.SplitContainer splitContainerActions;
		private System.Windows.Forms.ComboBox comboBoxActionType;
		private System.Windows.Forms.TextBox textBoxActionLabel;
		private System.Windows.Forms.TextBox textBoxActionShortcut;
		private System.Windows.Forms.CheckBox checkBoxActionDefault;
		private System.Windows.Forms.TextBox textBoxActionExecute;
		private System.Windows.Forms.TextBox textBoxActionBatchExecute;
		private System.Windows.Forms.ImageList imageListActions;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Per-node values in fixed slots: [0] type text ("Card Action(s)" or "Group Action(s)"),
		/// [1] label, [2] default flag, [3] shortcut, [4] execute, [5] batch execute.
		/// </summary>
		private Dictionary<TreeNode, object []> data = new Dictionary<TreeNode, object []>();
		/// <summary>
		/// Counter for generated labels; it goes back to 0 when removal empties the tree.
		/// </summary>
		private int lastId = 0;
		/// <summary>
		/// SaveChanges clears and refills this same list object, so whoever passed it to SetActions
		/// sees the edits.
		/// </summary>
		private List<O8GBaseAction> actionslist;

		public ActionsControl()
		{
			this.InitializeComponent();
		}

		public void SaveChanges()
		{
			// The selected node's latest panel values must reach the dictionary before the tree is
			// read back.
			this.SaveCurrentAction();
			this.actionslist.Clear();
			this.SaveActions(this.treeViewActions.Nodes, this.actionslist);
		}

		private void SaveActions(TreeNodeCollection nodes, List<O8GBaseAction> actions)
		{
			foreach(TreeNode node in nodes)
			{
				// Every node needs an entry here; LoadActions and MakeNewNode create one for each
				// node they add.
				object [] data = this.data[node];
				// The icon alone decides whether a node is saved as a submenu, so the buttons that
				// add or move nodes keep it current.
				if(node.ImageIndex == 2)
				{
					// This is a submenu
					O8GActionSubMenu submenu;
					// Any other type value, including a null combo selection, produces the group
					// variant.
					if("Card Action(s)".Equals(data[0]))
						submenu = new O8GCardActionSubMenu();
					else
						submenu = new O8GGroupActionSubMenu();
					submenu.Menu = (string) data[1];
					actions.Add(submenu);
					// The submenu is already in its parent list, and the recursion fills its new
					// child list in tree order.
					submenu.Actions = new List<O8GBaseAction>();
					this.SaveActions(node.Nodes, submenu.Actions);
				}
				else
				{
					O8GAction action;
					// This is an action
					if("Card Action(s)".Equals(data[0]))
						action = new O8GCardAction();
					else
						action = new O8GGroupAction();
					action.Menu = (string) data[1];
					action.IsDefault = (bool)data[2];
					action.Shortcut = (string) data[3];
					action.Execute = (string) data[4];
					action.BatchExecute = (string) data[5];
					actions.Add(action);
				}
			}
		}

		public void SetActions(List <O8GBaseAction> actions)
		{
			this.actionslist = actions;
			this.treeViewActions.SelectedNode = null;
			this.groupBoxActionDetails.Enabled = false;
			this.LoadActions(this.treeViewActions.Nodes, actions);
		}

		private void LoadActions(TreeNodeCollection nodes, List<O8GBaseAction> actions)
		{
			// Existing nodes are dropped first, so repeated loads do not pile up.
			nodes.Clear();
			foreach(O8GBaseAction action in actions)
			{
				TreeNode node = new TreeNode(action.Menu);
				if(action is O8GActionSubMenu)
				{
					node.ImageIndex = 2;
					this.LoadActions(node.Nodes, ((O8GActionSubMenu)action).Actions);
				}
				else
				{
					node.ImageIndex = 1;
				}
				// Submenus have no action fields, so oAction is null and they store false and
				// nulls; a card submenu labelled "Play" gives {"Card Action(s)", "Play", false,
				// null, null, null}.
				O8GAction oAction = action as O8GAction;
				this.data[node] = new object [] { (action is O8GCardAction || action is O8GCardActionSubMenu ? "Card Action(s)" : "Group Action(s)"), action.Menu, oAction != null ? oAction.IsDefault : false, oAction != null ? oAction.Shortcut : null, oAction != null ? oAction.Execute : null, oAction != null ? oAction.BatchExecute : null };
				nodes.Add(node);
			}
		}

		public void SaveCurrentAction()
		{
			if(this.treeViewActions.SelectedNode != null)
			{
				this.data[this.treeViewActions.SelectedNode] = new object [] {
					comboBoxActionType.SelectedItem,
					textBoxActionLabel.Text,
					checkBoxActionDefault.Checked,
					textBoxActionShortcut.Text,
					textBoxActionExecute.Text,
					textBoxActionBatchExecute.Text
				};
				// Keeps the tree text matching the label that will be saved.
				this.treeViewActions.SelectedNode.Text = textBoxActionLabel.Text;
			}
		}

		private void buttonRemove_Click(object sender, System.EventArgs e)
		{
			if(this.treeViewActions.SelectedNode != null)
			{
				// If the selected node is its parent's only child, the parent reverts to the
				// action icon and will save as an action.
				if(this.treeViewActions.SelectedNode.Parent != null && this.treeViewActions.SelectedNode.Parent.Nodes.Count == 1)
					this.treeViewActions.SelectedNode.Parent.ImageIndex = 1;
				this.treeViewActions.SelectedNode.Remove();
				// Enables the panel only if a node is still selected after the removal.
				groupBoxActionDetails.Enabled = this.treeViewActions.SelectedNode != null;
			}
			if(this.treeViewActions.Nodes.Count == 0)
				this.lastId = 0;
		}

		private void buttonAddAfter_Click(object sender, System.EventArgs e)
		{
			// Inserts the new node just after the selected one among its siblings; with nothing
			// selected it appends at the top level.
			if(this.treeViewActions.SelectedNode != null && this.treeViewActions.SelectedNode.Parent != null)
				this.treeViewActions.SelectedNode.Parent.Nodes.Insert(this.treeViewActions.SelectedNode.Index + 1, this.MakeNewNode());
			else
				this.treeViewActions.Nodes.Insert(this.treeViewActions.SelectedNode != null ? this.treeViewActions.SelectedNode.Index + 1 : this.treeViewActions.Nodes.Count, this.MakeNewNode());
		}

		private void buttonAddChild_Click(object sender, System.EventArgs e)
		{
			if(this.treeViewActions.SelectedNode != null)
			{
				// Giving a node a child makes it a submenu, which is why its icon changes.
				this.treeViewActions.SelectedNode.Nodes.Add(this.MakeNewNode());
				this.treeViewActions.SelectedNode.ImageIndex = 2;
				this.treeViewActions.SelectedNode.Expand();
			}
			else
				this.treeViewActions.Nodes.Add(this.MakeNewNode());
		}

		private void buttonDown_Click(object sender, System.EventArgs e)
		{
			TreeNode node = this.treeViewActions.SelectedNode;
			// Swaps by moving the next sibling ahead of the selected node: with A,B and A
			// selected, B is removed, A sits at index 0, and B is inserted there, giving B,A.
			if(node != null && node.NextNode != null)
			{
				TreeNode nextNode = node.NextNode;
				TreeNodeCollection nodes = node.Parent != null ? node.Parent.Nodes : this.treeViewActions.Nodes;
				nodes.Remove(nextNode);
				nodes.Insert(node.Index, nextNode);
			}
		}

		private void buttonUp_Click(object sender, System.EventArgs e)
		{
			TreeNode node = this.treeViewActions.SelectedNode;
			// With A,B and B selected, A is removed, B falls to index 0, and A is inserted at 1,
			// giving B,A; the selected node never leaves the collection.
			if(node != null && node.PrevNode != null)
			{
				TreeNode prevNode = node.PrevNode;
				TreeNodeCollection nodes = node.Parent != null ? node.Parent.Nodes : this.treeViewActions.Nodes;
				nodes.Remove(prevNode);
				nodes.Insert(node.Index + 1, prevNode);
			}
		}

		private void buttonOut_Click(object sender, System.EventArgs e)
		{
			TreeNode node = this.treeViewActions.SelectedNode;
			// Moves the node up one level, just before its former parent; a parent left with no
			// children reverts to the action icon.
			if(node != null && node.Parent != null)
			{
				TreeNode parent = node.Parent;
				TreeNodeCollection nodes = parent.Parent != null ? parent.Parent.Nodes : this.treeViewActions.Nodes;
				node.Remove();
				nodes.Insert(parent.Index, node);
				this.treeViewActions.SelectedNode = node;
				if(parent.Nodes.Count == 0)
					parent.ImageIndex = 1;
			}
		}

		private void buttonIn_Click(object sender, System.EventArgs e)
		{
			TreeNode node = this.treeViewActions.SelectedNode;
			TreeNode nodeAfter = null;
			if(node != null)
			{
				// The target is the next sibling, or the previous one if the node is last; with no
				// sibling at all nothing happens.
				nodeAfter = node.NextNode != null ? node.NextNode : node.PrevNode;
				if(nodeAfter != null)
				{
					TreeNodeCollection nodes = node.Parent != null ? node.Parent.Nodes : this.treeViewActions.Nodes;
					nodes.Remove(node);
					// The node is appended as the last child of the target, which then becomes a
					// submenu.
					nodeAfter.Nodes.Add(node);
					this.treeViewActions.SelectedNode = node;
					nodeAfter.ImageIndex = 2;
				}
			}
		}

		private void treeViewActions_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			groupBoxActionDetails.Enabled = this.treeViewActions.SelectedNode != null;
			if(groupBoxActionDetails.Enabled)
			{
				// Suppresses TextBoxActionLabelTextChanged while the panel is filled from stored
				// values.
				this.loadingDisplay = true;
				object [] data = this.data[this.treeViewActions.SelectedNode];
				comboBoxActionType.SelectedItem = data[0];
				textBoxActionLabel.Text = (string) data[1];
				checkBoxActionDefault.Checked = (bool) data[2];
				textBoxActionShortcut.Text = (string) data[3];
				textBoxActionExecute.Text = (string) data[4];
				textBoxActionBatchExecute.Text = (string) data[5];
				this.loadingDisplay = false;
			}
		}

		private void treeViewActions_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// Runs before the selection moves, so the panel values are stored under the node being
			// left.
			this.SaveCurrentAction();
		}

		private TreeNode MakeNewNode()
		{
			// Pre-increment makes the first label "Action1", then "Action2", and so on.
			string label = "Action" + (++this.lastId);
			TreeNode result = new TreeNode(label);
			result.ImageIndex = 1;
			// New nodes start as group actions with empty text fields.
			object [] data = {"Group Action(s)", label, false, string.Empty, string.Empty, string.Empty};
			this.data[result] = data;
			return result;
		}

		/// <summary>
		/// True only while AfterSelect fills the panel.
		/// </summary>
		private bool loadingDisplay = false;

		private void TextBoxActionLabelTextChanged(object sender, System.EventArgs e)
		{
			TreeNode node = this.treeViewActions.SelectedNode;
			// Updates the tree text as the user types; the stored label is written on the next
			// save.
			if(!this.loadingDisplay && node != null)
				node.Text = this.textBoxActionLabel.Text;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only when disposing is true.
			if(disposing)
			{
				if(this.components != null)
				{
					this.components.Dispose();
				}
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionsControl));
			this.treeViewActions = new System.Windows.Forms.TreeView();
			this.imageListActions = new System.Windows.Forms.ImageList(this.components);
			this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.buttonAddAfter = new System.Windows.Forms.Button();
			this.buttonAddChild = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.buttonDown = new System.Windows.Forms.Button();
			this.buttonUp = new System.Windows.Forms.Button();
			this.buttonOut = new System.Windows.Forms.Button();
			this.buttonIn = new System.Windows.Forms.Button();
			this.groupBoxActionDetails = new System.Windows.Forms.GroupBox();
			this.tableActionDetails = new System.Windows.Forms.TableLayoutPanel();
			this.labelActionType = new System.Windows.Forms.Label();
			this.labelActionLabel = new System.Windows.Forms.Label();
			this.labelActionDefault = new System.Windows.Forms.Label();
			this.labelActionShortcut = new System.Windows.Forms.Label();
			this.labelActionExe = new System.Windows.Forms.Label();
			this.labelActionBatchExe = new System.Windows.Forms.Label();
			this.comboBoxActionType = new System.Windows.Forms.ComboBox();
			this.textBoxActionLabel = new System.Windows.Forms.TextBox();
			this.textBoxActionShortcut = new System.Windows.Forms.TextBox();
			this.checkBoxActionDefault = new System.Windows.Forms.CheckBox();
			this.textBoxActionExecute = new System.Windows.Forms.TextBox();
			this.textBoxActionBatchExecute = new System.Windows.Forms.TextBox();
			this.splitContainerActions = new System.Windows.Forms.SplitContainer();
			this.flowLayoutPanelButtons.SuspendLayout();
			this.groupBoxActionDetails.SuspendLayout();
			this.tableActionDetails.SuspendLayout();
			this.splitContainerActions.Panel1.SuspendLayout();
			this.splitContainerActions.Panel2.SuspendLayout();
			this.splitContainerActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// treeViewActions
			// 
			this.treeViewActions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewActions.ImageIndex = 0;
			this.treeViewActions.ImageList = this.imageListActions;
			this.treeViewActions.Location = new System.Drawing.Point(0, 0);
			this.treeViewActions.Name = "treeViewActions";
			this.treeViewActions.SelectedImageIndex = 0;
			this.treeViewActions.Size = new System.Drawing.Size(150, 500);
			this.treeViewActions.TabIndex = 7;
			this.treeViewActions.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewActions_BeforeSelect);
			this.treeViewActions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewActions_AfterSelect);
			// 
			// imageListActions
			// 
			this.imageListActions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListActions.ImageStream")));
			this.imageListActions.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListActions.Images.SetKeyName(0, "pencil.png");
			this.imageListActions.Images.SetKeyName(1, "gear.png");
			this.imageListActions.Images.SetKeyName(2, "folder-horizontal-open.png");
			// 
			// flowLayoutPanelButtons
			// 
			this.flowLayoutPanelButtons.AutoSize = true;
			this.flowLayoutPanelButtons.Controls.Add(this.buttonAddAfter);
			this.flowLayoutPanelButtons.Controls.Add(this.buttonAddChild);
			this.flowLayoutPanelButtons.Controls.Add(this.buttonRemove);
			this.flowLayoutPanelButtons.Controls.Add(this.buttonDown);
			this.flowLayoutPanelButtons.Controls.Add(this.buttonUp);
			this.flowLayoutPanelButtons.Controls.Add(this.buttonOut);
			this.flowLayoutPanelButtons.Controls.Add(this.buttonIn);
			this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanelButtons.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
			this.flowLayoutPanelButtons.Size = new System.Drawing.Size(435, 29);
			this.flowLayoutPanelButtons.TabIndex = 1;
			// 
			// buttonAddAfter
			// 
			this.buttonAddAfter.Image = global::O8XEditor.Properties.Resources.node_insert_next;
			this.buttonAddAfter.Location = new System.Drawing.Point(3, 3);
			this.buttonAddAfter.Name = "buttonAddAfter";
			this.buttonAddAfter.Size = new System.Drawing.Size(23, 23);
			this.buttonAddAfter.TabIndex = 0;
			this.buttonAddAfter.UseVisualStyleBackColor = true;
			this.buttonAddAfter.Click += new System.EventHandler(this.buttonAddAfter_Click);
			// 
			// buttonAddChild
			// 
			this.buttonAddChild.Image = global::O8XEditor.Properties.Resources.node_insert_child;
			this.buttonAddChild.Location = new System.Drawing.Point(32, 3);
			this.buttonAddChild.Name = "buttonAddChild";
			this.buttonAddChild.Size = new System.Drawing.Size(23, 23);
			this.buttonAddChild.TabIndex = 1;
			this.buttonAddChild.UseVisualStyleBackColor = true;
			this.buttonAddChild.Click += new System.EventHandler(this.buttonAddChild_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.Image = global::O8XEditor.Properties.Resources.cross_script;
			this.buttonRemove.Location = new System.Drawing.Point(61, 3);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(23, 23);
			this.buttonRemove.TabIndex = 2;
			this.buttonRemove.UseVisualStyleBackColor = true;
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.Image = global::O8XEditor.Properties.Resources.arrow_down;
			this.buttonDown.Location = new System.Drawing.Point(90, 3);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(23, 23);
			this.buttonDown.TabIndex = 3;
			this.buttonDown.UseVisualStyleBackColor = true;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonUp
			// 
			this.buttonUp.Image = global::O8XEditor.Properties.Resources.arrow_up;
			this.buttonUp.Location = new System.Drawing.Point(119, 3);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size(23, 23);
			this.buttonUp.TabIndex = 4;
			this.buttonUp.UseVisualStyleBackColor = true;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonOut
			// 
			this.buttonOut.Image = global::O8XEditor.Properties.Resources.arrow_curve_up_left;
			this.buttonOut.Location = new System.Drawing.Point(148, 3);
			this.buttonOut.Name = "buttonOut";
			this.buttonOut.Size = new System.Drawing.Size(23, 23);
			this.buttonOut.TabIndex = 5;
			this.buttonOut.UseVisualStyleBackColor = true;
			this.buttonOut.Click += new System.EventHandler(this.buttonOut_Click);
			// 
			// buttonIn
			// 
			this.buttonIn.Image = global::O8XEditor.Properties.Resources.arrow_curve_down_right;
			this.buttonIn.Location = new System.Drawing.Point(177, 3);
			this.buttonIn.Name = "buttonIn";
			this.buttonIn.Size = new System.Drawing.Size(23, 23);
			this.buttonIn.TabIndex = 6;
			this.buttonIn.UseVisualStyleBackColor = true;
			this.buttonIn.Click += new System.EventHandler(this.buttonIn_Click);
			// 
			// groupBoxActionDetails
			// 
			this.groupBoxActionDetails.Controls.Add(this.tableActionDetails);
			this.groupBoxActionDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxActionDetails.Enabled = false;
			this.groupBoxActionDetails.Location = new System.Drawing.Point(0, 0);
			this.groupBoxActionDetails.Name = "groupBoxActionDetails";
			this.groupBoxActionDetails.Size = new System.Drawing.Size(281, 500);
			this.groupBoxActionDetails.TabIndex = 2;
			this.groupBoxActionDetails.TabStop = false;
			this.groupBoxActionDetails.Text = "Action Details";
			// 
			// tableActionDetails
			// 
			this.tableActionDetails.ColumnCount = 2;
			this.tableActionDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableActionDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableActionDetails.Controls.Add(this.labelActionType, 0, 0);
			this.tableActionDetails.Controls.Add(this.labelActionLabel, 0, 1);
			this.tableActionDetails.Controls.Add(this.labelActionDefault, 0, 2);
			this.tableActionDetails.Controls.Add(this.labelActionShortcut, 0, 3);
			this.tableActionDetails.Controls.Add(this.labelActionExe, 0, 4);
			this.tableActionDetails.Controls.Add(this.labelActionBatchExe, 0, 5);
			this.tableActionDetails.Controls.Add(this.comboBoxActionType, 1, 0);
			this.tableActionDetails.Controls.Add(this.textBoxActionLabel, 1, 1);
			this.tableActionDetails.Controls.Add(this.textBoxActionShortcut, 1, 3);
			this.tableActionDetails.Controls.Add(this.checkBoxActionDefault, 1, 2);
			this.tableActionDetails.Controls.Add(this.textBoxActionExecute, 1, 4);
			this.tableActionDetails.Controls.Add(this.textBoxActionBatchExecute, 1, 5);
			this.tableActionDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableActionDetails.Location = new System.Drawing.Point(3, 16);
			this.tableActionDetails.Name = "tableActionDetails";
			this.tableActionDetails.RowCount = 6;
			this.tableActionDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableActionDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableActionDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableActionDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableActionDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableActionDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableActionDetails.Size = new System.Drawing.Size(275, 481);
			this.tableActionDetails.TabIndex = 0;
			// 
			// labelActionType
			// 
			this.labelActionType.AutoSize = true;
			this.labelActionType.Location = new System.Drawing.Point(3, 6);
			this.labelActionType.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.labelActionType.Name = "labelActionType";
			this.labelActionType.Size = new System.Drawing.Size(31, 13);
			this.labelActionType.TabIndex = 0;
			this.labelActionType.Text = "Type";
			// 
			// labelActionLabel
			// 
			this.labelActionLabel.AutoSize = true;
			this.labelActionLabel.Location = new System.Drawing.Point(3, 33);
			this.labelActionLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.labelActionLabel.Name = "labelActionLabel";
			this.labelActionLabel.Size = new System.Drawing.Size(33, 13);
			this.labelActionLabel.TabIndex = 0;
			this.labelActionLabel.Text = "Label";
			// 
			// labelActionDefault
			// 
			this.labelActionDefault.AutoSize = true;
			this.labelActionDefault.Location = new System.Drawing.Point(3, 59);
			this.labelActionDefault.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.labelActionDefault.Name = "labelActionDefault";
			this.labelActionDefault.Size = new System.Drawing.Size(41, 13);
			this.labelActionDefault.TabIndex = 0;
			this.labelActionDefault.Text = "Default";
			// 
			// labelActionShortcut
			// 
			this.labelActionShortcut.AutoSize = true;
			this.labelActionShortcut.Location = new System.Drawing.Point(3, 82);
			this.labelActionShortcut.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.labelActionShortcut.Name = "labelActionShortcut";
			this.labelActionShortcut.Size = new System.Drawing.Size(47, 13);
			this.labelActionShortcut.TabIndex = 0;
			this.labelActionShortcut.Text = "Shortcut";
			// 
			// labelActionExe
			// 
			this.labelActionExe.AutoSize = true;
			this.labelActionExe.Location = new System.Drawing.Point(3, 108);
			this.labelActionExe.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.labelActionExe.Name = "labelActionExe";
			this.labelActionExe.Size = new System.Drawing.Size(46, 13);
			this.labelActionExe.TabIndex = 0;
			this.labelActionExe.Text = "Execute";
			// 
			// labelActionBatchExe
			// 
			this.labelActionBatchExe.AutoSize = true;
			this.labelActionBatchExe.Location = new System.Drawing.Point(3, 134);
			this.labelActionBatchExe.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.labelActionBatchExe.Name = "labelActionBatchExe";
			this.labelActionBatchExe.Size = new System.Drawing.Size(77, 13);
			this.labelActionBatchExe.TabIndex = 0;
			this.labelActionBatchExe.Text = "Batch Execute";
			// 
			// comboBoxActionType
			// 
			this.comboBoxActionType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxActionType.FormattingEnabled = true;
			this.comboBoxActionType.Items.AddRange(new object[] {
            "Card Action(s)",
            "Group Action(s)"});
			this.comboBoxActionType.Location = new System.Drawing.Point(86, 3);
			this.comboBoxActionType.Name = "comboBoxActionType";
			this.comboBoxActionType.Size = new System.Drawing.Size(186, 21);
			this.comboBoxActionType.TabIndex = 8;
			// 
			// textBoxActionLabel
			// 
			this.textBoxActionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxActionLabel.Location = new System.Drawing.Point(86, 30);
			this.textBoxActionLabel.Name = "textBoxActionLabel";
			this.textBoxActionLabel.Size = new System.Drawing.Size(186, 20);
			this.textBoxActionLabel.TabIndex = 9;
			this.textBoxActionLabel.TextChanged += new System.EventHandler(this.TextBoxActionLabelTextChanged);
			// 
			// textBoxActionShortcut
			// 
			this.textBoxActionShortcut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxActionShortcut.Location = new System.Drawing.Point(86, 79);
			this.textBoxActionShortcut.Name = "textBoxActionShortcut";
			this.textBoxActionShortcut.Size = new System.Drawing.Size(186, 20);
			this.textBoxActionShortcut.TabIndex = 11;
			// 
			// checkBoxActionDefault
			// 
			this.checkBoxActionDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxActionDefault.AutoSize = true;
			this.checkBoxActionDefault.Location = new System.Drawing.Point(86, 56);
			this.checkBoxActionDefault.Name = "checkBoxActionDefault";
			this.checkBoxActionDefault.Size = new System.Drawing.Size(186, 17);
			this.checkBoxActionDefault.TabIndex = 10;
			this.checkBoxActionDefault.Text = "This is this the default action";
			this.checkBoxActionDefault.UseVisualStyleBackColor = true;
			// 
			// textBoxActionExecute
			// 
			this.textBoxActionExecute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxActionExecute.Location = new System.Drawing.Point(86, 105);
			this.textBoxActionExecute.Name = "textBoxActionExecute";
			this.textBoxActionExecute.Size = new System.Drawing.Size(186, 20);
			this.textBoxActionExecute.TabIndex = 12;
			// 
			// textBoxActionBatchExecute
			// 
			this.textBoxActionBatchExecute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxActionBatchExecute.Location = new System.Drawing.Point(86, 131);
			this.textBoxActionBatchExecute.Name = "textBoxActionBatchExecute";
			this.textBoxActionBatchExecute.Size = new System.Drawing.Size(186, 20);
			this.textBoxActionBatchExecute.TabIndex = 13;
			// 
			// splitContainerActions
			// 
			this.splitContainerActions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerActions.Location = new System.Drawing.Point(0, 29);
			this.splitContainerActions.Name = "splitContainerActions";
			// 
			// splitContainerActions.Panel1
			// 
			this.splitContainerActions.Panel1.Controls.Add(this.treeViewActions);
			// 
			// splitContainerActions.Panel2
			// 
			this.splitContainerActions.Panel2.Controls.Add(this.groupBoxActionDetails);
			this.splitContainerActions.Size = new System.Drawing.Size(435, 500);
			this.splitContainerActions.SplitterDistance = 150;
			this.splitContainerActions.TabIndex = 3;
			// 
			// ActionsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainerActions);
			this.Controls.Add(this.flowLayoutPanelButtons);
			this.Name = "ActionsControl";
			this.Size = new System.Drawing.Size(435, 529);
			this.flowLayoutPanelButtons.ResumeLayout(false);
			this.groupBoxActionDetails.ResumeLayout(false);
			this.tableActionDetails.ResumeLayout(false);
			this.tableActionDetails.PerformLayout();
			this.splitContainerActions.Panel1.ResumeLayout(false);
			this.splitContainerActions.Panel2.ResumeLayout(false);
			this.splitContainerActions.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

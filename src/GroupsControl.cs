/*
 * Keeps an editable copy of a list of OCTGN groups in a tree view and writes it back on request.
 * SetData fills one ten-slot value array per tree node in the data dictionary, holding either
 * mixed hands and standard groups or only standard groups. Selecting a node loads its array into
 * the detail controls, and leaving a node writes the controls back into its array. SaveChanges
 * then clears the caller's list and rebuilds it from the arrays in tree order. Adding, removing
 * and editing a group's name raise events with the names involved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using O8XEditor.OPC;

namespace O8XEditor
{
    public partial class GroupsControl : UserControl
    {
        /// <summary>
        /// Project and package are used only to resolve and choose icon files relative to the game
        /// definition.
        /// </summary>
        private OctgnGameProject project;
        private OpcPackageStructure package;
        /// <summary>
        /// Counter for default names of added groups; SetData does not reset it.
        /// </summary>
        private int lastId;
        /// <summary>
        /// Exactly one of these two lists is non-null after SetData; SaveChanges uses grouplist
        /// being null to pick the standard-only mode.
        /// </summary>
        private List<O8GGroup> grouplist;
        private List<O8GStandardGroup> stdgrouplist;
        /// <summary>
        /// Slot layout of each array is listed below; the arrays are the working copy until
        /// SaveChanges writes them out.
        /// </summary>
        private readonly Dictionary<TreeNode, object[]> data = new Dictionary<TreeNode, object[]>();
        // 0 => Type
        // 1 => Name
        // 2 => Visibility
        // 3 => Ordered
        // 4 => Width
        // 5 => Height
        // 6 => Shortcut
        // 7 => Icon
        // 8 => StartsCollapsed
        // 9 => Actions
        private bool loadingDisplay;

        public GroupsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tree order is list order, so moves done with the up and down buttons reach the caller's
        /// list here.
        /// </summary>
        public void SaveChanges()
        {
            // First step: update the treeview data for current selected node.
            SaveCurrentGroup();

            // Second step: update the used O8GGroup list.
            if (grouplist != null)
            {
                // The caller's list is cleared and refilled rather than replaced, so any other
                // holder of that list reference sees the new content.
                grouplist.Clear();
                foreach (TreeNode node in treeViewGroups.Nodes)
                {
                    object[] vs = data[node];
                    // Slot 0 holds a Type; anything that is not the standard group type is written
                    // back as a hand.
                    if (vs[0] == typeof(O8GStandardGroup))
                    {
                        grouplist.Add(new O8GStandardGroup
                                          {
                                              Name = vs[1] as string,
                                              Visibility = vs[2] as string,
                                              Ordered = (bool)vs[3],
                                              Width = (int)vs[4],
                                              Height = (int)vs[5],
                                              Shortcut = vs[6] as string,
                                              Icon = vs[7] as string,
                                              StartsCollapsed = (bool) vs[8],
                                              Actions = vs[9] as List<O8GBaseAction>
                                          });
                    }
                    else
                    {
                        // Hands take no StartsCollapsed, so slot 8 is dropped for them.
                        grouplist.Add(new O8GHand
                                          {
                                              Name = vs[1] as string,
                                              Visibility = vs[2] as string,
                                              Ordered = (bool) vs[3],
                                              Width = (int) vs[4],
                                              Height = (int) vs[5],
                                              Shortcut = vs[6] as string,
                                              Icon = vs[7] as string,
                                              Actions = vs[9] as List<O8GBaseAction>
                                          });
                    }
                }
            }
            else
            {
                // In standard-only mode slot 0 is not consulted, since the type box is locked to
                // Standard.
                stdgrouplist.Clear();
                foreach (TreeNode node in treeViewGroups.Nodes)
                {
                    object[] vs = data[node];
                    stdgrouplist.Add(new O8GStandardGroup
                                         {
                                             Name = vs[1] as string,
                                             Visibility = vs[2] as string,
                                             Ordered = (bool) vs[3],
                                             Width = (int) vs[4],
                                             Height = (int) vs[5],
                                             Shortcut = vs[6] as string,
                                             Icon = vs[7] as string,
                                             StartsCollapsed = (bool) vs[8],
                                             Actions = vs[9] as List<O8GBaseAction>
                                         });
                }
            }
        }

        /// <summary>
        /// Loads a mixed list; slot 8 is false for hands because only standard groups carry
        /// StartsCollapsed.
        /// </summary>
        public void SetData(OctgnGameProject project, List<O8GGroup> groups)
        {
            this.project = project;
            package = project.Package;
            grouplist = groups;
            stdgrouplist = null;
            treeViewGroups.Nodes.Clear();
            foreach (O8GGroup group in groups)
            {
                TreeNode node = new TreeNode(group.Name);
                object[] vs = new object[10];
                vs[0] = group.GetType();
                vs[1] = group.Name;
                vs[2] = group.Visibility;
                vs[3] = group.Ordered;
                vs[4] = group.Width;
                vs[5] = group.Height;
                vs[6] = group.Shortcut;
                // Icon lives on each subclass, so the cast follows the runtime type; a group that
                // is neither type would fail this cast.
                vs[7] = group is O8GStandardGroup ? ((O8GStandardGroup)group).Icon : ((O8GHand)group).Icon;
                vs[8] = group is O8GStandardGroup ? ((O8GStandardGroup)group).StartsCollapsed : false;
                vs[9] = group.Actions;
                data[node] = vs;
                treeViewGroups.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Loads a standard-only list and disables the type box so every group stays standard.
        /// </summary>
        public void SetData(OctgnGameProject project, List<O8GStandardGroup> groups)
        {
            this.project = project;
            package = project.Package;
            grouplist = null;
            stdgrouplist = groups;
            comboBoxGroupType.SelectedItem = "Standard";
            comboBoxGroupType.Enabled = false;
            treeViewGroups.Nodes.Clear();
            foreach (O8GStandardGroup group in groups)
            {
                TreeNode node = new TreeNode(group.Name);
                object[] vs = new object[10];
                vs[0] = group.GetType();
                vs[1] = group.Name;
                vs[2] = group.Visibility;
                vs[3] = group.Ordered;
                vs[4] = group.Width;
                vs[5] = group.Height;
                vs[6] = group.Shortcut;
                vs[7] = group.Icon;
                vs[8] = group.StartsCollapsed;
                vs[9] = group.Actions;
                data[node] = vs;
                treeViewGroups.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Writes the detail controls into the selected node's array; does nothing when no node is
        /// selected.
        /// </summary>
        public void SaveCurrentGroup()
        {
            bool ok = treeViewGroups.SelectedNode != null;
            TreeNode selectedNode = treeViewGroups.SelectedNode;
            if (ok)
            {
                object[] vs = data[selectedNode];
                // Raised on every save with the stored name and the box text, even when both are
                // equal.
                if (GroupRenamed != null)
                    GroupRenamed(this, vs[1] as string, textBoxGroupName.Text);
                // Any selection other than Hand, including none, is stored as a standard group.
                vs[0] = "Hand".Equals(comboBoxGroupType.SelectedItem) ? typeof (O8GHand) : typeof (O8GStandardGroup);
                vs[1] = textBoxGroupName.Text;
                // The combo's selected item is stored as an object; SaveChanges reads it back with
                // as string, so no selection gives null.
                vs[2] = comboBoxVisibility.SelectedItem;
                vs[3] = checkBoxGroupOrdered.Checked;
                // Decimal to int cast; the designer caps both boxes at 1000000, so the value fits.
                vs[4] = (int) nudGroupWidth.Value;
                vs[5] = (int) nudGroupHeight.Value;
                vs[6] = textBoxGroupShortcut.Text;
                // Slot 7 is not written here because the icon button updates it directly; slot 9
                // keeps the list reference handed to actionsGroup.SetActions.
                vs[8] = checkBoxGroupCollapsed.Checked;
                actionsGroup.SaveChanges();
                selectedNode.Text = textBoxGroupName.Text;
            }
        }

        //event handler (okay, this comment is a little ridiculous)
        private void treeViewGroups_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The detail and action boxes stay disabled whenever nothing is selected.
            bool ok = treeViewGroups.SelectedNode != null;
            groupBoxGroupDetails.Enabled = ok;
            groupBoxGroupActions.Enabled = ok;

            if (ok)
            {
                // Set while filling controls so the name box's TextChanged handler does not rename
                // the node during loading.
                loadingDisplay = true;
                object[] vs = data[treeViewGroups.SelectedNode];

                if (vs[0] == typeof(O8GHand))
                {
                    comboBoxGroupType.SelectedItem = "Hand";
                }
                else
                {
                    comboBoxGroupType.SelectedItem = "Standard";
                    // The collapsed box is only loaded for standard groups; for a hand it keeps
                    // its previous state.
                    checkBoxGroupCollapsed.Checked = (bool)vs[8];
                }
                textBoxGroupName.Text = vs[1] as string;
                comboBoxVisibility.SelectedItem = vs[2] as string;
                checkBoxGroupOrdered.Checked = (bool) vs[3];
                nudGroupWidth.Value = (int) vs[4];
                nudGroupHeight.Value = (int) vs[5];
                textBoxGroupShortcut.Text = vs[6] as string;
                // An empty or null icon path clears the picture instead of resolving a file.
                if (!string.IsNullOrEmpty(vs[7] as string))
                {
                    System.IO.FileInfo file = package.GetRelatedFile(project.GameDefinitionFile, vs[7] as string);
                    pictureBoxGroupIcon.Image = ImageLoader.ImageFromFile(file);
                }
                else
                {
                    pictureBoxGroupIcon.Image = null;
                }
                actionsGroup.SetActions(vs[9] as List<O8GBaseAction>);
                loadingDisplay = false;
            }
        }

        /// <summary>
        /// Fires before the selection changes, so SelectedNode is still the outgoing node and its
        /// edits are saved into its own array.
        /// </summary>
        private void treeViewGroups_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            SaveCurrentGroup();
        }

        private void buttonGroupAdd_Click(object sender, EventArgs e)
        {
            // Pre-increment makes the first added name Group1.
            TreeNode node = new TreeNode("Group" + ++lastId);
            // Default values in slot order: standard type, node text as name, visibility
            // undefined, not ordered, zero size, empty shortcut and icon, not collapsed, empty
            // action list.
            data[node] = new object[]
                             {
                                 typeof(O8GStandardGroup), node.Text, "undefined", false, 0, 0, String.Empty, String.Empty, false,
                                 new List<O8GBaseAction>()
                             };
            treeViewGroups.Nodes.Add(node);
            if (GroupAdded != null)
                GroupAdded(this, node.Text);
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            TreeNode node = treeViewGroups.SelectedNode;
            if (node != null)
            {
                // The name is read from data after the node leaves the tree but before its entry
                // is removed, so the event still gets it.
                treeViewGroups.Nodes.Remove(node);
                if (GroupRemoved != null)
                    GroupRemoved(this, (string) data[node][1]);
                data.Remove(node);
                // The details are enabled again from whatever node the tree view now reports as
                // selected.
                bool ok = treeViewGroups.SelectedNode != null;
                groupBoxGroupDetails.Enabled = ok;
                groupBoxGroupActions.Enabled = ok;
            }
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            TreeNode treeNode = treeViewGroups.SelectedNode;
            if (treeNode != null)
            {
                // Moves the selected node down by moving its successor in front of it, so the
                // selected node itself is never removed. With A, B, C and B selected at index 1, C
                // is reinserted at index 1, giving A, C, B.
                TreeNode nextNode = treeNode.NextNode;
                if (nextNode != null)
                {
                    treeViewGroups.Nodes.Remove(nextNode);
                    treeViewGroups.Nodes.Insert(treeNode.Index, nextNode);
                }
            }
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            TreeNode treeNode = treeViewGroups.SelectedNode;
            if (treeNode != null)
            {
                // Removing the predecessor shifts the selected node's index down by one, so
                // Index+1 puts the predecessor right after it. With A, B, C and B selected, B
                // becomes index 0 and A is reinserted at 1, giving B, A, C.
                TreeNode prevNode = treeNode.PrevNode;
                if (prevNode != null)
                {
                    treeViewGroups.Nodes.Remove(prevNode);
                    treeViewGroups.Nodes.Insert(treeNode.Index+1, prevNode);
                }
            }
        }

        private void ButtonChangeIconClick(object sender, EventArgs e)
        {
            // Assumes a selected node; the button sits in the details box, which is disabled when
            // there is none.
            object[] vs = data[treeViewGroups.SelectedNode];
            string s = ImageChooser.ChangeImage(project, package, "groups", pictureBoxGroupIcon, vs[7] as string);
            // An empty or null result keeps the old icon path.
            if (!string.IsNullOrEmpty(s))
                vs[7] = s;
        }

        private void TextBoxGroupNameTextChanged(object sender, EventArgs e)
        {
            TreeNode node = treeViewGroups.SelectedNode;
            // Renames the node live while the user types, except while a selection is being
            // loaded.
            if (!loadingDisplay && node != null)
                node.Text = textBoxGroupName.Text;
        }

        /// <summary>
        /// Carries the default name of a newly added group.
        /// </summary>
        public event GroupAddedHandler GroupAdded;
        /// <summary>
        /// Carries the name stored in the removed node's array.
        /// </summary>
        public event GroupRemovedHandler GroupRemoved;
        /// <summary>
        /// Carries the name stored before the save and the current text of the name box.
        /// </summary>
        public event GroupRenamedHandler GroupRenamed;
    }

    public delegate void GroupAddedHandler(object sender, string name);
    public delegate void GroupRemovedHandler(object sender, string name);
    public delegate void GroupRenamedHandler(object sender, string oldName, string newName);
}

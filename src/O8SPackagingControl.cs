/*
 * Edits a list of packs as a tree whose node kind is encoded only by ImageIndex: 1 pack, 2 pick, 3
 * choose, 4 choice. SetData builds the tree and stores each node's editable fields as a string
 * array in lookupPackage. Selecting a node loads its array into the matching group box, and
 * leaving it writes the text boxes back and refreshes the node text. SaveData must follow SetData,
 * because it clears and refills the very list SetData received, so the caller sees the result in
 * that list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Extensions.System;
namespace O8XEditor {
  public partial class O8SPackagingControl : UserControl {

    private List<O8SPack> data;

    const string PatternPick = "Pick {0} x {1}={2}";
    const string PatternChoice = "Choice {0}%";

    /// <summary>
    /// Arrays per kind: pack [name, id text], pick [quantity, key, value], choice [probability in
    /// percent], choose null. Nodes added by buttons get their entry on first selection, in
    /// treeViewParts_AfterSelect.
    /// </summary>
    private Dictionary<TreeNode, string[]> lookupPackage = new Dictionary<TreeNode, string[]>();

    public O8SPackagingControl() { 
      InitializeComponent();
    }

    /// <summary>
    /// Nodes are appended to whatever the tree already holds; SetBasePickData and SetChooseData
    /// recurse into each other for nested choices.
    /// </summary>
    public void SetData(List<O8SPack> data) { 
      this.data = data;
      TreeNode packNode;
      foreach (var pack in data) {
        packNode = new TreeNode(pack.Name);
        packNode.ImageIndex = 1;
        lookupPackage[packNode] = new[] { pack.Name, pack.Id.ToString() };
        treeViewParts.Nodes.Add(packNode);
        SetBasePickData(pack.Children, packNode.Nodes);
      }
    }

    public void SetBasePickData(List<O8SBasePick> data, TreeNodeCollection nodes) { 
      TreeNode node;
      string[] pickData;
      foreach(var basePick in data) { 
        node = new TreeNode();
        if (basePick is O8SPick) { 
          var pick = basePick as O8SPick;
          pickData = new[] { pick.Quantity, pick.FilterKey, pick.FilterValue };
          node.ImageIndex = 2;
          // The string[] is passed as the params argument array, so its elements fill {0}..{2};
          // {"3","K","V"} gives "Pick 3 x K=V".
          node.Text = string.Format(PatternPick, pickData);
          nodes.Add(node);
          lookupPackage[node] = pickData;
        } else if (basePick is O8SOptionList) {
          var choose = basePick as O8SOptionList;
          node.ImageIndex = 3;
          node.Text = "Choose";
          nodes.Add(node);
          // A null entry marks a choose node as having no editable fields; neither SaveCurrentNode
          // nor AfterSelect indexes it, since neither has a case 3.
          lookupPackage[node] = null;
          SetChooseData(choose, node.Nodes);
        }
      } 
    }

    public void SetChooseData(O8SOptionList data, TreeNodeCollection nodes) { 
      TreeNode node;
      string[] chooseData;
      foreach (var choice in data.Options) { 
        node = new TreeNode();
        // Kept as a percent: 0.25 becomes "25", and SaveChooseData divides by 100 on the way back.
        chooseData = new[] { (choice.Probability * 100).ToString() };
        node.ImageIndex = 4;
        node.Text = string.Format(PatternChoice, chooseData);
        nodes.Add(node);
        lookupPackage[node] = chooseData; 
        SetBasePickData(choice.Children, node.Nodes);
      }
    }

    public void SaveData() { 
      // Flushes unsaved text box edits on the selected node into its array before the tree is
      // read.
      SaveCurrentNode();
      data.Clear();
      string[] packData;
      O8SPack pack;
      foreach (TreeNode packNode in treeViewParts.Nodes) { 
        // Every root node has an entry: ones from SetData get one there, and ones from
        // buttonAddPack_Click are selected at once, which creates it in AfterSelect.
        packData = lookupPackage[packNode];
        pack = new O8SPack();
        pack.Name = packData[0];
        // The result of GuidExt.TryParse is not checked.
        GuidExt.TryParse(packData[1], out pack.Id);
        data.Add(pack);
        SaveBasePickData(pack.Children, packNode.Nodes);
      }
    }

    private void SaveBasePickData(List<O8SBasePick> list, TreeNodeCollection nodes) { 
      string[] partData;
      O8SPick pick;
      O8SOptionList choose;
      foreach (TreeNode partNode in nodes) { 
        // Nodes of any other kind are skipped.
        switch (partNode.ImageIndex) { 
          case 2:
            // A pick added by a button but never selected has no entry and saves with empty
            // fields.
            if (!lookupPackage.TryGetValue(partNode, out partData)) { partData = new[] { string.Empty, string.Empty, string.Empty }; }
            pick = new O8SPick();
            pick.Quantity = partData[0];
            pick.FilterKey = partData[1];
            pick.FilterValue = partData[2];
            list.Add(pick);
            break;
          case 3:
            choose = new O8SOptionList();
            list.Add(choose);
            SaveChooseData(choose, partNode.Nodes);
            break;
        }
      }
    }

    private void SaveChooseData(O8SOptionList choose, TreeNodeCollection nodes) { 
      string[] chooseData;
      double probability;
      O8SOption option;
      foreach (TreeNode partNode in nodes) { 
        if (!lookupPackage.TryGetValue(partNode, out chooseData)) { chooseData = new[] { string.Empty }; }
        option = new O8SOption();
        // Text that does not parse leaves Probability as O8SOption sets it; "40" saves 0.4.
        if (double.TryParse(chooseData[0], out probability)) { option.Probability = probability/100; }
        choose.Options.Add(option);
        SaveBasePickData(option.Children, partNode.Nodes);
      }
    }

    /// <summary>
    /// The array is changed in place, so the dictionary entry needs no reassignment.
    /// </summary>
    private void SaveCurrentNode() { 
      var node = treeViewParts.SelectedNode; 
      if (node == null || !lookupPackage.ContainsKey(node)) { return;  }
      var parts = lookupPackage[node];
      switch (node.ImageIndex) { 
        case 1:
          parts[0] = textBoxPackName.Text;
          parts[1] = textBoxPackGUID.Text;
          node.Text = parts[0];
          break;
        case 2:
          parts[0] = textBoxPickQty.Text;
          parts[1] = textBoxPickKey.Text;
          parts[2] = textBoxPickValue.Text;
          node.Text = string.Format(PatternPick, parts);
          break;
        case 4: 
          parts[0] = textBoxChoiceProb.Text;
          node.Text = string.Format(PatternChoice, parts);
          break;
      }
    }

    //Button events
    private void buttonAddPack_Click(object sender, EventArgs e) {
      var newNode = new TreeNode("Pack", 1, 0);
      treeViewParts.Nodes.Add(newNode);
      treeViewParts.SelectedNode = newNode;
    }

    private void buttonAddPick_Click(object sender, EventArgs e) { 
      var parent = treeViewParts.SelectedNode;
      // && binds tighter than ||, so this reads: no selection, or neither a pack nor a choice.
      if (parent == null || parent.ImageIndex != 1
        && parent.ImageIndex != 4) { 
        return;
      }
      parent.Nodes.Add(new TreeNode("Pick", 2, 0));
      parent.Expand();
    }

    private void buttonAddChoose_Click(object sender, EventArgs e) {
      var parent = treeViewParts.SelectedNode;
      if (parent == null || parent.ImageIndex != 1
        && parent.ImageIndex != 4) {
        return;
      }
      // A new choose starts with two choice children.
      var newNode = new TreeNode("Choose", 3, 3);
      newNode.Nodes.Add(new TreeNode("Choice", 4, 0));
      newNode.Nodes.Add(new TreeNode("Choice", 4, 0));
      newNode.Expand();
      parent.Nodes.Add(newNode);
      parent.Expand();
    }

    private void buttonAddChoice_Click(object sender, EventArgs e) {
      var parent = treeViewParts.SelectedNode;
      if (parent == null || parent.ImageIndex != 3) {
        return;
      }
      parent.Nodes.Add(new TreeNode("Choice", 4, 0));
      parent.Expand();
    }

    private void buttonRemove_Click(object sender, EventArgs e) { 
      var node = treeViewParts.SelectedNode;
      if (node == null) { return; }
      var nodes = node.Parent == null ? treeViewParts.Nodes : node.Parent.Nodes;
      nodes.Remove(node);
    }

    /// <summary>
    /// Moves the next sibling above the selected node rather than the node itself: A,B(selected),C
    /// loses C, then C goes in at B's index 1, giving A,C,B.
    /// </summary>
    private void buttonDown_Click(object sender, EventArgs e) { 
      var node = treeViewParts.SelectedNode;
      TreeNode tempNode;
      if (node != null && (tempNode = node.NextNode) != null) { 
        var nodes = node.Parent != null ? node.Parent.Nodes : treeViewParts.Nodes;
        nodes.Remove(tempNode);
        nodes.Insert(node.Index, tempNode);
      }
    }

    /// <summary>
    /// With A,B(selected),C, removing A leaves B at index 0, and A goes in at 1, giving B,A,C.
    /// </summary>
    private void buttonUp_Click(object sender, EventArgs e) { 
      var node = treeViewParts.SelectedNode;
      TreeNode tempNode;
      if (node != null && (tempNode = node.PrevNode) != null) { 
        var nodes = node.Parent != null ? node.Parent.Nodes : treeViewParts.Nodes;
        nodes.Remove(tempNode);
        nodes.Insert(node.Index + 1, tempNode);
      }
    }

    private void treeViewParts_BeforeSelect(object sender, TreeViewCancelEventArgs e) {
      // BeforeSelect fires while the old node is still SelectedNode, so edits are saved to the
      // node being left.
      SaveCurrentNode();
    }

    private void treeViewParts_AfterSelect(object sender, TreeViewEventArgs e) {
      var node = treeViewParts.SelectedNode;
      if (!lookupPackage.ContainsKey(node)) { 
        // Defaults for a node added by a button; a pack keeps its node text as the name.
        lookupPackage[node] = node.ImageIndex == 1 ?
            new[] { node.Text, string.Empty }
          : node.ImageIndex == 2 ? 
            new[] { string.Empty, string.Empty, string.Empty }
          : node.ImageIndex == 4 ?
            new[] { string.Empty }
          : null;
      }

      // All boxes are hidden first, so a choose node shows none.
      groupBoxPack.Visible = false;
      groupBoxPick.Visible = false;
      groupBoxChoice.Visible = false;

      var parts = lookupPackage[node];
      switch (node.ImageIndex) { 
        case 1:
          textBoxPackName.Text = parts[0];
          textBoxPackGUID.Text = parts[1];
          groupBoxPack.Visible = true;
          break;
        case 2:
          textBoxPickQty.Text = parts[0];
          textBoxPickKey.Text = parts[1];
          textBoxPickValue.Text = parts[2];
          groupBoxPick.Visible = true;
          break;
        case 4:
          textBoxChoiceProb.Text = parts[0];
          groupBoxChoice.Visible = true;
          break;
      }
    }

    private void ButtonNewPackGUID_Click(object sender, EventArgs e) {
      // Only fills the text box; the id reaches the array when SaveCurrentNode runs.
      textBoxPackGUID.Text = Guid.NewGuid().ToString();
    }
  }
}

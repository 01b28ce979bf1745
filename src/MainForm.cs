/*
 * The main window: a menu and one tab for each open project. Each tab is registered in
 * DataStorage.Projects while it is open and holds the project's O8GControl or O8SControl; the tab
 * text follows the game's or set's name. The menu handlers ask for files and folders, then call
 * the public methods below, which do the work on the given paths. Save, Export and Close work on
 * the current tab and do nothing when there is none.
 */
using System;
using System.IO;
using System.Windows.Forms;
using O8XEditor.OPC;

namespace O8XEditor
{
    /// <summary>
    /// Keeps no project list of its own: the tab-to-project mapping lives in DataStorage.Projects,
    /// and every per-tab command looks its project up there by the selected TabPage.
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        #region methods

        /// <summary>
        /// Opens the game project whose definition XML is the given file; its folder is the package.
        /// </summary>
        public void OpenGameProject(string definitionFile)
        {
            // The package is rooted at the definition's own folder, e.g. opening C:\p\game.xml
            // opens the package at C:\p.
            var fi = new FileInfo(definitionFile);
            this.AddGameProject(this.OpenPackage(fi.DirectoryName), fi);
        }

        /// <summary>
        /// Opens the set project whose definition XML is the given file; its folder is the package.
        /// </summary>
        public void OpenSetProject(string definitionFile)
        {
            var fi = new FileInfo(definitionFile);
            this.AddSetProject(this.OpenPackage(fi.DirectoryName), fi);
        }

        /// <summary>
        /// Unpacks an .o8g or .o8s package into the folder and opens the definition that the
        /// package-level relationships point at.
        /// </summary>
        public void ImportPackage(string packageFile, string folder)
        {
            // Unpacking must come first, so that OpenPackage finds the package's relationship
            // files in the folder.
            Zipper.UnPack(packageFile, folder);
            OpcPackageStructure package = this.OpenPackage(folder);
            // GetRelationships(string.Empty) reads the package-level relationships; the first one
            // whose target ends in .xml (case ignored) is taken as the definition and the method
            // returns, so later .xml targets are ignored, and if none matches no tab is added.
            foreach (OpcRelationship rel in package.GetRelationships(string.Empty).Relationships)
            {
                if (rel.Target.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                {
                    FileInfo definition = package.GetRelatedFile(rel.Id);
                    // The project kind comes only from the package file's extension: .o8s opens a
                    // set, any other name, .o8g included, opens a game.
                    if (packageFile.EndsWith(".o8s", StringComparison.OrdinalIgnoreCase)) this.AddSetProject(package, definition);
                    else this.AddGameProject(package, definition);
                    return;
                }
            }
        }

        /// <summary>
        /// Writes the current tab's edits into its definition, then the definition XML and every relationship file.
        /// </summary>
        public void SaveCurrentProject()
        {
            TabPage tab = this.tabControlProjects.SelectedTab;
            if (tab == null) return;
            // The indexer expects every tab to have been registered by AddTab.
            OctgnProject project = DataStorage.Projects[tab];
            if (project is OctgnGameProject)
            {
                // The control's edits are pushed into the in-memory definition before it is
                // serialized; in the other order the file would get the old values.
                var game = (OctgnGameProject)project;
                ((O8GControl)tab.Controls[0]).SaveChanges();
                game.Game.SaveToFile(game.GameDefinitionFile);
            }
            else
            {
                // Any project that is not a game project is treated as a set project here, as in
                // ExportCurrentProject.
                var set = (OctgnSetProject)project;
                ((O8SControl)tab.Controls[0]).SaveData();
                set.Set.SaveToFile(set.SetDefinitionFile);
            }
            // The package's own files are saved last, after the definition XML, for both project
            // kinds.
            project.Package.Save();
        }

        /// <summary>
        /// Exports the current tab's project folder as a zip package.
        /// </summary>
        public void ExportCurrentProject(string file)
        {
            TabPage tab = this.tabControlProjects.SelectedTab;
            if (tab == null) return;
            OctgnProject project = DataStorage.Projects[tab];
            if (project is OctgnGameProject) Zipper.ZipGame((OctgnGameProject)project, file);
            else Zipper.ZipSet((OctgnSetProject)project, file);
        }

        /// <summary>
        /// Unregisters the current project, removes its tab and disposes it, which also disposes
        /// the control inside; nothing is saved first.
        /// </summary>
        public void CloseCurrentProject()
        {
            TabPage tab = this.tabControlProjects.SelectedTab;
            if (tab == null) return;
            DataStorage.Projects.Remove(tab);
            // Takes the focus out of the tab first: Mono fails to move it while the tab is removed.
            this.ActiveControl = this.tabControlProjects;
            this.tabControlProjects.TabPages.Remove(tab);
            tab.Dispose();
        }

        /// <summary>
        /// Open runs here before the package is handed on, so callers such as ImportPackage can
        /// read its relationships right away.
        /// </summary>
        private OpcPackageStructure OpenPackage(string folder)
        {
            var package = new OpcPackageStructure(folder);
            package.Open();
            return package;
        }

        private void AddGameProject(OpcPackageStructure package, FileInfo definition)
        {
            // The definition is loaded before any tab exists, so if loading throws, nothing is
            // registered or shown.
            var project = new OctgnGameProject(package, O8GGame.LoadFromFile(definition), definition);
            var control = new O8GControl();
            // AddTab registers and selects the tab before SetData, so while the control fills
            // itself this project is already in DataStorage.Projects.
            TabPage tab = this.AddTab(project, control, project.Game.Name);
            control.SetData(project);
            // The handler captures tab and project, so the tab text follows every later rename for
            // as long as the control lives.
            control.GameNameChanged += delegate { tab.Text = project.Game.Name; };
        }

        private void AddSetProject(OpcPackageStructure package, FileInfo definition)
        {
            var project = new OctgnSetProject(package, O8SSet.LoadFromFile(definition), definition);
            var control = new O8SControl();
            TabPage tab = this.AddTab(project, control, project.Set.Name);
            control.SetData(project);
            // Same as for games: the tab text follows the set's name.
            control.SetNameChanged += delegate { tab.Text = project.Set.Name; };
        }

        /// <summary>
        /// Registers the project under a new tab that holds its control, and shows the tab.
        /// </summary>
        private TabPage AddTab(OctgnProject project, Control control, string text)
        {
            var tab = new TabPage(text);
            control.Dock = DockStyle.Fill;
            tab.Controls.Add(control);
            // Registers the project under this new TabPage; the tab is the key that Save, Export
            // and Close later use to find it.
            DataStorage.Projects[tab] = project;
            this.tabControlProjects.TabPages.Add(tab);
            // Selecting the new tab makes it the target of Save, Export and Close.
            this.tabControlProjects.SelectedTab = tab;
            return tab;
        }

        #endregion methods

        #region event handlers

        /// <summary>
        /// Both open commands share one definition dialog, so each sets its own title before
        /// showing it.
        /// </summary>
        private void MenuOpenGameClick(object sender, EventArgs e)
        {
            this.openFileDialogDefinition.Title = "Open the game definition of a game project";
            if (DialogResult.OK == this.openFileDialogDefinition.ShowDialog())
            {
                this.OpenGameProject(this.openFileDialogDefinition.FileName);
            }
        }

        private void MenuOpenSetClick(object sender, EventArgs e)
        {
            this.openFileDialogDefinition.Title = "Open the set definition of a set project";
            if (DialogResult.OK == this.openFileDialogDefinition.ShowDialog())
            {
                this.OpenSetProject(this.openFileDialogDefinition.FileName);
            }
        }

        private void MenuImportClick(object sender, EventArgs e)
        {
            // The folder dialog is only shown once a package is picked; cancelling either dialog
            // does nothing.
            if (DialogResult.OK == this.openFileDialogPackage.ShowDialog()
                && DialogResult.OK == this.folderBrowserDialogImport.ShowDialog())
            {
                this.ImportPackage(this.openFileDialogPackage.FileName, this.folderBrowserDialogImport.SelectedPath);
            }
        }

        private void MenuSaveClick(object sender, EventArgs e)
        {
            this.SaveCurrentProject();
        }

        private void MenuExportClick(object sender, EventArgs e)
        {
            TabPage tab = this.tabControlProjects.SelectedTab;
            if (tab == null) return;
            // The filter follows the current project's kind, so games are offered as .o8g and sets
            // as .o8s; the tab check comes first because the filter needs the project.
            this.saveFileDialogExport.Filter = DataStorage.Projects[tab] is OctgnGameProject ? "Game package|*.o8g" : "Set package|*.o8s";
            if (DialogResult.OK == this.saveFileDialogExport.ShowDialog())
            {
                this.ExportCurrentProject(this.saveFileDialogExport.FileName);
            }
        }

        private void MenuCloseClick(object sender, EventArgs e)
        {
            this.CloseCurrentProject();
        }

        private void MenuExitClick(object sender, EventArgs e)
        {
            // Closing the main form ends Application.Run in Program.Main.
            this.Close();
        }

        #endregion event handlers

        #region Windows Form Designer generated code

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuOpenGame;
        private System.Windows.Forms.ToolStripMenuItem menuOpenSet;
        private System.Windows.Forms.ToolStripMenuItem menuImport;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        /// <summary>
        /// While a project is open, its TabPage here is its key in DataStorage.Projects.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlProjects;
        private System.Windows.Forms.OpenFileDialog openFileDialogDefinition;
        private System.Windows.Forms.OpenFileDialog openFileDialogPackage;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExport;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogImport;

        /// <summary>
        /// The tab control is added before the menu strip, so the menu docks at the top first and
        /// the tab control fills the rest of the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenGame = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenSet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlProjects = new System.Windows.Forms.TabControl();
            this.openFileDialogDefinition = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogPackage = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialogImport = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile});
            this.menuStripMain.Name = "menuStripMain";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpenGame,
            this.menuOpenSet,
            this.menuImport,
            this.menuSave,
            this.menuExport,
            this.menuClose,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Text = "&File";
            // 
            // menuOpenGame
            // 
            this.menuOpenGame.Name = "menuOpenGame";
            this.menuOpenGame.Text = "Open &Game Project...";
            this.menuOpenGame.Click += new System.EventHandler(this.MenuOpenGameClick);
            // 
            // menuOpenSet
            // 
            this.menuOpenSet.Name = "menuOpenSet";
            this.menuOpenSet.Text = "Open Se&t Project...";
            this.menuOpenSet.Click += new System.EventHandler(this.MenuOpenSetClick);
            // 
            // menuImport
            // 
            this.menuImport.Name = "menuImport";
            this.menuImport.Text = "&Import Package...";
            this.menuImport.Click += new System.EventHandler(this.MenuImportClick);
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.menuSave.Text = "&Save";
            this.menuSave.Click += new System.EventHandler(this.MenuSaveClick);
            // 
            // menuExport
            // 
            this.menuExport.Name = "menuExport";
            this.menuExport.Text = "&Export Package...";
            this.menuExport.Click += new System.EventHandler(this.MenuExportClick);
            // 
            // menuClose
            // 
            this.menuClose.Name = "menuClose";
            this.menuClose.Text = "&Close";
            this.menuClose.Click += new System.EventHandler(this.MenuCloseClick);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.MenuExitClick);
            // 
            // tabControlProjects
            // 
            this.tabControlProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlProjects.Name = "tabControlProjects";
            // 
            // openFileDialogDefinition
            // 
            this.openFileDialogDefinition.Filter = "Definition XML|*.xml|All Files|*.*";
            // 
            // openFileDialogPackage
            // 
            this.openFileDialogPackage.Filter = "Game or set package|*.o8g;*.o8s";
            this.openFileDialogPackage.Title = "Import a package";
            // 
            // saveFileDialogExport
            // 
            this.saveFileDialogExport.Title = "Export the project as a package";
            // 
            // folderBrowserDialogImport
            // 
            this.folderBrowserDialogImport.Description = "The folder to unpack the package into";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 640);
            this.Controls.Add(this.tabControlProjects);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "MainForm";
            this.Text = "Game and Set Editor";
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

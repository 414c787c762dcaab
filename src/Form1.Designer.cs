namespace Worldmancer2
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newRoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newObjToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newMobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadLastZoneCtrlLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveSelectedZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveZoneAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.removeAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllAreasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRoomValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteRoomValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItemSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.roomToolStripMenuItemSelectRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.objToolStripMenuItemSelectObj = new System.Windows.Forms.ToolStripMenuItem();
            this.mobToolStripMenuItemSelectMob = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteDelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.copyRoomValueswithOreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.renumberZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.globalRenameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roomsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.objectsPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mobsPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.colorRoomsBySectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highlightsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unfinishedRoomDescsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hotkeysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewChangelogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.textBoxZoneName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonFormatDesc = new System.Windows.Forms.Button();
            this.buttonClearDesc = new System.Windows.Forms.Button();
            this.buttonAbortDesc = new System.Windows.Forms.Button();
            this.buttonSaveDesc = new System.Windows.Forms.Button();
            this.buttonColorStartDesc = new System.Windows.Forms.Button();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageAll = new System.Windows.Forms.TabPage();
            this.customRichTextBox1 = new CustomRichTextBox();
            this.treeViewAll = new CustomTreeView();
            this.tabPageRooms = new System.Windows.Forms.TabPage();
            this.customTreeViewRooms = new CustomTreeView();
            this.tabPageMobs = new System.Windows.Forms.TabPage();
            this.customTreeViewMobs = new CustomTreeView();
            this.tabPageObjs = new System.Windows.Forms.TabPage();
            this.customTreeViewObjs = new CustomTreeView();
            this.tabPageShops = new System.Windows.Forms.TabPage();
            this.tabPageRecipes = new System.Windows.Forms.TabPage();
            this.tabPageInvas = new System.Windows.Forms.TabPage();
            this.tabPageTrigs = new System.Windows.Forms.TabPage();
            this.tabPageResets = new System.Windows.Forms.TabPage();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flyUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flyDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fallToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFlyUpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFlyDownToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFallToToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeMineToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createRoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createRoomUpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.createRoomDownToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.createExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createExitNorthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createExitSouthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createExitEastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createExitWestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createExitUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createExitDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editNorthExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSouthExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editEastExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editWestExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editUpExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editDownExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadAdjacentZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adjacentZonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteExitNorthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteExitSouthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteExitEastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteExitWestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteExitUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteExitDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelVnum = new System.Windows.Forms.Label();
            this.comboBoxSectorType = new System.Windows.Forms.ComboBox();
            this.comboBoxClimate = new System.Windows.Forms.ComboBox();
            this.comboBoxNation = new System.Windows.Forms.ComboBox();
            this.comboBoxSize = new System.Windows.Forms.ComboBox();
            this.buttonFlags = new System.Windows.Forms.Button();
            this.richTextBoxFlags = new System.Windows.Forms.RichTextBox();
            this.panelSectorType = new System.Windows.Forms.Panel();
            this.panelClimate = new System.Windows.Forms.Panel();
            this.panelNation = new System.Windows.Forms.Panel();
            this.panelSize = new System.Windows.Forms.Panel();
            this.panelFlags = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.richTextBoxTitle = new CustomRichTextBox();
            this.richTextBoxDescription = new CustomRichTextBox();
            this.richTextBoxNotes = new CustomRichTextBox();
            this.pictureBoxMainMap = new SelectablePictureBox();
            this.buttonBrightBlue = new DoubleClickButton();
            this.buttonDarkBlue = new DoubleClickButton();
            this.buttonBrightBlack = new DoubleClickButton();
            this.buttonDarkBlack = new DoubleClickButton();
            this.buttonBrightWhite = new DoubleClickButton();
            this.buttonDarkWhite = new DoubleClickButton();
            this.buttonBrightMagenta = new DoubleClickButton();
            this.buttonDarkMagenta = new DoubleClickButton();
            this.buttonBrightCyan = new DoubleClickButton();
            this.buttonDarkCyan = new DoubleClickButton();
            this.buttonBrightGreen = new DoubleClickButton();
            this.buttonDarkGreen = new DoubleClickButton();
            this.buttonBrightYellow = new DoubleClickButton();
            this.buttonDarkYellow = new DoubleClickButton();
            this.buttonBrightRed = new DoubleClickButton();
            this.buttonDarkRed = new DoubleClickButton();
            this.menuStrip1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageAll.SuspendLayout();
            this.tabPageRooms.SuspendLayout();
            this.tabPageMobs.SuspendLayout();
            this.tabPageObjs.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panelSectorType.SuspendLayout();
            this.panelClimate.SuspendLayout();
            this.panelNation.SuspendLayout();
            this.panelSize.SuspendLayout();
            this.panelFlags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainMap)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1020, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.loadAreaToolStripMenuItem,
            this.loadLastZoneCtrlLToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveSelectedZoneToolStripMenuItem,
            this.saveZoneAsToolStripMenuItem,
            this.saveAreaToolStripMenuItem,
            this.toolStripSeparator2,
            this.removeAreaToolStripMenuItem,
            this.removeAllAreasToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newZoneToolStripMenuItem,
            this.newRoomToolStripMenuItem,
            this.newObjToolStripMenuItem,
            this.newMobToolStripMenuItem});
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.newToolStripMenuItem.Text = "New";
            // 
            // newZoneToolStripMenuItem
            // 
            this.newZoneToolStripMenuItem.Name = "newZoneToolStripMenuItem";
            this.newZoneToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.newZoneToolStripMenuItem.Text = "Zone";
            this.newZoneToolStripMenuItem.Click += new System.EventHandler(this.newZoneToolStripMenuItem_Click);
            // 
            // newRoomToolStripMenuItem
            // 
            this.newRoomToolStripMenuItem.Name = "newRoomToolStripMenuItem";
            this.newRoomToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.newRoomToolStripMenuItem.Text = "Room";
            this.newRoomToolStripMenuItem.Click += new System.EventHandler(this.newRoomToolStripMenuItem_Click);
            // 
            // newObjToolStripMenuItem
            // 
            this.newObjToolStripMenuItem.Name = "newObjToolStripMenuItem";
            this.newObjToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.newObjToolStripMenuItem.Text = "Obj";
            this.newObjToolStripMenuItem.Click += new System.EventHandler(this.newObjToolStripMenuItem_Click);
            // 
            // newMobToolStripMenuItem
            // 
            this.newMobToolStripMenuItem.Name = "newMobToolStripMenuItem";
            this.newMobToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.newMobToolStripMenuItem.Text = "Mob";
            this.newMobToolStripMenuItem.Click += new System.EventHandler(this.newMobToolStripMenuItem_Click);
            // 
            // loadAreaToolStripMenuItem
            // 
            this.loadAreaToolStripMenuItem.Name = "loadAreaToolStripMenuItem";
            this.loadAreaToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.loadAreaToolStripMenuItem.Text = "Load Zone...";
            this.loadAreaToolStripMenuItem.Click += new System.EventHandler(this.loadAreaToolStripMenuItem_Click);
            // 
            // loadLastZoneCtrlLToolStripMenuItem
            // 
            this.loadLastZoneCtrlLToolStripMenuItem.Name = "loadLastZoneCtrlLToolStripMenuItem";
            this.loadLastZoneCtrlLToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.loadLastZoneCtrlLToolStripMenuItem.Text = "Load Last Zone(s)...   (Ctrl+L)";
            this.loadLastZoneCtrlLToolStripMenuItem.Click += new System.EventHandler(this.loadLastZoneCtrlLToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(224, 6);
            // 
            // saveSelectedZoneToolStripMenuItem
            // 
            this.saveSelectedZoneToolStripMenuItem.Name = "saveSelectedZoneToolStripMenuItem";
            this.saveSelectedZoneToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.saveSelectedZoneToolStripMenuItem.Text = "Save Selected Zone   (Ctrl+S)";
            this.saveSelectedZoneToolStripMenuItem.Click += new System.EventHandler(this.saveSelectedZoneToolStripMenuItem_Click);
            // 
            // saveZoneAsToolStripMenuItem
            // 
            this.saveZoneAsToolStripMenuItem.Name = "saveZoneAsToolStripMenuItem";
            this.saveZoneAsToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.saveZoneAsToolStripMenuItem.Text = "Save Zone As...";
            this.saveZoneAsToolStripMenuItem.Click += new System.EventHandler(this.saveZoneAsToolStripMenuItem_Click);
            // 
            // saveAreaToolStripMenuItem
            // 
            this.saveAreaToolStripMenuItem.Name = "saveAreaToolStripMenuItem";
            this.saveAreaToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.saveAreaToolStripMenuItem.Text = "Save All                       (Ctrl+A)";
            this.saveAreaToolStripMenuItem.Click += new System.EventHandler(this.saveAreaToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(224, 6);
            // 
            // removeAreaToolStripMenuItem
            // 
            this.removeAreaToolStripMenuItem.Name = "removeAreaToolStripMenuItem";
            this.removeAreaToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.removeAreaToolStripMenuItem.Text = "Remove Selected Zone";
            this.removeAreaToolStripMenuItem.Click += new System.EventHandler(this.removeAreaToolStripMenuItem_Click);
            // 
            // removeAllAreasToolStripMenuItem
            // 
            this.removeAllAreasToolStripMenuItem.Name = "removeAllAreasToolStripMenuItem";
            this.removeAllAreasToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.removeAllAreasToolStripMenuItem.Text = "Remove All Zones";
            this.removeAllAreasToolStripMenuItem.Click += new System.EventHandler(this.removeAllAreasToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyRoomValuesToolStripMenuItem,
            this.pasteRoomValuesToolStripMenuItem,
            this.selectToolStripMenuItemSelect,
            this.deleteDelToolStripMenuItem,
            this.toolStripSeparator5,
            this.copyRoomValueswithOreToolStripMenuItem,
            this.toolStripSeparator6,
            this.renumberZoneToolStripMenuItem,
            this.globalRenameToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // copyRoomValuesToolStripMenuItem
            // 
            this.copyRoomValuesToolStripMenuItem.Name = "copyRoomValuesToolStripMenuItem";
            this.copyRoomValuesToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.copyRoomValuesToolStripMenuItem.Text = "Copy  (Ctrl+C)";
            this.copyRoomValuesToolStripMenuItem.Click += new System.EventHandler(this.copyRoomValuesToolStripMenuItem_Click);
            // 
            // pasteRoomValuesToolStripMenuItem
            // 
            this.pasteRoomValuesToolStripMenuItem.Name = "pasteRoomValuesToolStripMenuItem";
            this.pasteRoomValuesToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.pasteRoomValuesToolStripMenuItem.Text = "Paste  (Ctrl+V)";
            this.pasteRoomValuesToolStripMenuItem.Click += new System.EventHandler(this.pasteRoomValuesToolStripMenuItem_Click);
            // 
            // selectToolStripMenuItemSelect
            // 
            this.selectToolStripMenuItemSelect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.roomToolStripMenuItemSelectRoom,
            this.objToolStripMenuItemSelectObj,
            this.mobToolStripMenuItemSelectMob});
            this.selectToolStripMenuItemSelect.Name = "selectToolStripMenuItemSelect";
            this.selectToolStripMenuItemSelect.Size = new System.Drawing.Size(168, 22);
            this.selectToolStripMenuItemSelect.Text = "Select (Ctrl+F)";
            this.selectToolStripMenuItemSelect.Click += new System.EventHandler(this.selectToolStripMenuItemSelect_Click);
            // 
            // roomToolStripMenuItemSelectRoom
            // 
            this.roomToolStripMenuItemSelectRoom.Name = "roomToolStripMenuItemSelectRoom";
            this.roomToolStripMenuItemSelectRoom.Size = new System.Drawing.Size(106, 22);
            this.roomToolStripMenuItemSelectRoom.Text = "Room";
            this.roomToolStripMenuItemSelectRoom.Click += new System.EventHandler(this.roomToolStripMenuItemSelectRoom_Click);
            // 
            // objToolStripMenuItemSelectObj
            // 
            this.objToolStripMenuItemSelectObj.Name = "objToolStripMenuItemSelectObj";
            this.objToolStripMenuItemSelectObj.Size = new System.Drawing.Size(106, 22);
            this.objToolStripMenuItemSelectObj.Text = "Obj";
            this.objToolStripMenuItemSelectObj.Click += new System.EventHandler(this.objToolStripMenuItemSelectObj_Click);
            // 
            // mobToolStripMenuItemSelectMob
            // 
            this.mobToolStripMenuItemSelectMob.Name = "mobToolStripMenuItemSelectMob";
            this.mobToolStripMenuItemSelectMob.Size = new System.Drawing.Size(106, 22);
            this.mobToolStripMenuItemSelectMob.Text = "Mob";
            this.mobToolStripMenuItemSelectMob.Click += new System.EventHandler(this.mobToolStripMenuItemSelectMob_Click);
            // 
            // deleteDelToolStripMenuItem
            // 
            this.deleteDelToolStripMenuItem.Name = "deleteDelToolStripMenuItem";
            this.deleteDelToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.deleteDelToolStripMenuItem.Text = "Delete";
            this.deleteDelToolStripMenuItem.Click += new System.EventHandler(this.deleteDelToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(165, 6);
            // 
            // copyRoomValueswithOreToolStripMenuItem
            // 
            this.copyRoomValueswithOreToolStripMenuItem.Name = "copyRoomValueswithOreToolStripMenuItem";
            this.copyRoomValueswithOreToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.copyRoomValueswithOreToolStripMenuItem.Text = "Copy Room Ore";
            this.copyRoomValueswithOreToolStripMenuItem.Click += new System.EventHandler(this.copyRoomValueswithOreToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(165, 6);
            // 
            // renumberZoneToolStripMenuItem
            // 
            this.renumberZoneToolStripMenuItem.Name = "renumberZoneToolStripMenuItem";
            this.renumberZoneToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.renumberZoneToolStripMenuItem.Text = "Renumber Zone...";
            this.renumberZoneToolStripMenuItem.Click += new System.EventHandler(this.renumberZoneToolStripMenuItem_Click);
            // 
            // globalRenameToolStripMenuItem
            // 
            this.globalRenameToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.roomsToolStripMenuItem});
            this.globalRenameToolStripMenuItem.Name = "globalRenameToolStripMenuItem";
            this.globalRenameToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.globalRenameToolStripMenuItem.Text = "Rename";
            // 
            // roomsToolStripMenuItem
            // 
            this.roomsToolStripMenuItem.Name = "roomsToolStripMenuItem";
            this.roomsToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.roomsToolStripMenuItem.Text = "Rooms";
            this.roomsToolStripMenuItem.Click += new System.EventHandler(this.roomsToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.checkUpdatesToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.optionsToolStripMenuItem.Text = "Options...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // checkUpdatesToolStripMenuItem
            // 
            this.checkUpdatesToolStripMenuItem.Name = "checkUpdatesToolStripMenuItem";
            this.checkUpdatesToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.checkUpdatesToolStripMenuItem.Text = "Check Updates";
            this.checkUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkUpdatesToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.objectsPanelToolStripMenuItem,
            this.mobsPanelToolStripMenuItem,
            this.toolStripSeparator3,
            this.colorRoomsBySectorToolStripMenuItem,
            this.highlightsToolStripMenuItem,
            this.unfinishedRoomDescsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // objectsPanelToolStripMenuItem
            // 
            this.objectsPanelToolStripMenuItem.Name = "objectsPanelToolStripMenuItem";
            this.objectsPanelToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.objectsPanelToolStripMenuItem.Text = "Objects Pane";
            this.objectsPanelToolStripMenuItem.Click += new System.EventHandler(this.objectsPanelToolStripMenuItem_Click);
            // 
            // mobsPanelToolStripMenuItem
            // 
            this.mobsPanelToolStripMenuItem.Name = "mobsPanelToolStripMenuItem";
            this.mobsPanelToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.mobsPanelToolStripMenuItem.Text = "Mobs Pane";
            this.mobsPanelToolStripMenuItem.Click += new System.EventHandler(this.mobsPanelToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(196, 6);
            // 
            // colorRoomsBySectorToolStripMenuItem
            // 
            this.colorRoomsBySectorToolStripMenuItem.CheckOnClick = true;
            this.colorRoomsBySectorToolStripMenuItem.Name = "colorRoomsBySectorToolStripMenuItem";
            this.colorRoomsBySectorToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.colorRoomsBySectorToolStripMenuItem.Text = "Color Rooms by Sector";
            this.colorRoomsBySectorToolStripMenuItem.Click += new System.EventHandler(this.colorRoomsBySectorToolStripMenuItem_Click);
            // 
            // highlightsToolStripMenuItem
            // 
            this.highlightsToolStripMenuItem.Name = "highlightsToolStripMenuItem";
            this.highlightsToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.highlightsToolStripMenuItem.Text = "Clear Highlighting";
            this.highlightsToolStripMenuItem.Click += new System.EventHandler(this.highlightsToolStripMenuItem_Click);
            // 
            // unfinishedRoomDescsToolStripMenuItem
            // 
            this.unfinishedRoomDescsToolStripMenuItem.CheckOnClick = true;
            this.unfinishedRoomDescsToolStripMenuItem.Name = "unfinishedRoomDescsToolStripMenuItem";
            this.unfinishedRoomDescsToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.unfinishedRoomDescsToolStripMenuItem.Text = "Unfinished Room Descs";
            this.unfinishedRoomDescsToolStripMenuItem.Click += new System.EventHandler(this.unfinishedRoomDescsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hotkeysToolStripMenuItem,
            this.viewChangelogToolStripMenuItem,
            this.toolStripSeparator4,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // hotkeysToolStripMenuItem
            // 
            this.hotkeysToolStripMenuItem.Name = "hotkeysToolStripMenuItem";
            this.hotkeysToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.hotkeysToolStripMenuItem.Text = "Controls and Hotkeys...";
            this.hotkeysToolStripMenuItem.Click += new System.EventHandler(this.hotkeysToolStripMenuItem_Click);
            // 
            // viewChangelogToolStripMenuItem
            // 
            this.viewChangelogToolStripMenuItem.Name = "viewChangelogToolStripMenuItem";
            this.viewChangelogToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.viewChangelogToolStripMenuItem.Text = "View Changelog...";
            this.viewChangelogToolStripMenuItem.Click += new System.EventHandler(this.viewChangelogToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(194, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.statusStrip.AutoSize = false;
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip.Location = new System.Drawing.Point(762, 24);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(249, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // textBoxZoneName
            // 
            this.textBoxZoneName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxZoneName.Location = new System.Drawing.Point(762, 70);
            this.textBoxZoneName.Name = "textBoxZoneName";
            this.textBoxZoneName.Size = new System.Drawing.Size(246, 20);
            this.textBoxZoneName.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(762, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Zone Name:";
            // 
            // buttonFormatDesc
            // 
            this.buttonFormatDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonFormatDesc.Location = new System.Drawing.Point(12, 460);
            this.buttonFormatDesc.Margin = new System.Windows.Forms.Padding(0);
            this.buttonFormatDesc.Name = "buttonFormatDesc";
            this.buttonFormatDesc.Size = new System.Drawing.Size(28, 23);
            this.buttonFormatDesc.TabIndex = 26;
            this.buttonFormatDesc.Text = "/fi";
            this.buttonFormatDesc.UseVisualStyleBackColor = true;
            this.buttonFormatDesc.Click += new System.EventHandler(this.buttonFormatDesc_Click);
            // 
            // buttonClearDesc
            // 
            this.buttonClearDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonClearDesc.Location = new System.Drawing.Point(40, 460);
            this.buttonClearDesc.Margin = new System.Windows.Forms.Padding(0);
            this.buttonClearDesc.Name = "buttonClearDesc";
            this.buttonClearDesc.Size = new System.Drawing.Size(28, 23);
            this.buttonClearDesc.TabIndex = 27;
            this.buttonClearDesc.Text = "/c";
            this.buttonClearDesc.UseVisualStyleBackColor = true;
            this.buttonClearDesc.Click += new System.EventHandler(this.buttonClearDesc_Click);
            // 
            // buttonAbortDesc
            // 
            this.buttonAbortDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAbortDesc.Location = new System.Drawing.Point(68, 460);
            this.buttonAbortDesc.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAbortDesc.Name = "buttonAbortDesc";
            this.buttonAbortDesc.Size = new System.Drawing.Size(28, 23);
            this.buttonAbortDesc.TabIndex = 28;
            this.buttonAbortDesc.Text = "/a";
            this.buttonAbortDesc.UseVisualStyleBackColor = true;
            this.buttonAbortDesc.Click += new System.EventHandler(this.buttonAbortDesc_Click);
            // 
            // buttonSaveDesc
            // 
            this.buttonSaveDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSaveDesc.Location = new System.Drawing.Point(96, 460);
            this.buttonSaveDesc.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSaveDesc.Name = "buttonSaveDesc";
            this.buttonSaveDesc.Size = new System.Drawing.Size(28, 23);
            this.buttonSaveDesc.TabIndex = 29;
            this.buttonSaveDesc.Text = "/s";
            this.buttonSaveDesc.UseVisualStyleBackColor = true;
            this.buttonSaveDesc.Click += new System.EventHandler(this.buttonSaveDesc_Click);
            // 
            // buttonColorStartDesc
            // 
            this.buttonColorStartDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonColorStartDesc.Location = new System.Drawing.Point(124, 460);
            this.buttonColorStartDesc.Margin = new System.Windows.Forms.Padding(0);
            this.buttonColorStartDesc.Name = "buttonColorStartDesc";
            this.buttonColorStartDesc.Size = new System.Drawing.Size(29, 23);
            this.buttonColorStartDesc.TabIndex = 30;
            this.buttonColorStartDesc.Text = "/cr";
            this.buttonColorStartDesc.UseVisualStyleBackColor = true;
            this.buttonColorStartDesc.Click += new System.EventHandler(this.buttonColorStartDesc_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Controls.Add(this.tabPageAll);
            this.tabControlMain.Controls.Add(this.tabPageRooms);
            this.tabControlMain.Controls.Add(this.tabPageMobs);
            this.tabControlMain.Controls.Add(this.tabPageObjs);
            this.tabControlMain.Controls.Add(this.tabPageShops);
            this.tabControlMain.Controls.Add(this.tabPageRecipes);
            this.tabControlMain.Controls.Add(this.tabPageInvas);
            this.tabControlMain.Controls.Add(this.tabPageTrigs);
            this.tabControlMain.Controls.Add(this.tabPageResets);
            this.tabControlMain.Location = new System.Drawing.Point(762, 121);
            this.tabControlMain.Multiline = true;
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(258, 557);
            this.tabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControlMain.TabIndex = 31;
            // 
            // tabPageAll
            // 
            this.tabPageAll.Controls.Add(this.customRichTextBox1);
            this.tabPageAll.Controls.Add(this.treeViewAll);
            this.tabPageAll.Location = new System.Drawing.Point(4, 40);
            this.tabPageAll.Name = "tabPageAll";
            this.tabPageAll.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAll.Size = new System.Drawing.Size(250, 513);
            this.tabPageAll.TabIndex = 0;
            this.tabPageAll.Text = "All";
            this.tabPageAll.UseVisualStyleBackColor = true;
            // 
            // customRichTextBox1
            // 
            this.customRichTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customRichTextBox1.BackColor = System.Drawing.Color.Black;
            this.customRichTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customRichTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customRichTextBox1.ForeColor = System.Drawing.Color.LightGray;
            this.customRichTextBox1.Location = new System.Drawing.Point(-98, 328);
            this.customRichTextBox1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.customRichTextBox1.Name = "customRichTextBox1";
            this.customRichTextBox1.Size = new System.Drawing.Size(85, 189);
            this.customRichTextBox1.TabIndex = 9;
            this.customRichTextBox1.Text = "";
            this.customRichTextBox1.WordWrap = false;
            // 
            // treeViewAll
            // 
            this.treeViewAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewAll.BackColor = System.Drawing.SystemColors.WindowText;
            this.treeViewAll.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.treeViewAll.ForeColor = System.Drawing.SystemColors.Window;
            this.treeViewAll.Location = new System.Drawing.Point(6, 6);
            this.treeViewAll.Name = "treeViewAll";
            this.treeViewAll.Size = new System.Drawing.Size(236, 501);
            this.treeViewAll.TabIndex = 1;
            this.treeViewAll.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView_DrawNode);
            this.treeViewAll.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelectAll);
            this.treeViewAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // tabPageRooms
            // 
            this.tabPageRooms.Controls.Add(this.customTreeViewRooms);
            this.tabPageRooms.Location = new System.Drawing.Point(4, 40);
            this.tabPageRooms.Name = "tabPageRooms";
            this.tabPageRooms.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRooms.Size = new System.Drawing.Size(250, 513);
            this.tabPageRooms.TabIndex = 1;
            this.tabPageRooms.Text = "Rooms";
            this.tabPageRooms.UseVisualStyleBackColor = true;
            // 
            // customTreeViewRooms
            // 
            this.customTreeViewRooms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customTreeViewRooms.BackColor = System.Drawing.SystemColors.WindowText;
            this.customTreeViewRooms.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.customTreeViewRooms.ForeColor = System.Drawing.SystemColors.Window;
            this.customTreeViewRooms.Location = new System.Drawing.Point(6, 6);
            this.customTreeViewRooms.Name = "customTreeViewRooms";
            this.customTreeViewRooms.Size = new System.Drawing.Size(236, 525);
            this.customTreeViewRooms.TabIndex = 0;
            this.customTreeViewRooms.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView_DrawNode);
            this.customTreeViewRooms.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelectRooms);
            this.customTreeViewRooms.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // tabPageMobs
            // 
            this.tabPageMobs.Controls.Add(this.customTreeViewMobs);
            this.tabPageMobs.Location = new System.Drawing.Point(4, 40);
            this.tabPageMobs.Name = "tabPageMobs";
            this.tabPageMobs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMobs.Size = new System.Drawing.Size(250, 513);
            this.tabPageMobs.TabIndex = 2;
            this.tabPageMobs.Text = "Mobs";
            this.tabPageMobs.UseVisualStyleBackColor = true;
            // 
            // customTreeViewMobs
            // 
            this.customTreeViewMobs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customTreeViewMobs.BackColor = System.Drawing.SystemColors.WindowText;
            this.customTreeViewMobs.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.customTreeViewMobs.ForeColor = System.Drawing.SystemColors.Window;
            this.customTreeViewMobs.Location = new System.Drawing.Point(6, 6);
            this.customTreeViewMobs.Name = "customTreeViewMobs";
            this.customTreeViewMobs.Size = new System.Drawing.Size(236, 525);
            this.customTreeViewMobs.TabIndex = 0;
            this.customTreeViewMobs.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView_DrawNode);
            this.customTreeViewMobs.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelectMobs);
            this.customTreeViewMobs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // tabPageObjs
            // 
            this.tabPageObjs.Controls.Add(this.customTreeViewObjs);
            this.tabPageObjs.Location = new System.Drawing.Point(4, 40);
            this.tabPageObjs.Name = "tabPageObjs";
            this.tabPageObjs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageObjs.Size = new System.Drawing.Size(250, 513);
            this.tabPageObjs.TabIndex = 3;
            this.tabPageObjs.Text = "Objs";
            this.tabPageObjs.UseVisualStyleBackColor = true;
            // 
            // customTreeViewObjs
            // 
            this.customTreeViewObjs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customTreeViewObjs.BackColor = System.Drawing.SystemColors.WindowText;
            this.customTreeViewObjs.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.customTreeViewObjs.ForeColor = System.Drawing.SystemColors.Window;
            this.customTreeViewObjs.Location = new System.Drawing.Point(6, 6);
            this.customTreeViewObjs.Name = "customTreeViewObjs";
            this.customTreeViewObjs.Size = new System.Drawing.Size(236, 525);
            this.customTreeViewObjs.TabIndex = 0;
            this.customTreeViewObjs.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView_DrawNode);
            this.customTreeViewObjs.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelectObjs);
            this.customTreeViewObjs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // tabPageShops
            // 
            this.tabPageShops.Location = new System.Drawing.Point(4, 40);
            this.tabPageShops.Name = "tabPageShops";
            this.tabPageShops.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageShops.Size = new System.Drawing.Size(250, 513);
            this.tabPageShops.TabIndex = 4;
            this.tabPageShops.Text = "Shops";
            this.tabPageShops.UseVisualStyleBackColor = true;
            // 
            // tabPageRecipes
            // 
            this.tabPageRecipes.Location = new System.Drawing.Point(4, 40);
            this.tabPageRecipes.Name = "tabPageRecipes";
            this.tabPageRecipes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRecipes.Size = new System.Drawing.Size(250, 513);
            this.tabPageRecipes.TabIndex = 5;
            this.tabPageRecipes.Text = "Recipes";
            this.tabPageRecipes.UseVisualStyleBackColor = true;
            // 
            // tabPageInvas
            // 
            this.tabPageInvas.Location = new System.Drawing.Point(4, 40);
            this.tabPageInvas.Name = "tabPageInvas";
            this.tabPageInvas.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInvas.Size = new System.Drawing.Size(250, 513);
            this.tabPageInvas.TabIndex = 6;
            this.tabPageInvas.Text = "Invas";
            this.tabPageInvas.UseVisualStyleBackColor = true;
            // 
            // tabPageTrigs
            // 
            this.tabPageTrigs.Location = new System.Drawing.Point(4, 40);
            this.tabPageTrigs.Name = "tabPageTrigs";
            this.tabPageTrigs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTrigs.Size = new System.Drawing.Size(250, 513);
            this.tabPageTrigs.TabIndex = 7;
            this.tabPageTrigs.Text = "Trigs";
            this.tabPageTrigs.UseVisualStyleBackColor = true;
            // 
            // tabPageResets
            // 
            this.tabPageResets.Location = new System.Drawing.Point(4, 40);
            this.tabPageResets.Name = "tabPageResets";
            this.tabPageResets.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageResets.Size = new System.Drawing.Size(250, 513);
            this.tabPageResets.TabIndex = 8;
            this.tabPageResets.Text = "Resets";
            this.tabPageResets.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.createToolStripMenuItem,
            this.editsToolStripMenuItem,
            this.loadAdjacentZoneToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(118, 136);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flyUpToolStripMenuItem,
            this.flyDownToolStripMenuItem,
            this.fallToToolStripMenuItem,
            this.mineToolStripMenuItem});
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.addToolStripMenuItem.Text = "Set";
            // 
            // flyUpToolStripMenuItem
            // 
            this.flyUpToolStripMenuItem.Name = "flyUpToolStripMenuItem";
            this.flyUpToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.flyUpToolStripMenuItem.Text = "Fly Up";
            this.flyUpToolStripMenuItem.Click += new System.EventHandler(this.flyUpToolStripMenuItem_Click);
            // 
            // flyDownToolStripMenuItem
            // 
            this.flyDownToolStripMenuItem.Name = "flyDownToolStripMenuItem";
            this.flyDownToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.flyDownToolStripMenuItem.Text = "Fly Down";
            this.flyDownToolStripMenuItem.Click += new System.EventHandler(this.flyDownToolStripMenuItem_Click);
            // 
            // fallToToolStripMenuItem
            // 
            this.fallToToolStripMenuItem.Name = "fallToToolStripMenuItem";
            this.fallToToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.fallToToolStripMenuItem.Text = "Fall To";
            this.fallToToolStripMenuItem.Click += new System.EventHandler(this.fallToToolStripMenuItem_Click);
            // 
            // mineToolStripMenuItem
            // 
            this.mineToolStripMenuItem.Name = "mineToolStripMenuItem";
            this.mineToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.mineToolStripMenuItem.Text = "Mine";
            this.mineToolStripMenuItem.Click += new System.EventHandler(this.mineToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeFlyUpToolStripMenuItem1,
            this.removeFlyDownToolStripMenuItem1,
            this.removeFallToToolStripMenuItem1,
            this.removeMineToolStripMenuItem1});
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            // 
            // removeFlyUpToolStripMenuItem1
            // 
            this.removeFlyUpToolStripMenuItem1.Name = "removeFlyUpToolStripMenuItem1";
            this.removeFlyUpToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.removeFlyUpToolStripMenuItem1.Text = "Fly Up";
            this.removeFlyUpToolStripMenuItem1.Click += new System.EventHandler(this.removeFlyUpToolStripMenuItem1_Click);
            // 
            // removeFlyDownToolStripMenuItem1
            // 
            this.removeFlyDownToolStripMenuItem1.Name = "removeFlyDownToolStripMenuItem1";
            this.removeFlyDownToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.removeFlyDownToolStripMenuItem1.Text = "Fly Down";
            this.removeFlyDownToolStripMenuItem1.Click += new System.EventHandler(this.removeFlyDownToolStripMenuItem1_Click);
            // 
            // removeFallToToolStripMenuItem1
            // 
            this.removeFallToToolStripMenuItem1.Name = "removeFallToToolStripMenuItem1";
            this.removeFallToToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.removeFallToToolStripMenuItem1.Text = "Fall To";
            this.removeFallToToolStripMenuItem1.Click += new System.EventHandler(this.removeFallToToolStripMenuItem1_Click);
            // 
            // removeMineToolStripMenuItem1
            // 
            this.removeMineToolStripMenuItem1.Name = "removeMineToolStripMenuItem1";
            this.removeMineToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.removeMineToolStripMenuItem1.Text = "Mine";
            this.removeMineToolStripMenuItem1.Click += new System.EventHandler(this.removeMineToolStripMenuItem1_Click);
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createRoomToolStripMenuItem,
            this.createExitToolStripMenuItem});
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.createToolStripMenuItem.Text = "Create";
            // 
            // createRoomToolStripMenuItem
            // 
            this.createRoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createRoomUpToolStripMenuItem1,
            this.createRoomDownToolStripMenuItem1});
            this.createRoomToolStripMenuItem.Name = "createRoomToolStripMenuItem";
            this.createRoomToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.createRoomToolStripMenuItem.Text = "Room";
            // 
            // createRoomUpToolStripMenuItem1
            // 
            this.createRoomUpToolStripMenuItem1.Name = "createRoomUpToolStripMenuItem1";
            this.createRoomUpToolStripMenuItem1.Size = new System.Drawing.Size(105, 22);
            this.createRoomUpToolStripMenuItem1.Text = "Up";
            this.createRoomUpToolStripMenuItem1.Click += new System.EventHandler(this.createRoomUpToolStripMenuItem1_Click);
            // 
            // createRoomDownToolStripMenuItem1
            // 
            this.createRoomDownToolStripMenuItem1.Name = "createRoomDownToolStripMenuItem1";
            this.createRoomDownToolStripMenuItem1.Size = new System.Drawing.Size(105, 22);
            this.createRoomDownToolStripMenuItem1.Text = "Down";
            this.createRoomDownToolStripMenuItem1.Click += new System.EventHandler(this.createRoomDownToolStripMenuItem1_Click);
            // 
            // createExitToolStripMenuItem
            // 
            this.createExitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createExitNorthToolStripMenuItem,
            this.createExitSouthToolStripMenuItem,
            this.createExitEastToolStripMenuItem,
            this.createExitWestToolStripMenuItem,
            this.createExitUpToolStripMenuItem,
            this.createExitDownToolStripMenuItem});
            this.createExitToolStripMenuItem.Name = "createExitToolStripMenuItem";
            this.createExitToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.createExitToolStripMenuItem.Text = "Exit";
            // 
            // createExitNorthToolStripMenuItem
            // 
            this.createExitNorthToolStripMenuItem.Name = "createExitNorthToolStripMenuItem";
            this.createExitNorthToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.createExitNorthToolStripMenuItem.Text = "North";
            this.createExitNorthToolStripMenuItem.Click += new System.EventHandler(this.createExitNorthToolStripMenuItem_Click);
            // 
            // createExitSouthToolStripMenuItem
            // 
            this.createExitSouthToolStripMenuItem.Name = "createExitSouthToolStripMenuItem";
            this.createExitSouthToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.createExitSouthToolStripMenuItem.Text = "South";
            this.createExitSouthToolStripMenuItem.Click += new System.EventHandler(this.createExitSouthToolStripMenuItem_Click);
            // 
            // createExitEastToolStripMenuItem
            // 
            this.createExitEastToolStripMenuItem.Name = "createExitEastToolStripMenuItem";
            this.createExitEastToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.createExitEastToolStripMenuItem.Text = "East";
            this.createExitEastToolStripMenuItem.Click += new System.EventHandler(this.createExitEastToolStripMenuItem_Click);
            // 
            // createExitWestToolStripMenuItem
            // 
            this.createExitWestToolStripMenuItem.Name = "createExitWestToolStripMenuItem";
            this.createExitWestToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.createExitWestToolStripMenuItem.Text = "West";
            this.createExitWestToolStripMenuItem.Click += new System.EventHandler(this.createExitWestToolStripMenuItem_Click);
            // 
            // createExitUpToolStripMenuItem
            // 
            this.createExitUpToolStripMenuItem.Name = "createExitUpToolStripMenuItem";
            this.createExitUpToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.createExitUpToolStripMenuItem.Text = "Up";
            this.createExitUpToolStripMenuItem.Click += new System.EventHandler(this.createExitUpToolStripMenuItem_Click);
            // 
            // createExitDownToolStripMenuItem
            // 
            this.createExitDownToolStripMenuItem.Name = "createExitDownToolStripMenuItem";
            this.createExitDownToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.createExitDownToolStripMenuItem.Text = "Down";
            this.createExitDownToolStripMenuItem.Click += new System.EventHandler(this.createExitDownToolStripMenuItem_Click);
            // 
            // editsToolStripMenuItem
            // 
            this.editsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editExitToolStripMenuItem});
            this.editsToolStripMenuItem.Name = "editsToolStripMenuItem";
            this.editsToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.editsToolStripMenuItem.Text = "Edit";
            // 
            // editExitToolStripMenuItem
            // 
            this.editExitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editNorthExitToolStripMenuItem,
            this.editSouthExitToolStripMenuItem,
            this.editEastExitToolStripMenuItem,
            this.editWestExitToolStripMenuItem,
            this.editUpExitToolStripMenuItem,
            this.editDownExitToolStripMenuItem});
            this.editExitToolStripMenuItem.Name = "editExitToolStripMenuItem";
            this.editExitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.editExitToolStripMenuItem.Text = "Exit";
            // 
            // editNorthExitToolStripMenuItem
            // 
            this.editNorthExitToolStripMenuItem.Name = "editNorthExitToolStripMenuItem";
            this.editNorthExitToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.editNorthExitToolStripMenuItem.Text = "North";
            this.editNorthExitToolStripMenuItem.Click += new System.EventHandler(this.editNorthExitToolStripMenuItem_Click);
            // 
            // editSouthExitToolStripMenuItem
            // 
            this.editSouthExitToolStripMenuItem.Name = "editSouthExitToolStripMenuItem";
            this.editSouthExitToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.editSouthExitToolStripMenuItem.Text = "South";
            this.editSouthExitToolStripMenuItem.Click += new System.EventHandler(this.editSouthExitToolStripMenuItem_Click);
            // 
            // editEastExitToolStripMenuItem
            // 
            this.editEastExitToolStripMenuItem.Name = "editEastExitToolStripMenuItem";
            this.editEastExitToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.editEastExitToolStripMenuItem.Text = "East";
            this.editEastExitToolStripMenuItem.Click += new System.EventHandler(this.editEastExitToolStripMenuItem_Click);
            // 
            // editWestExitToolStripMenuItem
            // 
            this.editWestExitToolStripMenuItem.Name = "editWestExitToolStripMenuItem";
            this.editWestExitToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.editWestExitToolStripMenuItem.Text = "West";
            this.editWestExitToolStripMenuItem.Click += new System.EventHandler(this.editWestExitToolStripMenuItem_Click);
            // 
            // editUpExitToolStripMenuItem
            // 
            this.editUpExitToolStripMenuItem.Name = "editUpExitToolStripMenuItem";
            this.editUpExitToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.editUpExitToolStripMenuItem.Text = "Up";
            this.editUpExitToolStripMenuItem.Click += new System.EventHandler(this.editUpExitToolStripMenuItem_Click);
            // 
            // editDownExitToolStripMenuItem
            // 
            this.editDownExitToolStripMenuItem.Name = "editDownExitToolStripMenuItem";
            this.editDownExitToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.editDownExitToolStripMenuItem.Text = "Down";
            this.editDownExitToolStripMenuItem.Click += new System.EventHandler(this.editDownExitToolStripMenuItem_Click);
            // 
            // loadAdjacentZoneToolStripMenuItem
            // 
            this.loadAdjacentZoneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adjacentZonesToolStripMenuItem});
            this.loadAdjacentZoneToolStripMenuItem.Name = "loadAdjacentZoneToolStripMenuItem";
            this.loadAdjacentZoneToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.loadAdjacentZoneToolStripMenuItem.Text = "Load";
            // 
            // adjacentZonesToolStripMenuItem
            // 
            this.adjacentZonesToolStripMenuItem.Name = "adjacentZonesToolStripMenuItem";
            this.adjacentZonesToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.adjacentZonesToolStripMenuItem.Text = "Adjacent Zone(s)";
            this.adjacentZonesToolStripMenuItem.Click += new System.EventHandler(this.adjacentZonesToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteExitToolStripMenuItem,
            this.deleteRoomToolStripMenuItem});
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            // 
            // deleteExitToolStripMenuItem
            // 
            this.deleteExitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteExitNorthToolStripMenuItem,
            this.deleteExitSouthToolStripMenuItem,
            this.deleteExitEastToolStripMenuItem,
            this.deleteExitWestToolStripMenuItem,
            this.deleteExitUpToolStripMenuItem,
            this.deleteExitDownToolStripMenuItem});
            this.deleteExitToolStripMenuItem.Name = "deleteExitToolStripMenuItem";
            this.deleteExitToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.deleteExitToolStripMenuItem.Text = "Exit";
            // 
            // deleteExitNorthToolStripMenuItem
            // 
            this.deleteExitNorthToolStripMenuItem.Name = "deleteExitNorthToolStripMenuItem";
            this.deleteExitNorthToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.deleteExitNorthToolStripMenuItem.Text = "North";
            this.deleteExitNorthToolStripMenuItem.ToolTipText = "Creates new two-way exit (deletes old exit if exists)";
            this.deleteExitNorthToolStripMenuItem.Click += new System.EventHandler(this.deleteExitNorthToolStripMenuItem_Click);
            // 
            // deleteExitSouthToolStripMenuItem
            // 
            this.deleteExitSouthToolStripMenuItem.Name = "deleteExitSouthToolStripMenuItem";
            this.deleteExitSouthToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.deleteExitSouthToolStripMenuItem.Text = "South";
            this.deleteExitSouthToolStripMenuItem.ToolTipText = "Creates new two-way exit (deletes old exit if exists)";
            this.deleteExitSouthToolStripMenuItem.Click += new System.EventHandler(this.deleteExitSouthToolStripMenuItem_Click);
            // 
            // deleteExitEastToolStripMenuItem
            // 
            this.deleteExitEastToolStripMenuItem.Name = "deleteExitEastToolStripMenuItem";
            this.deleteExitEastToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.deleteExitEastToolStripMenuItem.Text = "East";
            this.deleteExitEastToolStripMenuItem.ToolTipText = "Creates new two-way exit (deletes old exit if exists)";
            this.deleteExitEastToolStripMenuItem.Click += new System.EventHandler(this.deleteExitEastToolStripMenuItem_Click);
            // 
            // deleteExitWestToolStripMenuItem
            // 
            this.deleteExitWestToolStripMenuItem.Name = "deleteExitWestToolStripMenuItem";
            this.deleteExitWestToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.deleteExitWestToolStripMenuItem.Text = "West";
            this.deleteExitWestToolStripMenuItem.ToolTipText = "Creates new two-way exit (deletes old exit if exists)";
            this.deleteExitWestToolStripMenuItem.Click += new System.EventHandler(this.deleteExitWestToolStripMenuItem_Click);
            // 
            // deleteExitUpToolStripMenuItem
            // 
            this.deleteExitUpToolStripMenuItem.Name = "deleteExitUpToolStripMenuItem";
            this.deleteExitUpToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.deleteExitUpToolStripMenuItem.Text = "Up";
            this.deleteExitUpToolStripMenuItem.ToolTipText = "Creates new two-way exit (deletes old exit if exists)";
            this.deleteExitUpToolStripMenuItem.Click += new System.EventHandler(this.deleteExitUpToolStripMenuItem_Click);
            // 
            // deleteExitDownToolStripMenuItem
            // 
            this.deleteExitDownToolStripMenuItem.Name = "deleteExitDownToolStripMenuItem";
            this.deleteExitDownToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.deleteExitDownToolStripMenuItem.Text = "Down";
            this.deleteExitDownToolStripMenuItem.ToolTipText = "Creates new two-way exit (deletes old exit if exists)";
            this.deleteExitDownToolStripMenuItem.Click += new System.EventHandler(this.deleteExitDownToolStripMenuItem_Click);
            // 
            // deleteRoomToolStripMenuItem
            // 
            this.deleteRoomToolStripMenuItem.Name = "deleteRoomToolStripMenuItem";
            this.deleteRoomToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.deleteRoomToolStripMenuItem.Text = "Room";
            this.deleteRoomToolStripMenuItem.Click += new System.EventHandler(this.deleteRoomToolStripMenuItem_Click);
            // 
            // labelVnum
            // 
            this.labelVnum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelVnum.AutoSize = true;
            this.labelVnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVnum.Location = new System.Drawing.Point(12, 436);
            this.labelVnum.Name = "labelVnum";
            this.labelVnum.Size = new System.Drawing.Size(48, 17);
            this.labelVnum.TabIndex = 32;
            this.labelVnum.Text = "29000";
            // 
            // comboBoxSectorType
            // 
            this.comboBoxSectorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSectorType.FormattingEnabled = true;
            this.comboBoxSectorType.Location = new System.Drawing.Point(1, 1);
            this.comboBoxSectorType.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxSectorType.Name = "comboBoxSectorType";
            this.comboBoxSectorType.Size = new System.Drawing.Size(94, 21);
            this.comboBoxSectorType.TabIndex = 33;
            this.comboBoxSectorType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSectorType_SelectedIndexChanged);
            this.comboBoxSectorType.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboBoxSectorType_MouseDown);
            // 
            // comboBoxClimate
            // 
            this.comboBoxClimate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxClimate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClimate.FormattingEnabled = true;
            this.comboBoxClimate.Location = new System.Drawing.Point(1, 1);
            this.comboBoxClimate.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxClimate.Name = "comboBoxClimate";
            this.comboBoxClimate.Size = new System.Drawing.Size(94, 21);
            this.comboBoxClimate.TabIndex = 34;
            this.comboBoxClimate.SelectedIndexChanged += new System.EventHandler(this.comboBoxClimate_SelectedIndexChanged);
            this.comboBoxClimate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboBoxClimate_MouseDown);
            // 
            // comboBoxNation
            // 
            this.comboBoxNation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxNation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNation.FormattingEnabled = true;
            this.comboBoxNation.Location = new System.Drawing.Point(1, 1);
            this.comboBoxNation.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxNation.Name = "comboBoxNation";
            this.comboBoxNation.Size = new System.Drawing.Size(94, 21);
            this.comboBoxNation.TabIndex = 35;
            this.comboBoxNation.SelectedIndexChanged += new System.EventHandler(this.comboBoxNation_SelectedIndexChanged);
            this.comboBoxNation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboBoxNation_MouseDown);
            // 
            // comboBoxSize
            // 
            this.comboBoxSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSize.FormattingEnabled = true;
            this.comboBoxSize.Location = new System.Drawing.Point(1, 1);
            this.comboBoxSize.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxSize.Name = "comboBoxSize";
            this.comboBoxSize.Size = new System.Drawing.Size(94, 21);
            this.comboBoxSize.TabIndex = 36;
            this.comboBoxSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxSize_SelectedIndexChanged);
            this.comboBoxSize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboBoxSize_MouseDown);
            // 
            // buttonFlags
            // 
            this.buttonFlags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonFlags.Location = new System.Drawing.Point(59, 433);
            this.buttonFlags.Name = "buttonFlags";
            this.buttonFlags.Size = new System.Drawing.Size(40, 24);
            this.buttonFlags.TabIndex = 37;
            this.buttonFlags.Text = "Flags";
            this.buttonFlags.UseVisualStyleBackColor = true;
            this.buttonFlags.Click += new System.EventHandler(this.buttonFlags_Click);
            this.buttonFlags.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFlags_MouseDown);
            // 
            // richTextBoxFlags
            // 
            this.richTextBoxFlags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.richTextBoxFlags.Location = new System.Drawing.Point(1, 1);
            this.richTextBoxFlags.Margin = new System.Windows.Forms.Padding(1);
            this.richTextBoxFlags.Name = "richTextBoxFlags";
            this.richTextBoxFlags.ReadOnly = true;
            this.richTextBoxFlags.Size = new System.Drawing.Size(207, 23);
            this.richTextBoxFlags.TabIndex = 38;
            this.richTextBoxFlags.Text = "";
            this.richTextBoxFlags.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBoxFlags_MouseDown);
            // 
            // panelSectorType
            // 
            this.panelSectorType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelSectorType.Controls.Add(this.comboBoxSectorType);
            this.panelSectorType.Location = new System.Drawing.Point(315, 434);
            this.panelSectorType.Name = "panelSectorType";
            this.panelSectorType.Size = new System.Drawing.Size(96, 23);
            this.panelSectorType.TabIndex = 39;
            // 
            // panelClimate
            // 
            this.panelClimate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelClimate.Controls.Add(this.comboBoxClimate);
            this.panelClimate.Location = new System.Drawing.Point(414, 434);
            this.panelClimate.Name = "panelClimate";
            this.panelClimate.Size = new System.Drawing.Size(96, 23);
            this.panelClimate.TabIndex = 40;
            // 
            // panelNation
            // 
            this.panelNation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelNation.Controls.Add(this.comboBoxNation);
            this.panelNation.Location = new System.Drawing.Point(513, 434);
            this.panelNation.Name = "panelNation";
            this.panelNation.Size = new System.Drawing.Size(96, 23);
            this.panelNation.TabIndex = 41;
            // 
            // panelSize
            // 
            this.panelSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelSize.Controls.Add(this.comboBoxSize);
            this.panelSize.Location = new System.Drawing.Point(612, 434);
            this.panelSize.Name = "panelSize";
            this.panelSize.Size = new System.Drawing.Size(96, 23);
            this.panelSize.TabIndex = 42;
            // 
            // panelFlags
            // 
            this.panelFlags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelFlags.Controls.Add(this.richTextBoxFlags);
            this.panelFlags.Location = new System.Drawing.Point(103, 433);
            this.panelFlags.Name = "panelFlags";
            this.panelFlags.Size = new System.Drawing.Size(209, 25);
            this.panelFlags.TabIndex = 41;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(12, 486);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.richTextBoxTitle);
            this.splitContainer1.Panel1.Controls.Add(this.richTextBoxDescription);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.richTextBoxNotes);
            this.splitContainer1.Size = new System.Drawing.Size(744, 192);
            this.splitContainer1.SplitterDistance = 641;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 43;
            // 
            // richTextBoxTitle
            // 
            this.richTextBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxTitle.BackColor = System.Drawing.Color.Black;
            this.richTextBoxTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTitle.Font = new System.Drawing.Font("Fixedsys Excelsior 3.01", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxTitle.ForeColor = System.Drawing.Color.LightGray;
            this.richTextBoxTitle.Location = new System.Drawing.Point(0, 3);
            this.richTextBoxTitle.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.richTextBoxTitle.Multiline = false;
            this.richTextBoxTitle.Name = "richTextBoxTitle";
            this.richTextBoxTitle.Size = new System.Drawing.Size(643, 16);
            this.richTextBoxTitle.TabIndex = 7;
            this.richTextBoxTitle.Text = "";
            this.richTextBoxTitle.WordWrap = false;
            this.richTextBoxTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.richTextBoxTitle_MouseUp);
            // 
            // richTextBoxDescription
            // 
            this.richTextBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxDescription.BackColor = System.Drawing.Color.Black;
            this.richTextBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDescription.Font = new System.Drawing.Font("Fixedsys Excelsior 3.01", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxDescription.ForeColor = System.Drawing.Color.LightGray;
            this.richTextBoxDescription.Location = new System.Drawing.Point(0, 19);
            this.richTextBoxDescription.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.richTextBoxDescription.Name = "richTextBoxDescription";
            this.richTextBoxDescription.Size = new System.Drawing.Size(643, 176);
            this.richTextBoxDescription.TabIndex = 8;
            this.richTextBoxDescription.Text = "";
            this.richTextBoxDescription.WordWrap = false;
            this.richTextBoxDescription.MouseUp += new System.Windows.Forms.MouseEventHandler(this.richTextBoxDescription_MouseUp);
            // 
            // richTextBoxNotes
            // 
            this.richTextBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxNotes.BackColor = System.Drawing.SystemColors.WindowText;
            this.richTextBoxNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.richTextBoxNotes.ForeColor = System.Drawing.Color.Silver;
            this.richTextBoxNotes.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxNotes.Name = "richTextBoxNotes";
            this.richTextBoxNotes.Size = new System.Drawing.Size(108, 189);
            this.richTextBoxNotes.TabIndex = 9;
            this.richTextBoxNotes.Text = "";
            // 
            // pictureBoxMainMap
            // 
            this.pictureBoxMainMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxMainMap.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pictureBoxMainMap.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxMainMap.Location = new System.Drawing.Point(12, 27);
            this.pictureBoxMainMap.Name = "pictureBoxMainMap";
            this.pictureBoxMainMap.Size = new System.Drawing.Size(744, 403);
            this.pictureBoxMainMap.TabIndex = 6;
            this.pictureBoxMainMap.TabStop = false;
            this.pictureBoxMainMap.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxRooms_Paint);
            this.pictureBoxMainMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRooms_MouseDown);
            this.pictureBoxMainMap.MouseEnter += new System.EventHandler(this.pictureBoxRooms_MouseEnter);
            this.pictureBoxMainMap.MouseLeave += new System.EventHandler(this.pictureBoxRooms_MouseLeave);
            this.pictureBoxMainMap.MouseHover += new System.EventHandler(this.pictureBoxRooms_MouseHover);
            this.pictureBoxMainMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRooms_MouseMove);
            this.pictureBoxMainMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRooms_MouseUp);
            this.pictureBoxMainMap.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRooms_MouseWheel);
            // 
            // buttonBrightBlue
            // 
            this.buttonBrightBlue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBrightBlue.FlatAppearance.BorderSize = 0;
            this.buttonBrightBlue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBrightBlue.Image = global::Worldmancer2.Properties.Resources.brightblue;
            this.buttonBrightBlue.Location = new System.Drawing.Point(378, 460);
            this.buttonBrightBlue.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBrightBlue.Name = "buttonBrightBlue";
            this.buttonBrightBlue.Size = new System.Drawing.Size(25, 23);
            this.buttonBrightBlue.TabIndex = 25;
            this.buttonBrightBlue.UseVisualStyleBackColor = true;
            this.buttonBrightBlue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightBlue_Click);
            this.buttonBrightBlue.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonBrightBlue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightBlue_Click);
            // 
            // buttonDarkBlue
            // 
            this.buttonDarkBlue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDarkBlue.FlatAppearance.BorderSize = 0;
            this.buttonDarkBlue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDarkBlue.Image = global::Worldmancer2.Properties.Resources.darkblue;
            this.buttonDarkBlue.Location = new System.Drawing.Point(353, 460);
            this.buttonDarkBlue.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDarkBlue.Name = "buttonDarkBlue";
            this.buttonDarkBlue.Size = new System.Drawing.Size(25, 23);
            this.buttonDarkBlue.TabIndex = 24;
            this.buttonDarkBlue.UseVisualStyleBackColor = true;
            this.buttonDarkBlue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkBlue_Click);
            this.buttonDarkBlue.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonDarkBlue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkBlue_Click);
            // 
            // buttonBrightBlack
            // 
            this.buttonBrightBlack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBrightBlack.FlatAppearance.BorderSize = 0;
            this.buttonBrightBlack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBrightBlack.Image = global::Worldmancer2.Properties.Resources.brightblack;
            this.buttonBrightBlack.Location = new System.Drawing.Point(527, 460);
            this.buttonBrightBlack.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBrightBlack.Name = "buttonBrightBlack";
            this.buttonBrightBlack.Size = new System.Drawing.Size(25, 23);
            this.buttonBrightBlack.TabIndex = 22;
            this.buttonBrightBlack.UseVisualStyleBackColor = true;
            this.buttonBrightBlack.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightBlack_Click);
            this.buttonBrightBlack.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonBrightBlack.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightBlack_Click);
            // 
            // buttonDarkBlack
            // 
            this.buttonDarkBlack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDarkBlack.FlatAppearance.BorderSize = 0;
            this.buttonDarkBlack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDarkBlack.Image = global::Worldmancer2.Properties.Resources.darkblack;
            this.buttonDarkBlack.Location = new System.Drawing.Point(502, 460);
            this.buttonDarkBlack.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDarkBlack.Name = "buttonDarkBlack";
            this.buttonDarkBlack.Size = new System.Drawing.Size(25, 23);
            this.buttonDarkBlack.TabIndex = 21;
            this.buttonDarkBlack.UseVisualStyleBackColor = true;
            this.buttonDarkBlack.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkBlack_Click);
            this.buttonDarkBlack.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonDarkBlack.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkBlack_Click);
            // 
            // buttonBrightWhite
            // 
            this.buttonBrightWhite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBrightWhite.FlatAppearance.BorderSize = 0;
            this.buttonBrightWhite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBrightWhite.Image = global::Worldmancer2.Properties.Resources.brightwhite;
            this.buttonBrightWhite.Location = new System.Drawing.Point(477, 460);
            this.buttonBrightWhite.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBrightWhite.Name = "buttonBrightWhite";
            this.buttonBrightWhite.Size = new System.Drawing.Size(25, 23);
            this.buttonBrightWhite.TabIndex = 20;
            this.buttonBrightWhite.UseVisualStyleBackColor = true;
            this.buttonBrightWhite.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightWhite_Click);
            this.buttonBrightWhite.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonBrightWhite.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightWhite_Click);
            // 
            // buttonDarkWhite
            // 
            this.buttonDarkWhite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDarkWhite.FlatAppearance.BorderSize = 0;
            this.buttonDarkWhite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDarkWhite.Image = global::Worldmancer2.Properties.Resources.darkwhite;
            this.buttonDarkWhite.Location = new System.Drawing.Point(453, 460);
            this.buttonDarkWhite.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDarkWhite.Name = "buttonDarkWhite";
            this.buttonDarkWhite.Size = new System.Drawing.Size(25, 23);
            this.buttonDarkWhite.TabIndex = 19;
            this.buttonDarkWhite.UseVisualStyleBackColor = true;
            this.buttonDarkWhite.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkWhite_Click);
            this.buttonDarkWhite.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonDarkWhite.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkWhite_Click);
            // 
            // buttonBrightMagenta
            // 
            this.buttonBrightMagenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBrightMagenta.FlatAppearance.BorderSize = 0;
            this.buttonBrightMagenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBrightMagenta.Image = global::Worldmancer2.Properties.Resources.brightmagenta;
            this.buttonBrightMagenta.Location = new System.Drawing.Point(428, 460);
            this.buttonBrightMagenta.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBrightMagenta.Name = "buttonBrightMagenta";
            this.buttonBrightMagenta.Size = new System.Drawing.Size(25, 23);
            this.buttonBrightMagenta.TabIndex = 18;
            this.buttonBrightMagenta.UseVisualStyleBackColor = true;
            this.buttonBrightMagenta.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightMagenta_Click);
            this.buttonBrightMagenta.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonBrightMagenta.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightMagenta_Click);
            // 
            // buttonDarkMagenta
            // 
            this.buttonDarkMagenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDarkMagenta.FlatAppearance.BorderSize = 0;
            this.buttonDarkMagenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDarkMagenta.Image = global::Worldmancer2.Properties.Resources.darkmagenta;
            this.buttonDarkMagenta.Location = new System.Drawing.Point(403, 460);
            this.buttonDarkMagenta.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDarkMagenta.Name = "buttonDarkMagenta";
            this.buttonDarkMagenta.Size = new System.Drawing.Size(25, 23);
            this.buttonDarkMagenta.TabIndex = 17;
            this.buttonDarkMagenta.UseVisualStyleBackColor = true;
            this.buttonDarkMagenta.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkMagenta_Click);
            this.buttonDarkMagenta.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonDarkMagenta.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkMagenta_Click);
            // 
            // buttonBrightCyan
            // 
            this.buttonBrightCyan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBrightCyan.FlatAppearance.BorderSize = 0;
            this.buttonBrightCyan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBrightCyan.Image = global::Worldmancer2.Properties.Resources.brightcyan;
            this.buttonBrightCyan.Location = new System.Drawing.Point(328, 460);
            this.buttonBrightCyan.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBrightCyan.Name = "buttonBrightCyan";
            this.buttonBrightCyan.Size = new System.Drawing.Size(25, 23);
            this.buttonBrightCyan.TabIndex = 16;
            this.buttonBrightCyan.UseVisualStyleBackColor = true;
            this.buttonBrightCyan.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightCyan_Click);
            this.buttonBrightCyan.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonBrightCyan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightCyan_Click);
            // 
            // buttonDarkCyan
            // 
            this.buttonDarkCyan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDarkCyan.FlatAppearance.BorderSize = 0;
            this.buttonDarkCyan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDarkCyan.Image = global::Worldmancer2.Properties.Resources.darkcyan;
            this.buttonDarkCyan.Location = new System.Drawing.Point(302, 460);
            this.buttonDarkCyan.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDarkCyan.Name = "buttonDarkCyan";
            this.buttonDarkCyan.Size = new System.Drawing.Size(25, 23);
            this.buttonDarkCyan.TabIndex = 15;
            this.buttonDarkCyan.UseVisualStyleBackColor = true;
            this.buttonDarkCyan.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkCyan_Click);
            this.buttonDarkCyan.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonDarkCyan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkCyan_Click);
            // 
            // buttonBrightGreen
            // 
            this.buttonBrightGreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBrightGreen.FlatAppearance.BorderSize = 0;
            this.buttonBrightGreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBrightGreen.Image = global::Worldmancer2.Properties.Resources.brightgreen;
            this.buttonBrightGreen.Location = new System.Drawing.Point(277, 460);
            this.buttonBrightGreen.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBrightGreen.Name = "buttonBrightGreen";
            this.buttonBrightGreen.Size = new System.Drawing.Size(25, 23);
            this.buttonBrightGreen.TabIndex = 14;
            this.buttonBrightGreen.UseVisualStyleBackColor = true;
            this.buttonBrightGreen.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightGreen_Click);
            this.buttonBrightGreen.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonBrightGreen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightGreen_Click);
            // 
            // buttonDarkGreen
            // 
            this.buttonDarkGreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDarkGreen.FlatAppearance.BorderSize = 0;
            this.buttonDarkGreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDarkGreen.Image = global::Worldmancer2.Properties.Resources.darkgreen;
            this.buttonDarkGreen.Location = new System.Drawing.Point(252, 460);
            this.buttonDarkGreen.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDarkGreen.Name = "buttonDarkGreen";
            this.buttonDarkGreen.Size = new System.Drawing.Size(25, 23);
            this.buttonDarkGreen.TabIndex = 13;
            this.buttonDarkGreen.UseVisualStyleBackColor = true;
            this.buttonDarkGreen.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkGreen_Click);
            this.buttonDarkGreen.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonDarkGreen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkGreen_Click);
            // 
            // buttonBrightYellow
            // 
            this.buttonBrightYellow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBrightYellow.FlatAppearance.BorderSize = 0;
            this.buttonBrightYellow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBrightYellow.Image = global::Worldmancer2.Properties.Resources.brightyellow;
            this.buttonBrightYellow.Location = new System.Drawing.Point(227, 460);
            this.buttonBrightYellow.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBrightYellow.Name = "buttonBrightYellow";
            this.buttonBrightYellow.Size = new System.Drawing.Size(25, 23);
            this.buttonBrightYellow.TabIndex = 12;
            this.buttonBrightYellow.UseVisualStyleBackColor = true;
            this.buttonBrightYellow.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightYellow_Click);
            this.buttonBrightYellow.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonBrightYellow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightYellow_Click);
            // 
            // buttonDarkYellow
            // 
            this.buttonDarkYellow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDarkYellow.FlatAppearance.BorderSize = 0;
            this.buttonDarkYellow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDarkYellow.Image = global::Worldmancer2.Properties.Resources.darkyellow;
            this.buttonDarkYellow.Location = new System.Drawing.Point(203, 460);
            this.buttonDarkYellow.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDarkYellow.Name = "buttonDarkYellow";
            this.buttonDarkYellow.Size = new System.Drawing.Size(25, 23);
            this.buttonDarkYellow.TabIndex = 11;
            this.buttonDarkYellow.UseVisualStyleBackColor = true;
            this.buttonDarkYellow.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkYellow_Click);
            this.buttonDarkYellow.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonDarkYellow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkYellow_Click);
            // 
            // buttonBrightRed
            // 
            this.buttonBrightRed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBrightRed.FlatAppearance.BorderSize = 0;
            this.buttonBrightRed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBrightRed.Image = global::Worldmancer2.Properties.Resources.brightred;
            this.buttonBrightRed.Location = new System.Drawing.Point(178, 460);
            this.buttonBrightRed.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBrightRed.Name = "buttonBrightRed";
            this.buttonBrightRed.Size = new System.Drawing.Size(25, 23);
            this.buttonBrightRed.TabIndex = 10;
            this.buttonBrightRed.UseVisualStyleBackColor = true;
            this.buttonBrightRed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightRed_Click);
            this.buttonBrightRed.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonBrightRed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonBrightRed_Click);
            // 
            // buttonDarkRed
            // 
            this.buttonDarkRed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDarkRed.FlatAppearance.BorderSize = 0;
            this.buttonDarkRed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDarkRed.Image = global::Worldmancer2.Properties.Resources.darkred;
            this.buttonDarkRed.Location = new System.Drawing.Point(153, 460);
            this.buttonDarkRed.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDarkRed.Name = "buttonDarkRed";
            this.buttonDarkRed.Padding = new System.Windows.Forms.Padding(1);
            this.buttonDarkRed.Size = new System.Drawing.Size(25, 23);
            this.buttonDarkRed.TabIndex = 9;
            this.buttonDarkRed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDarkRed.UseVisualStyleBackColor = true;
            this.buttonDarkRed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkRed_Click);
            this.buttonDarkRed.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonColor_Paint);
            this.buttonDarkRed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonDarkRed_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 690);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelFlags);
            this.Controls.Add(this.panelSize);
            this.Controls.Add(this.panelNation);
            this.Controls.Add(this.panelClimate);
            this.Controls.Add(this.panelSectorType);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.buttonFlags);
            this.Controls.Add(this.labelVnum);
            this.Controls.Add(this.buttonColorStartDesc);
            this.Controls.Add(this.buttonSaveDesc);
            this.Controls.Add(this.buttonFormatDesc);
            this.Controls.Add(this.buttonAbortDesc);
            this.Controls.Add(this.pictureBoxMainMap);
            this.Controls.Add(this.buttonClearDesc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonBrightBlue);
            this.Controls.Add(this.buttonDarkBlue);
            this.Controls.Add(this.buttonBrightBlack);
            this.Controls.Add(this.buttonDarkBlack);
            this.Controls.Add(this.buttonBrightWhite);
            this.Controls.Add(this.buttonDarkWhite);
            this.Controls.Add(this.buttonBrightMagenta);
            this.Controls.Add(this.buttonDarkMagenta);
            this.Controls.Add(this.buttonBrightCyan);
            this.Controls.Add(this.buttonDarkCyan);
            this.Controls.Add(this.buttonBrightGreen);
            this.Controls.Add(this.buttonDarkGreen);
            this.Controls.Add(this.buttonBrightYellow);
            this.Controls.Add(this.buttonDarkYellow);
            this.Controls.Add(this.buttonBrightRed);
            this.Controls.Add(this.buttonDarkRed);
            this.Controls.Add(this.textBoxZoneName);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Worldmancer 2.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageAll.ResumeLayout(false);
            this.tabPageRooms.ResumeLayout(false);
            this.tabPageMobs.ResumeLayout(false);
            this.tabPageObjs.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelSectorType.ResumeLayout(false);
            this.panelClimate.ResumeLayout(false);
            this.panelNation.ResumeLayout(false);
            this.panelSize.ResumeLayout(false);
            this.panelFlags.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainMap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

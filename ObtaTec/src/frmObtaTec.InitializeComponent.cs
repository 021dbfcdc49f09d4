/*
 * Builds the form's tabbed grids, menus and background workers and wires their events to the
 * form's handlers.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;

namespace ObtaTec
{
    public partial class frmObtaTec : Form
    {
        /// <summary>
        /// Layout is suspended and BeginInit is called first, so sizes and data bindings apply
        /// together at the closing EndInit and ResumeLayout calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmObtaTec));
            this.tscMain = new System.Windows.Forms.ToolStripContainer();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pgbTerrain = new System.Windows.Forms.ProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbPoints = new System.Windows.Forms.TabPage();
            this.dgvPointsGroup = new System.Windows.Forms.DataGridView();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cmbSymbol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLayer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbBreakLines = new System.Windows.Forms.TabPage();
            this.chkContours = new System.Windows.Forms.CheckBox();
            this.txtContourInterval = new System.Windows.Forms.TextBox();
            this.defaultsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.terrainDefaults = new TerrainDefaults();
            this.lblContourInterval = new System.Windows.Forms.Label();
            this.dgvBreakLines = new System.Windows.Forms.DataGridView();
            this.boundaryDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ignoreDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.breakLinesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnSelectLines = new System.Windows.Forms.Button();
            this.btnGenerateTerrain = new System.Windows.Forms.Button();
            this.lblScanRadius = new System.Windows.Forms.Label();
            this.txtScanRadius = new System.Windows.Forms.TextBox();
            this.tbPads = new System.Windows.Forms.TabPage();
            this.dgvBoundaries = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boundaryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minLevelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxLevelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.levelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cutDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fillDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.boundaryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.terrainData = new TerrainLib.TerrainData();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSelectLevelPadBoundaries = new System.Windows.Forms.Button();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.tbFoundation = new System.Windows.Forms.TabPage();
            this.dgvFoundations = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boundaryDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minLevelDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxLevelDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.levelDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cutDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Del = new System.Windows.Forms.DataGridViewImageColumn();
            this.foundationBoundaryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnFootings = new System.Windows.Forms.Button();
            this.btnSelectFoundations = new System.Windows.Forms.Button();
            this.tbProfiles = new System.Windows.Forms.TabPage();
            this.dgvProfiles = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boundaryDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pModeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Dele = new System.Windows.Forms.DataGridViewImageColumn();
            this.profilesBoundaryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSelectPaths = new System.Windows.Forms.Button();
            this.btnProfiles = new System.Windows.Forms.Button();
            this.tbCS = new System.Windows.Forms.TabPage();
            this.btnSelectCProfile = new System.Windows.Forms.Button();
            this.btnGenerateCProFile = new System.Windows.Forms.Button();
            this.dgvCProfile = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pathDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSWidthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vMDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sFDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pModeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.bsTerrainData = new System.Windows.Forms.BindingSource(this.components);
            this.lblResult = new System.Windows.Forms.Label();
            this.gbPoints = new System.Windows.Forms.GroupBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.pbCADInitializing = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.managePointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addPointFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePointFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.readPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromContoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.savePointsAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cropPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.convertToGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editPointElevationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crossSectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.divideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.join3DLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createCenterLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polylineTo3DPolylineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dPolylineToPolylineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reverse3DPolylineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reversePolylineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankPadsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.magnifyLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terracesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markingsAlongThePathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ttsSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.surfaceAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thickenedSurfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.betweenSurfacePlaneToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.betweenTwoSurfacesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.levelPadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutFillAreasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutFillVolumesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slopedAreasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.foundationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sidesAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volumesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.coordinatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sEIsometricToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nEIsometricToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nWIsometricToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpIndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tutorialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terrainDefaults1 = new TerrainDefaults();
            this.bgACAD = new System.ComponentModel.BackgroundWorker();
            this.bgGenerateTerrain = new System.ComponentModel.BackgroundWorker();
            this.bgLevelPads = new System.ComponentModel.BackgroundWorker();
            this.bgFoundations = new System.ComponentModel.BackgroundWorker();
            this.bgProfiles = new System.ComponentModel.BackgroundWorker();
            this.bgImportPoints = new System.ComponentModel.BackgroundWorker();
            this.bgBoundaries = new System.ComponentModel.BackgroundWorker();
            this.cdDrawLine = new System.Windows.Forms.ColorDialog();
            this.bgSelectFoundations = new System.ComponentModel.BackgroundWorker();
            this.bgSelectPaths = new System.ComponentModel.BackgroundWorker();
            this.bgTools = new System.ComponentModel.BackgroundWorker();
            this.bgBreakLines = new System.ComponentModel.BackgroundWorker();
            this.terrainDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bgCrossSections = new System.ComponentModel.BackgroundWorker();
            this.hpTerrain = new System.Windows.Forms.HelpProvider();
            this.tscMain.ContentPanel.SuspendLayout();
            this.tscMain.TopToolStripPanel.SuspendLayout();
            this.tscMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbPoints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPointsGroup)).BeginInit();
            this.tbBreakLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terrainDefaults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBreakLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.breakLinesBindingSource)).BeginInit();
            this.panel4.SuspendLayout();
            this.tbPads.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoundaries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boundaryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terrainData)).BeginInit();
            this.panel1.SuspendLayout();
            this.tbFoundation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFoundations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.foundationBoundaryBindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            this.tbProfiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profilesBoundaryBindingSource)).BeginInit();
            this.panel3.SuspendLayout();
            this.tbCS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTerrainData)).BeginInit();
            this.gbPoints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCADInitializing)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.terrainDefaults1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terrainDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tscMain.ContentPanel
            // 
            this.tscMain.ContentPanel.Controls.Add(this.lblStatus);
            this.tscMain.ContentPanel.Controls.Add(this.pgbTerrain);
            this.tscMain.ContentPanel.Controls.Add(this.tabControl1);
            this.tscMain.ContentPanel.Controls.Add(this.lblResult);
            this.tscMain.ContentPanel.Controls.Add(this.gbPoints);
            this.tscMain.ContentPanel.Controls.Add(this.pbCADInitializing);
            this.tscMain.ContentPanel.Size = new System.Drawing.Size(424, 502);
            this.tscMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscMain.Location = new System.Drawing.Point(0, 0);
            this.tscMain.Name = "tscMain";
            this.tscMain.Size = new System.Drawing.Size(424, 526);
            this.tscMain.TabIndex = 0;
            this.tscMain.Text = "toolStripContainer1";
            // 
            // tscMain.TopToolStripPanel
            // 
            this.tscMain.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(4, 498);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 7;
            // 
            // pgbTerrain
            // 
            this.pgbTerrain.Location = new System.Drawing.Point(3, 516);
            this.pgbTerrain.Name = "pgbTerrain";
            this.pgbTerrain.Size = new System.Drawing.Size(378, 16);
            this.pgbTerrain.TabIndex = 6;
            this.pgbTerrain.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tbPoints);
            this.tabControl1.Controls.Add(this.tbBreakLines);
            this.tabControl1.Controls.Add(this.tbPads);
            this.tabControl1.Controls.Add(this.tbFoundation);
            this.tabControl1.Controls.Add(this.tbProfiles);
            this.tabControl1.Controls.Add(this.tbCS);
            this.tabControl1.Location = new System.Drawing.Point(6, 53);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(410, 411);
            this.tabControl1.TabIndex = 5;
            // 
            // tbPoints
            // 
            this.tbPoints.Controls.Add(this.dgvPointsGroup);
            this.tbPoints.Location = new System.Drawing.Point(4, 22);
            this.tbPoints.Name = "tbPoints";
            this.tbPoints.Padding = new System.Windows.Forms.Padding(3);
            this.tbPoints.Size = new System.Drawing.Size(402, 385);
            this.tbPoints.TabIndex = 4;
            this.tbPoints.Text = "Point Groups";
            this.tbPoints.UseVisualStyleBackColor = true;
            // 
            // dgvPointsGroup
            // 
            this.dgvPointsGroup.AllowUserToAddRows = false;
            this.dgvPointsGroup.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPointsGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPointsGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPointsGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelect,
            this.colGroup,
            this.colColor,
            this.colHandle,
            this.cmbType,
            this.cmbSymbol,
            this.colScale,
            this.colLayer});
            this.dgvPointsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPointsGroup.Location = new System.Drawing.Point(3, 3);
            this.dgvPointsGroup.Name = "dgvPointsGroup";
            this.dgvPointsGroup.RowHeadersVisible = false;
            this.dgvPointsGroup.Size = new System.Drawing.Size(396, 379);
            this.dgvPointsGroup.TabIndex = 30;
            this.dgvPointsGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPointsGroup_CellClick);
            this.dgvPointsGroup.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPointsGroup_CellContentClick);
            this.dgvPointsGroup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPointsGroup_CellEndEdit);
            this.dgvPointsGroup.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPointsGroup_DataError);
            // 
            // colSelect
            // 
            this.colSelect.HeaderText = "Select";
            this.colSelect.Name = "colSelect";
            this.colSelect.Width = 40;
            // 
            // colGroup
            // 
            this.colGroup.HeaderText = "Group";
            this.colGroup.Name = "colGroup";
            this.colGroup.ReadOnly = true;
            this.colGroup.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroup.Width = 84;
            // 
            // colColor
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.colColor.DefaultCellStyle = dataGridViewCellStyle2;
            this.colColor.HeaderText = "Color";
            this.colColor.Name = "colColor";
            this.colColor.ReadOnly = true;
            this.colColor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colColor.Width = 33;
            // 
            // colHandle
            // 
            this.colHandle.HeaderText = "Handle";
            this.colHandle.Name = "colHandle";
            this.colHandle.Visible = false;
            // 
            // cmbType
            // 
            this.cmbType.HeaderText = "Type";
            this.cmbType.Items.AddRange(new object[] {
            "Point",
            "Line",
            "Closed Line"});
            this.cmbType.Name = "cmbType";
            this.cmbType.Width = 60;
            // 
            // cmbSymbol
            // 
            this.cmbSymbol.HeaderText = "Symbol";
            this.cmbSymbol.Items.AddRange(new object[] {
            "None"});
            this.cmbSymbol.Name = "cmbSymbol";
            this.cmbSymbol.Width = 80;
            // 
            // colScale
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.colScale.DefaultCellStyle = dataGridViewCellStyle3;
            this.colScale.HeaderText = "Scale";
            this.colScale.Name = "colScale";
            this.colScale.ToolTipText = "Symbol Scale";
            this.colScale.Width = 40;
            // 
            // colLayer
            // 
            this.colLayer.HeaderText = "Layer";
            this.colLayer.Name = "colLayer";
            this.colLayer.Width = 80;
            // 
            // tbBreakLines
            // 
            this.tbBreakLines.Controls.Add(this.chkContours);
            this.tbBreakLines.Controls.Add(this.txtContourInterval);
            this.tbBreakLines.Controls.Add(this.lblContourInterval);
            this.tbBreakLines.Controls.Add(this.dgvBreakLines);
            this.tbBreakLines.Controls.Add(this.splitter1);
            this.tbBreakLines.Controls.Add(this.panel4);
            this.tbBreakLines.Controls.Add(this.lblScanRadius);
            this.tbBreakLines.Controls.Add(this.txtScanRadius);
            this.tbBreakLines.Location = new System.Drawing.Point(4, 22);
            this.tbBreakLines.Name = "tbBreakLines";
            this.tbBreakLines.Padding = new System.Windows.Forms.Padding(3);
            this.tbBreakLines.Size = new System.Drawing.Size(402, 385);
            this.tbBreakLines.TabIndex = 3;
            this.tbBreakLines.Text = "Terrain";
            this.tbBreakLines.UseVisualStyleBackColor = true;
            // 
            // chkContours
            // 
            this.chkContours.AutoSize = true;
            this.chkContours.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkContours.Location = new System.Drawing.Point(222, 58);
            this.chkContours.Name = "chkContours";
            this.chkContours.Size = new System.Drawing.Size(91, 17);
            this.chkContours.TabIndex = 25;
            this.chkContours.Text = "Draw Contour";
            this.chkContours.UseVisualStyleBackColor = true;
            // 
            // txtContourInterval
            // 
            this.txtContourInterval.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "CI", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtContourInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContourInterval.Location = new System.Drawing.Point(301, 31);
            this.txtContourInterval.Name = "txtContourInterval";
            this.txtContourInterval.Size = new System.Drawing.Size(49, 20);
            this.txtContourInterval.TabIndex = 28;
            this.txtContourInterval.Text = "1";
            this.txtContourInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContourInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // defaultsBindingSource
            // 
            this.defaultsBindingSource.DataMember = "Defaults";
            this.defaultsBindingSource.DataSource = this.terrainDefaults;
            // 
            // terrainDefaults
            // 
            this.terrainDefaults.DataSetName = "TerrainDefaults";
            this.terrainDefaults.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblContourInterval
            // 
            this.lblContourInterval.AutoSize = true;
            this.lblContourInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContourInterval.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblContourInterval.Location = new System.Drawing.Point(219, 34);
            this.lblContourInterval.Name = "lblContourInterval";
            this.lblContourInterval.Size = new System.Drawing.Size(82, 13);
            this.lblContourInterval.TabIndex = 27;
            this.lblContourInterval.Text = "Contour Interval";
            // 
            // dgvBreakLines
            // 
            this.dgvBreakLines.AllowUserToAddRows = false;
            this.dgvBreakLines.AutoGenerateColumns = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBreakLines.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvBreakLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBreakLines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.boundaryDataGridViewTextBoxColumn2,
            this.ignoreDataGridViewCheckBoxColumn,
            this.dataGridViewImageColumn1});
            this.dgvBreakLines.DataSource = this.breakLinesBindingSource;
            this.dgvBreakLines.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvBreakLines.Location = new System.Drawing.Point(3, 3);
            this.dgvBreakLines.Name = "dgvBreakLines";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBreakLines.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvBreakLines.RowHeadersVisible = false;
            this.dgvBreakLines.RowHeadersWidth = 20;
            this.dgvBreakLines.Size = new System.Drawing.Size(214, 347);
            this.dgvBreakLines.TabIndex = 31;
            this.dgvBreakLines.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBreakLines_CellContentClick);
            this.dgvBreakLines.SelectionChanged += new System.EventHandler(this.dgvBoundaries_SelectionChanged);
            this.dgvBreakLines.Leave += new System.EventHandler(this.dgvBoundaries_Leave);
            // 
            // boundaryDataGridViewTextBoxColumn2
            // 
            this.boundaryDataGridViewTextBoxColumn2.DataPropertyName = "Boundary";
            this.boundaryDataGridViewTextBoxColumn2.HeaderText = "Break Lines";
            this.boundaryDataGridViewTextBoxColumn2.Name = "boundaryDataGridViewTextBoxColumn2";
            // 
            // ignoreDataGridViewCheckBoxColumn
            // 
            this.ignoreDataGridViewCheckBoxColumn.DataPropertyName = "Ignore";
            this.ignoreDataGridViewCheckBoxColumn.HeaderText = "Ignore";
            this.ignoreDataGridViewCheckBoxColumn.Name = "ignoreDataGridViewCheckBoxColumn";
            this.ignoreDataGridViewCheckBoxColumn.Width = 60;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::ObtaTec.Properties.Resources.Del;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 20;
            // 
            // breakLinesBindingSource
            // 
            this.breakLinesBindingSource.DataMember = "BreakLines";
            this.breakLinesBindingSource.DataSource = typeof(TerrainLib.TerrainData);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(3, 350);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(396, 3);
            this.splitter1.TabIndex = 30;
            this.splitter1.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSelectLines);
            this.panel4.Controls.Add(this.btnGenerateTerrain);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 353);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(396, 29);
            this.panel4.TabIndex = 29;
            // 
            // btnSelectLines
            // 
            this.btnSelectLines.Location = new System.Drawing.Point(147, 3);
            this.btnSelectLines.Name = "btnSelectLines";
            this.btnSelectLines.Size = new System.Drawing.Size(107, 23);
            this.btnSelectLines.TabIndex = 23;
            this.btnSelectLines.Text = "Select Break Lines";
            this.btnSelectLines.UseVisualStyleBackColor = true;
            this.btnSelectLines.Click += new System.EventHandler(this.btnSelectLines_Click);
            // 
            // btnGenerateTerrain
            // 
            this.btnGenerateTerrain.Location = new System.Drawing.Point(257, 3);
            this.btnGenerateTerrain.Name = "btnGenerateTerrain";
            this.btnGenerateTerrain.Size = new System.Drawing.Size(107, 23);
            this.btnGenerateTerrain.TabIndex = 24;
            this.btnGenerateTerrain.Text = "Generate Surface";
            this.btnGenerateTerrain.UseVisualStyleBackColor = true;
            this.btnGenerateTerrain.Click += new System.EventHandler(this.btnGenerateTerrain_Click);
            // 
            // lblScanRadius
            // 
            this.lblScanRadius.AutoSize = true;
            this.lblScanRadius.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanRadius.Location = new System.Drawing.Point(219, 13);
            this.lblScanRadius.Name = "lblScanRadius";
            this.lblScanRadius.Size = new System.Drawing.Size(68, 13);
            this.lblScanRadius.TabIndex = 24;
            this.lblScanRadius.Text = "Scan Radius";
            // 
            // txtScanRadius
            // 
            this.txtScanRadius.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "SR", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtScanRadius.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtScanRadius.Location = new System.Drawing.Point(301, 10);
            this.txtScanRadius.Name = "txtScanRadius";
            this.txtScanRadius.Size = new System.Drawing.Size(49, 20);
            this.txtScanRadius.TabIndex = 23;
            this.txtScanRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtScanRadius.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            this.txtScanRadius.Leave += new System.EventHandler(this.txtScanRadius_Leave);
            // 
            // tbPads
            // 
            this.tbPads.Controls.Add(this.dgvBoundaries);
            this.tbPads.Controls.Add(this.panel1);
            this.tbPads.Location = new System.Drawing.Point(4, 22);
            this.tbPads.Name = "tbPads";
            this.tbPads.Padding = new System.Windows.Forms.Padding(3);
            this.tbPads.Size = new System.Drawing.Size(402, 385);
            this.tbPads.TabIndex = 0;
            this.tbPads.Text = "Level Pads";
            this.tbPads.UseVisualStyleBackColor = true;
            // 
            // dgvBoundaries
            // 
            this.dgvBoundaries.AllowUserToAddRows = false;
            this.dgvBoundaries.AutoGenerateColumns = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBoundaries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvBoundaries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBoundaries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.boundaryDataGridViewTextBoxColumn,
            this.minLevelDataGridViewTextBoxColumn,
            this.maxLevelDataGridViewTextBoxColumn,
            this.levelDataGridViewTextBoxColumn,
            this.cutDataGridViewTextBoxColumn,
            this.fillDataGridViewTextBoxColumn,
            this.Delete});
            this.dgvBoundaries.DataSource = this.boundaryBindingSource;
            this.dgvBoundaries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBoundaries.Location = new System.Drawing.Point(3, 3);
            this.dgvBoundaries.Name = "dgvBoundaries";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBoundaries.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvBoundaries.RowHeadersVisible = false;
            this.dgvBoundaries.RowHeadersWidth = 20;
            this.dgvBoundaries.Size = new System.Drawing.Size(396, 350);
            this.dgvBoundaries.TabIndex = 28;
            this.dgvBoundaries.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBoundaries_CellContentClick);
            this.dgvBoundaries.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBoundaries_DataError);
            this.dgvBoundaries.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvBoundaries_RowsRemoved);
            this.dgvBoundaries.SelectionChanged += new System.EventHandler(this.dgvBoundaries_SelectionChanged);
            this.dgvBoundaries.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvBoundaries_KeyPress);
            this.dgvBoundaries.Leave += new System.EventHandler(this.dgvBoundaries_Leave);
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // boundaryDataGridViewTextBoxColumn
            // 
            this.boundaryDataGridViewTextBoxColumn.DataPropertyName = "Boundary";
            this.boundaryDataGridViewTextBoxColumn.HeaderText = "Name";
            this.boundaryDataGridViewTextBoxColumn.Name = "boundaryDataGridViewTextBoxColumn";
            this.boundaryDataGridViewTextBoxColumn.ToolTipText = "Boundary Name";
            this.boundaryDataGridViewTextBoxColumn.Width = 70;
            // 
            // minLevelDataGridViewTextBoxColumn
            // 
            this.minLevelDataGridViewTextBoxColumn.DataPropertyName = "MinLevel";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.minLevelDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.minLevelDataGridViewTextBoxColumn.HeaderText = "Min";
            this.minLevelDataGridViewTextBoxColumn.Name = "minLevelDataGridViewTextBoxColumn";
            this.minLevelDataGridViewTextBoxColumn.ReadOnly = true;
            this.minLevelDataGridViewTextBoxColumn.ToolTipText = "Minimum level in the boundary";
            this.minLevelDataGridViewTextBoxColumn.Width = 50;
            // 
            // maxLevelDataGridViewTextBoxColumn
            // 
            this.maxLevelDataGridViewTextBoxColumn.DataPropertyName = "MaxLevel";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.maxLevelDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.maxLevelDataGridViewTextBoxColumn.HeaderText = "Max";
            this.maxLevelDataGridViewTextBoxColumn.Name = "maxLevelDataGridViewTextBoxColumn";
            this.maxLevelDataGridViewTextBoxColumn.ReadOnly = true;
            this.maxLevelDataGridViewTextBoxColumn.ToolTipText = "Maximum level in the boundary";
            this.maxLevelDataGridViewTextBoxColumn.Width = 50;
            // 
            // levelDataGridViewTextBoxColumn
            // 
            this.levelDataGridViewTextBoxColumn.DataPropertyName = "Level";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.levelDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.levelDataGridViewTextBoxColumn.HeaderText = "Level";
            this.levelDataGridViewTextBoxColumn.Name = "levelDataGridViewTextBoxColumn";
            this.levelDataGridViewTextBoxColumn.ToolTipText = "Pad finished level";
            this.levelDataGridViewTextBoxColumn.Width = 50;
            // 
            // cutDataGridViewTextBoxColumn
            // 
            this.cutDataGridViewTextBoxColumn.DataPropertyName = "Cut";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.cutDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.cutDataGridViewTextBoxColumn.HeaderText = "Cut(H/V)";
            this.cutDataGridViewTextBoxColumn.Name = "cutDataGridViewTextBoxColumn";
            this.cutDataGridViewTextBoxColumn.ToolTipText = "Cut Slope ?H:1V";
            this.cutDataGridViewTextBoxColumn.Width = 50;
            // 
            // fillDataGridViewTextBoxColumn
            // 
            this.fillDataGridViewTextBoxColumn.DataPropertyName = "Fill";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.fillDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.fillDataGridViewTextBoxColumn.HeaderText = "Fill(H/V)";
            this.fillDataGridViewTextBoxColumn.Name = "fillDataGridViewTextBoxColumn";
            this.fillDataGridViewTextBoxColumn.ToolTipText = "Fill Slope ?H:1V";
            this.fillDataGridViewTextBoxColumn.Width = 50;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "";
            this.Delete.Image = global::ObtaTec.Properties.Resources.Del;
            this.Delete.Name = "Delete";
            this.Delete.Width = 20;
            // 
            // boundaryBindingSource
            // 
            this.boundaryBindingSource.DataMember = "Boundary";
            this.boundaryBindingSource.DataSource = this.terrainData;
            // 
            // terrainData
            // 
            this.terrainData.DataSetName = "TerrainData";
            this.terrainData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSelectLevelPadBoundaries);
            this.panel1.Controls.Add(this.btnCalculate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 353);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(396, 29);
            this.panel1.TabIndex = 27;
            // 
            // btnSelectLevelPadBoundaries
            // 
            this.btnSelectLevelPadBoundaries.Location = new System.Drawing.Point(147, 3);
            this.btnSelectLevelPadBoundaries.Name = "btnSelectLevelPadBoundaries";
            this.btnSelectLevelPadBoundaries.Size = new System.Drawing.Size(107, 23);
            this.btnSelectLevelPadBoundaries.TabIndex = 23;
            this.btnSelectLevelPadBoundaries.Text = "Select Boundaries";
            this.btnSelectLevelPadBoundaries.UseVisualStyleBackColor = true;
            this.btnSelectLevelPadBoundaries.Click += new System.EventHandler(this.btnSelectLevelPadBoundaries_Click);
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(257, 3);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(107, 23);
            this.btnCalculate.TabIndex = 24;
            this.btnCalculate.Text = "Generate Surface";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // tbFoundation
            // 
            this.tbFoundation.Controls.Add(this.dgvFoundations);
            this.tbFoundation.Controls.Add(this.panel2);
            this.tbFoundation.Location = new System.Drawing.Point(4, 22);
            this.tbFoundation.Name = "tbFoundation";
            this.tbFoundation.Padding = new System.Windows.Forms.Padding(3);
            this.tbFoundation.Size = new System.Drawing.Size(402, 385);
            this.tbFoundation.TabIndex = 1;
            this.tbFoundation.Text = "Foundations";
            this.tbFoundation.UseVisualStyleBackColor = true;
            // 
            // dgvFoundations
            // 
            this.dgvFoundations.AllowUserToAddRows = false;
            this.dgvFoundations.AllowUserToResizeRows = false;
            this.dgvFoundations.AutoGenerateColumns = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFoundations.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvFoundations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFoundations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn2,
            this.boundaryDataGridViewTextBoxColumn3,
            this.minLevelDataGridViewTextBoxColumn1,
            this.maxLevelDataGridViewTextBoxColumn1,
            this.levelDataGridViewTextBoxColumn1,
            this.cutDataGridViewTextBoxColumn1,
            this.Del});
            this.dgvFoundations.DataSource = this.foundationBoundaryBindingSource;
            this.dgvFoundations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFoundations.Location = new System.Drawing.Point(3, 3);
            this.dgvFoundations.Name = "dgvFoundations";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFoundations.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvFoundations.RowHeadersVisible = false;
            this.dgvFoundations.RowHeadersWidth = 20;
            this.dgvFoundations.Size = new System.Drawing.Size(396, 350);
            this.dgvFoundations.TabIndex = 30;
            this.dgvFoundations.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFoundations_CellContentClick);
            this.dgvFoundations.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvFoundations_DataError);
            this.dgvFoundations.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvFoundations_RowsRemoved);
            this.dgvFoundations.SelectionChanged += new System.EventHandler(this.dgvBoundaries_SelectionChanged);
            this.dgvFoundations.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvFoundations_KeyPress);
            // 
            // iDDataGridViewTextBoxColumn2
            // 
            this.iDDataGridViewTextBoxColumn2.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn2.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn2.Name = "iDDataGridViewTextBoxColumn2";
            this.iDDataGridViewTextBoxColumn2.Visible = false;
            // 
            // boundaryDataGridViewTextBoxColumn3
            // 
            this.boundaryDataGridViewTextBoxColumn3.DataPropertyName = "Boundary";
            this.boundaryDataGridViewTextBoxColumn3.HeaderText = "Name";
            this.boundaryDataGridViewTextBoxColumn3.Name = "boundaryDataGridViewTextBoxColumn3";
            this.boundaryDataGridViewTextBoxColumn3.ToolTipText = "Boundary Name";
            this.boundaryDataGridViewTextBoxColumn3.Width = 120;
            // 
            // minLevelDataGridViewTextBoxColumn1
            // 
            this.minLevelDataGridViewTextBoxColumn1.DataPropertyName = "MinLevel";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.minLevelDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle15;
            this.minLevelDataGridViewTextBoxColumn1.HeaderText = "Min";
            this.minLevelDataGridViewTextBoxColumn1.Name = "minLevelDataGridViewTextBoxColumn1";
            this.minLevelDataGridViewTextBoxColumn1.ReadOnly = true;
            this.minLevelDataGridViewTextBoxColumn1.ToolTipText = "Minimum level in the boundary";
            this.minLevelDataGridViewTextBoxColumn1.Width = 50;
            // 
            // maxLevelDataGridViewTextBoxColumn1
            // 
            this.maxLevelDataGridViewTextBoxColumn1.DataPropertyName = "MaxLevel";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.maxLevelDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle16;
            this.maxLevelDataGridViewTextBoxColumn1.HeaderText = "Max";
            this.maxLevelDataGridViewTextBoxColumn1.Name = "maxLevelDataGridViewTextBoxColumn1";
            this.maxLevelDataGridViewTextBoxColumn1.ReadOnly = true;
            this.maxLevelDataGridViewTextBoxColumn1.ToolTipText = "Maximum level in the boundary";
            this.maxLevelDataGridViewTextBoxColumn1.Width = 50;
            // 
            // levelDataGridViewTextBoxColumn1
            // 
            this.levelDataGridViewTextBoxColumn1.DataPropertyName = "Level";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.levelDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle17;
            this.levelDataGridViewTextBoxColumn1.HeaderText = "Level";
            this.levelDataGridViewTextBoxColumn1.Name = "levelDataGridViewTextBoxColumn1";
            this.levelDataGridViewTextBoxColumn1.ToolTipText = "Pad finished level";
            this.levelDataGridViewTextBoxColumn1.Width = 50;
            // 
            // cutDataGridViewTextBoxColumn1
            // 
            this.cutDataGridViewTextBoxColumn1.DataPropertyName = "Cut";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.cutDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle18;
            this.cutDataGridViewTextBoxColumn1.HeaderText = "Cut(H/V)";
            this.cutDataGridViewTextBoxColumn1.Name = "cutDataGridViewTextBoxColumn1";
            this.cutDataGridViewTextBoxColumn1.ToolTipText = "Cut Slope ?H:1V";
            this.cutDataGridViewTextBoxColumn1.Width = 50;
            // 
            // Del
            // 
            this.Del.HeaderText = "";
            this.Del.Image = global::ObtaTec.Properties.Resources.Del;
            this.Del.Name = "Del";
            this.Del.Width = 20;
            // 
            // foundationBoundaryBindingSource
            // 
            this.foundationBoundaryBindingSource.DataMember = "FoundationBoundary";
            this.foundationBoundaryBindingSource.DataSource = typeof(TerrainLib.TerrainData);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnFootings);
            this.panel2.Controls.Add(this.btnSelectFoundations);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 353);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(396, 29);
            this.panel2.TabIndex = 29;
            // 
            // btnFootings
            // 
            this.btnFootings.Location = new System.Drawing.Point(257, 3);
            this.btnFootings.Name = "btnFootings";
            this.btnFootings.Size = new System.Drawing.Size(107, 23);
            this.btnFootings.TabIndex = 25;
            this.btnFootings.Text = "Generate Surface";
            this.btnFootings.UseVisualStyleBackColor = true;
            this.btnFootings.Click += new System.EventHandler(this.btnFootings_Click);
            // 
            // btnSelectFoundations
            // 
            this.btnSelectFoundations.Location = new System.Drawing.Point(147, 3);
            this.btnSelectFoundations.Name = "btnSelectFoundations";
            this.btnSelectFoundations.Size = new System.Drawing.Size(107, 23);
            this.btnSelectFoundations.TabIndex = 23;
            this.btnSelectFoundations.Text = "Select Boundaries";
            this.btnSelectFoundations.UseVisualStyleBackColor = true;
            this.btnSelectFoundations.Click += new System.EventHandler(this.btnSelectFoundations_Click);
            // 
            // tbProfiles
            // 
            this.tbProfiles.Controls.Add(this.dgvProfiles);
            this.tbProfiles.Controls.Add(this.panel3);
            this.tbProfiles.Location = new System.Drawing.Point(4, 22);
            this.tbProfiles.Name = "tbProfiles";
            this.tbProfiles.Padding = new System.Windows.Forms.Padding(3);
            this.tbProfiles.Size = new System.Drawing.Size(402, 385);
            this.tbProfiles.TabIndex = 2;
            this.tbProfiles.Text = "L-Profiles";
            this.tbProfiles.UseVisualStyleBackColor = true;
            // 
            // dgvProfiles
            // 
            this.dgvProfiles.AllowUserToAddRows = false;
            this.dgvProfiles.AllowUserToResizeRows = false;
            this.dgvProfiles.AutoGenerateColumns = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProfiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvProfiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProfiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1,
            this.boundaryDataGridViewTextBoxColumn1,
            this.hDataGridViewTextBoxColumn,
            this.sCDataGridViewTextBoxColumn,
            this.iDataGridViewTextBoxColumn,
            this.vMDataGridViewTextBoxColumn,
            this.sFDataGridViewTextBoxColumn,
            this.pModeDataGridViewTextBoxColumn,
            this.Dele});
            this.dgvProfiles.DataSource = this.profilesBoundaryBindingSource;
            this.dgvProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProfiles.Location = new System.Drawing.Point(3, 3);
            this.dgvProfiles.Name = "dgvProfiles";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProfiles.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvProfiles.RowHeadersVisible = false;
            this.dgvProfiles.RowHeadersWidth = 20;
            this.dgvProfiles.Size = new System.Drawing.Size(396, 350);
            this.dgvProfiles.TabIndex = 32;
            this.dgvProfiles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProfiles_CellContentClick);
            this.dgvProfiles.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvProfiles_DataError);
            this.dgvProfiles.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvProfiles_RowsRemoved);
            this.dgvProfiles.SelectionChanged += new System.EventHandler(this.dgvBoundaries_SelectionChanged);
            this.dgvProfiles.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvProfiles_KeyPress);
            // 
            // iDDataGridViewTextBoxColumn1
            // 
            this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
            this.iDDataGridViewTextBoxColumn1.Visible = false;
            // 
            // boundaryDataGridViewTextBoxColumn1
            // 
            this.boundaryDataGridViewTextBoxColumn1.DataPropertyName = "Boundary";
            this.boundaryDataGridViewTextBoxColumn1.HeaderText = "Boundary";
            this.boundaryDataGridViewTextBoxColumn1.Name = "boundaryDataGridViewTextBoxColumn1";
            this.boundaryDataGridViewTextBoxColumn1.Width = 70;
            // 
            // hDataGridViewTextBoxColumn
            // 
            this.hDataGridViewTextBoxColumn.DataPropertyName = "H";
            this.hDataGridViewTextBoxColumn.HeaderText = "H";
            this.hDataGridViewTextBoxColumn.Name = "hDataGridViewTextBoxColumn";
            this.hDataGridViewTextBoxColumn.Visible = false;
            // 
            // sCDataGridViewTextBoxColumn
            // 
            this.sCDataGridViewTextBoxColumn.DataPropertyName = "SC";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.sCDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle21;
            this.sCDataGridViewTextBoxColumn.HeaderText = "Chainage";
            this.sCDataGridViewTextBoxColumn.Name = "sCDataGridViewTextBoxColumn";
            this.sCDataGridViewTextBoxColumn.ToolTipText = "Starting Chainage";
            this.sCDataGridViewTextBoxColumn.Width = 55;
            // 
            // iDataGridViewTextBoxColumn
            // 
            this.iDataGridViewTextBoxColumn.DataPropertyName = "I";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.iDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle22;
            this.iDataGridViewTextBoxColumn.HeaderText = "Interval";
            this.iDataGridViewTextBoxColumn.Name = "iDataGridViewTextBoxColumn";
            this.iDataGridViewTextBoxColumn.ToolTipText = "Interval";
            this.iDataGridViewTextBoxColumn.Width = 45;
            // 
            // vMDataGridViewTextBoxColumn
            // 
            this.vMDataGridViewTextBoxColumn.DataPropertyName = "VM";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.vMDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle23;
            this.vMDataGridViewTextBoxColumn.HeaderText = "VM";
            this.vMDataGridViewTextBoxColumn.Name = "vMDataGridViewTextBoxColumn";
            this.vMDataGridViewTextBoxColumn.ToolTipText = "Vertical Magnification";
            this.vMDataGridViewTextBoxColumn.Width = 30;
            // 
            // sFDataGridViewTextBoxColumn
            // 
            this.sFDataGridViewTextBoxColumn.DataPropertyName = "SF";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.sFDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle24;
            this.sFDataGridViewTextBoxColumn.HeaderText = "Scale";
            this.sFDataGridViewTextBoxColumn.Name = "sFDataGridViewTextBoxColumn";
            this.sFDataGridViewTextBoxColumn.ToolTipText = "Scalling Factor";
            this.sFDataGridViewTextBoxColumn.Width = 35;
            // 
            // pModeDataGridViewTextBoxColumn
            // 
            this.pModeDataGridViewTextBoxColumn.DataPropertyName = "PMode";
            this.pModeDataGridViewTextBoxColumn.HeaderText = "PMode";
            this.pModeDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "Interval",
            "Nodes",
            "Nodes & Interval"});
            this.pModeDataGridViewTextBoxColumn.Name = "pModeDataGridViewTextBoxColumn";
            this.pModeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pModeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pModeDataGridViewTextBoxColumn.Width = 80;
            // 
            // Dele
            // 
            this.Dele.HeaderText = "";
            this.Dele.Image = global::ObtaTec.Properties.Resources.Del;
            this.Dele.Name = "Dele";
            this.Dele.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Dele.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Dele.Width = 20;
            // 
            // profilesBoundaryBindingSource
            // 
            this.profilesBoundaryBindingSource.DataMember = "ProfilesBoundary";
            this.profilesBoundaryBindingSource.DataSource = typeof(TerrainLib.TerrainData);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnSelectPaths);
            this.panel3.Controls.Add(this.btnProfiles);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 353);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(396, 29);
            this.panel3.TabIndex = 31;
            // 
            // btnSelectPaths
            // 
            this.btnSelectPaths.Location = new System.Drawing.Point(147, 3);
            this.btnSelectPaths.Name = "btnSelectPaths";
            this.btnSelectPaths.Size = new System.Drawing.Size(107, 23);
            this.btnSelectPaths.TabIndex = 46;
            this.btnSelectPaths.Text = "Select Paths";
            this.btnSelectPaths.UseVisualStyleBackColor = true;
            this.btnSelectPaths.Click += new System.EventHandler(this.btnSelectPaths_Click);
            // 
            // btnProfiles
            // 
            this.btnProfiles.Location = new System.Drawing.Point(257, 3);
            this.btnProfiles.Name = "btnProfiles";
            this.btnProfiles.Size = new System.Drawing.Size(107, 23);
            this.btnProfiles.TabIndex = 26;
            this.btnProfiles.Text = "Generate Profiles";
            this.btnProfiles.UseVisualStyleBackColor = true;
            this.btnProfiles.Click += new System.EventHandler(this.btnProfiles_Click);
            // 
            // tbCS
            // 
            this.tbCS.Controls.Add(this.btnSelectCProfile);
            this.tbCS.Controls.Add(this.btnGenerateCProFile);
            this.tbCS.Controls.Add(this.dgvCProfile);
            this.tbCS.Location = new System.Drawing.Point(4, 22);
            this.tbCS.Name = "tbCS";
            this.tbCS.Size = new System.Drawing.Size(402, 385);
            this.tbCS.TabIndex = 5;
            this.tbCS.Text = "C-Profiles";
            this.tbCS.UseVisualStyleBackColor = true;
            // 
            // btnSelectCProfile
            // 
            this.btnSelectCProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectCProfile.Location = new System.Drawing.Point(191, 349);
            this.btnSelectCProfile.Name = "btnSelectCProfile";
            this.btnSelectCProfile.Size = new System.Drawing.Size(100, 23);
            this.btnSelectCProfile.TabIndex = 48;
            this.btnSelectCProfile.Text = "Select Paths";
            this.btnSelectCProfile.UseVisualStyleBackColor = true;
            this.btnSelectCProfile.Click += new System.EventHandler(this.btnSelectCProfile_Click);
            // 
            // btnGenerateCProFile
            // 
            this.btnGenerateCProFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerateCProFile.Location = new System.Drawing.Point(295, 350);
            this.btnGenerateCProFile.Name = "btnGenerateCProFile";
            this.btnGenerateCProFile.Size = new System.Drawing.Size(100, 23);
            this.btnGenerateCProFile.TabIndex = 47;
            this.btnGenerateCProFile.Text = "Generate Profiles";
            this.btnGenerateCProFile.UseVisualStyleBackColor = true;
            this.btnGenerateCProFile.Click += new System.EventHandler(this.btnGenerateCProFile_Click);
            // 
            // dgvCProfile
            // 
            this.dgvCProfile.AllowUserToAddRows = false;
            this.dgvCProfile.AllowUserToResizeRows = false;
            this.dgvCProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCProfile.AutoGenerateColumns = false;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCProfile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvCProfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCProfile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn3,
            this.pathDataGridViewTextBoxColumn,
            this.sCDataGridViewTextBoxColumn1,
            this.hDataGridViewTextBoxColumn1,
            this.lIDataGridViewTextBoxColumn,
            this.cIDataGridViewTextBoxColumn,
            this.cSWidthDataGridViewTextBoxColumn,
            this.vMDataGridViewTextBoxColumn1,
            this.sFDataGridViewTextBoxColumn1,
            this.pModeDataGridViewTextBoxColumn1,
            this.dataGridViewImageColumn2});
            this.dgvCProfile.DataSource = this.bsTerrainData;
            this.dgvCProfile.Location = new System.Drawing.Point(4, 6);
            this.dgvCProfile.Name = "dgvCProfile";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCProfile.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvCProfile.RowHeadersVisible = false;
            this.dgvCProfile.RowHeadersWidth = 20;
            this.dgvCProfile.Size = new System.Drawing.Size(396, 337);
            this.dgvCProfile.TabIndex = 33;
            this.dgvCProfile.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvCProfile_DataError);
            // 
            // iDDataGridViewTextBoxColumn3
            // 
            this.iDDataGridViewTextBoxColumn3.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn3.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn3.Name = "iDDataGridViewTextBoxColumn3";
            this.iDDataGridViewTextBoxColumn3.Visible = false;
            // 
            // pathDataGridViewTextBoxColumn
            // 
            this.pathDataGridViewTextBoxColumn.DataPropertyName = "Path";
            this.pathDataGridViewTextBoxColumn.HeaderText = "Path";
            this.pathDataGridViewTextBoxColumn.Name = "pathDataGridViewTextBoxColumn";
            this.pathDataGridViewTextBoxColumn.Width = 35;
            // 
            // sCDataGridViewTextBoxColumn1
            // 
            this.sCDataGridViewTextBoxColumn1.DataPropertyName = "SC";
            this.sCDataGridViewTextBoxColumn1.HeaderText = "Chainage";
            this.sCDataGridViewTextBoxColumn1.Name = "sCDataGridViewTextBoxColumn1";
            this.sCDataGridViewTextBoxColumn1.Width = 55;
            // 
            // hDataGridViewTextBoxColumn1
            // 
            this.hDataGridViewTextBoxColumn1.DataPropertyName = "H";
            this.hDataGridViewTextBoxColumn1.HeaderText = "H";
            this.hDataGridViewTextBoxColumn1.Name = "hDataGridViewTextBoxColumn1";
            this.hDataGridViewTextBoxColumn1.Visible = false;
            // 
            // lIDataGridViewTextBoxColumn
            // 
            this.lIDataGridViewTextBoxColumn.DataPropertyName = "LI";
            this.lIDataGridViewTextBoxColumn.HeaderText = "L-Interval";
            this.lIDataGridViewTextBoxColumn.Name = "lIDataGridViewTextBoxColumn";
            this.lIDataGridViewTextBoxColumn.Width = 55;
            // 
            // cIDataGridViewTextBoxColumn
            // 
            this.cIDataGridViewTextBoxColumn.DataPropertyName = "CI";
            this.cIDataGridViewTextBoxColumn.HeaderText = "C-Interval";
            this.cIDataGridViewTextBoxColumn.Name = "cIDataGridViewTextBoxColumn";
            this.cIDataGridViewTextBoxColumn.Width = 55;
            // 
            // cSWidthDataGridViewTextBoxColumn
            // 
            this.cSWidthDataGridViewTextBoxColumn.DataPropertyName = "CSWidth";
            this.cSWidthDataGridViewTextBoxColumn.HeaderText = "Width";
            this.cSWidthDataGridViewTextBoxColumn.Name = "cSWidthDataGridViewTextBoxColumn";
            this.cSWidthDataGridViewTextBoxColumn.Width = 35;
            // 
            // vMDataGridViewTextBoxColumn1
            // 
            this.vMDataGridViewTextBoxColumn1.DataPropertyName = "VM";
            this.vMDataGridViewTextBoxColumn1.HeaderText = "VM";
            this.vMDataGridViewTextBoxColumn1.Name = "vMDataGridViewTextBoxColumn1";
            this.vMDataGridViewTextBoxColumn1.Width = 35;
            // 
            // sFDataGridViewTextBoxColumn1
            // 
            this.sFDataGridViewTextBoxColumn1.DataPropertyName = "SF";
            this.sFDataGridViewTextBoxColumn1.HeaderText = "Scale";
            this.sFDataGridViewTextBoxColumn1.Name = "sFDataGridViewTextBoxColumn1";
            this.sFDataGridViewTextBoxColumn1.Width = 40;
            // 
            // pModeDataGridViewTextBoxColumn1
            // 
            this.pModeDataGridViewTextBoxColumn1.DataPropertyName = "PMode";
            this.pModeDataGridViewTextBoxColumn1.HeaderText = "PMode";
            this.pModeDataGridViewTextBoxColumn1.Items.AddRange(new object[] {
            "Nodes",
            "Intervals",
            "Nodes & Intervals"});
            this.pModeDataGridViewTextBoxColumn1.Name = "pModeDataGridViewTextBoxColumn1";
            this.pModeDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pModeDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pModeDataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::ObtaTec.Properties.Resources.Del;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn2.Width = 20;
            // 
            // bsTerrainData
            // 
            this.bsTerrainData.DataMember = "CProFile";
            this.bsTerrainData.DataSource = typeof(TerrainLib.TerrainData);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.Location = new System.Drawing.Point(5, 518);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(0, 13);
            this.lblResult.TabIndex = 4;
            // 
            // gbPoints
            // 
            this.gbPoints.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPoints.Controls.Add(this.btnRead);
            this.gbPoints.Location = new System.Drawing.Point(6, 3);
            this.gbPoints.Name = "gbPoints";
            this.gbPoints.Size = new System.Drawing.Size(410, 44);
            this.gbPoints.TabIndex = 0;
            this.gbPoints.TabStop = false;
            this.gbPoints.Text = "Import Points";
            this.gbPoints.Enter += new System.EventHandler(this.gbPoints_Enter);
            // 
            // btnRead
            // 
            this.btnRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRead.Location = new System.Drawing.Point(8, 15);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(84, 23);
            this.btnRead.TabIndex = 38;
            this.btnRead.Text = "Import Points";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // pbCADInitializing
            // 
            this.pbCADInitializing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbCADInitializing.Image = global::ObtaTec.Properties.Resources.AutoCAD_Ani;
            this.pbCADInitializing.Location = new System.Drawing.Point(0, 0);
            this.pbCADInitializing.Name = "pbCADInitializing";
            this.pbCADInitializing.Size = new System.Drawing.Size(424, 502);
            this.pbCADInitializing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCADInitializing.TabIndex = 2;
            this.pbCADInitializing.TabStop = false;
            this.pbCADInitializing.Visible = false;
            this.pbCADInitializing.Click += new System.EventHandler(this.pbCADInitializing_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.managePointsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.ttsSettings,
            this.reportTSMI,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(424, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // managePointsToolStripMenuItem
            // 
            this.managePointsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPointFilesToolStripMenuItem,
            this.deletePointFilesToolStripMenuItem,
            this.toolStripMenuItem5,
            this.readPointsToolStripMenuItem,
            this.fromContoursToolStripMenuItem,
            this.toolStripMenuItem6,
            this.savePointsAsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.cropPointsToolStripMenuItem,
            this.deletePointsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.convertToGridToolStripMenuItem,
            this.editPointElevationsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.managePointsToolStripMenuItem.Name = "managePointsToolStripMenuItem";
            this.managePointsToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
            this.managePointsToolStripMenuItem.Text = "Manage Points";
            // 
            // addPointFilesToolStripMenuItem
            // 
            this.addPointFilesToolStripMenuItem.Image = global::ObtaTec.Properties.Resources.Add;
            this.addPointFilesToolStripMenuItem.Name = "addPointFilesToolStripMenuItem";
            this.addPointFilesToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.addPointFilesToolStripMenuItem.Text = "Add Point Files";
            this.addPointFilesToolStripMenuItem.ToolTipText = "Import Points from multiple CSV Files in NEZ/ENZ.... formats";
            this.addPointFilesToolStripMenuItem.Visible = false;
            this.addPointFilesToolStripMenuItem.Click += new System.EventHandler(this.addPointFilesToolStripMenuItem_Click);
            // 
            // deletePointFilesToolStripMenuItem
            // 
            this.deletePointFilesToolStripMenuItem.Image = global::ObtaTec.Properties.Resources.Del;
            this.deletePointFilesToolStripMenuItem.Name = "deletePointFilesToolStripMenuItem";
            this.deletePointFilesToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.deletePointFilesToolStripMenuItem.Text = "Delete Point Files";
            this.deletePointFilesToolStripMenuItem.ToolTipText = "You may Delete the Files if no more required from already selected list";
            this.deletePointFilesToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(178, 6);
            // 
            // readPointsToolStripMenuItem
            // 
            this.readPointsToolStripMenuItem.Name = "readPointsToolStripMenuItem";
            this.readPointsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.readPointsToolStripMenuItem.Text = "Read from CAD";
            this.readPointsToolStripMenuItem.ToolTipText = "Append Points if already existing on the AutoCAD to the Point Groups";
            this.readPointsToolStripMenuItem.Click += new System.EventHandler(this.readPointsToolStripMenuItem_Click);
            // 
            // fromContoursToolStripMenuItem
            // 
            this.fromContoursToolStripMenuItem.Name = "fromContoursToolStripMenuItem";
            this.fromContoursToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.fromContoursToolStripMenuItem.Text = "From Contours";
            this.fromContoursToolStripMenuItem.ToolTipText = "Read Polylines(3D/2D) and Lines from the AutoCAD to generate points and append to" +
                " Point Groups";
            this.fromContoursToolStripMenuItem.Click += new System.EventHandler(this.fromContoursToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(178, 6);
            // 
            // savePointsAsToolStripMenuItem
            // 
            this.savePointsAsToolStripMenuItem.Name = "savePointsAsToolStripMenuItem";
            this.savePointsAsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.savePointsAsToolStripMenuItem.Text = "Save Points As";
            this.savePointsAsToolStripMenuItem.ToolTipText = "You may save the points in CSV files in NEZD/YEZD format of all the combination f" +
                "iles ";
            this.savePointsAsToolStripMenuItem.Click += new System.EventHandler(this.savePointsAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(178, 6);
            // 
            // cropPointsToolStripMenuItem
            // 
            this.cropPointsToolStripMenuItem.Name = "cropPointsToolStripMenuItem";
            this.cropPointsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.cropPointsToolStripMenuItem.Text = "By Cropping";
            this.cropPointsToolStripMenuItem.ToolTipText = "Creates a New Points CSV file in NEZ format (selected points) and saves at user s" +
                "pecified file path";
            this.cropPointsToolStripMenuItem.Click += new System.EventHandler(this.cropPointsToolStripMenuItem_Click);
            // 
            // deletePointsToolStripMenuItem
            // 
            this.deletePointsToolStripMenuItem.Name = "deletePointsToolStripMenuItem";
            this.deletePointsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.deletePointsToolStripMenuItem.Text = "Delete from Set";
            this.deletePointsToolStripMenuItem.ToolTipText = "Creates a New Points CSV File in NEZ format (deleting the selected points) and sa" +
                "ves at user specified file path";
            this.deletePointsToolStripMenuItem.Click += new System.EventHandler(this.deletePointsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(178, 6);
            // 
            // convertToGridToolStripMenuItem
            // 
            this.convertToGridToolStripMenuItem.Name = "convertToGridToolStripMenuItem";
            this.convertToGridToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.convertToGridToolStripMenuItem.Text = "To Grid Form";
            this.convertToGridToolStripMenuItem.ToolTipText = "Creates a New Points list CSV file in NEZ format to regular grid intervals of X a" +
                "nd Y from the irregular points\r\nand saves at user defined file path";
            this.convertToGridToolStripMenuItem.Click += new System.EventHandler(this.convertToGridToolStripMenuItem_Click);
            // 
            // editPointElevationsToolStripMenuItem
            // 
            this.editPointElevationsToolStripMenuItem.Name = "editPointElevationsToolStripMenuItem";
            this.editPointElevationsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.editPointElevationsToolStripMenuItem.Text = "Edit Point Elevations";
            this.editPointElevationsToolStripMenuItem.Click += new System.EventHandler(this.editPointElevationsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.crossSectionsToolStripMenuItem,
            this.divideToolStripMenuItem,
            this.join3DLinesToolStripMenuItem,
            this.createCenterLineToolStripMenuItem,
            this.convertToolStripMenuItem,
            this.bankPadsToolStripMenuItem,
            this.magnifyLinesToolStripMenuItem,
            this.terracesToolStripMenuItem,
            this.markingsAlongThePathToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // crossSectionsToolStripMenuItem
            // 
            this.crossSectionsToolStripMenuItem.Name = "crossSectionsToolStripMenuItem";
            this.crossSectionsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.crossSectionsToolStripMenuItem.Text = "Section Settings";
            this.crossSectionsToolStripMenuItem.Visible = false;
            this.crossSectionsToolStripMenuItem.Click += new System.EventHandler(this.crossSectionsToolStripMenuItem_Click);
            // 
            // divideToolStripMenuItem
            // 
            this.divideToolStripMenuItem.Name = "divideToolStripMenuItem";
            this.divideToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.divideToolStripMenuItem.Text = "Divide Polylines";
            this.divideToolStripMenuItem.ToolTipText = "Divides a polyline in to the specified intervals to create vertices (for reference" +
                " purpose)";
            this.divideToolStripMenuItem.Click += new System.EventHandler(this.divideToolStripMenuItem_Click);
            // 
            // join3DLinesToolStripMenuItem
            // 
            this.join3DLinesToolStripMenuItem.Name = "join3DLinesToolStripMenuItem";
            this.join3DLinesToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.join3DLinesToolStripMenuItem.Text = "Join 3D Lines";
            this.join3DLinesToolStripMenuItem.ToolTipText = "Joins mulitiple 3D Polylines in to one single 3D Polyline";
            this.join3DLinesToolStripMenuItem.Click += new System.EventHandler(this.join3DLinesToolStripMenuItem_Click);
            // 
            // createCenterLineToolStripMenuItem
            // 
            this.createCenterLineToolStripMenuItem.Name = "createCenterLineToolStripMenuItem";
            this.createCenterLineToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.createCenterLineToolStripMenuItem.Text = "Create C/L of 3D Polylines";
            this.createCenterLineToolStripMenuItem.ToolTipText = "Create centre 3D Polyline between two 3D Polylines for reference purpose)";
            this.createCenterLineToolStripMenuItem.Visible = false;
            this.createCenterLineToolStripMenuItem.Click += new System.EventHandler(this.createCenterLineToolStripMenuItem_Click);
            // 
            // convertToolStripMenuItem
            // 
            this.convertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.polylineTo3DPolylineToolStripMenuItem,
            this.dPolylineToPolylineToolStripMenuItem,
            this.reverse3DPolylineToolStripMenuItem,
            this.reversePolylineToolStripMenuItem});
            this.convertToolStripMenuItem.Name = "convertToolStripMenuItem";
            this.convertToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.convertToolStripMenuItem.Text = "Convert Lines";
            // 
            // polylineTo3DPolylineToolStripMenuItem
            // 
            this.polylineTo3DPolylineToolStripMenuItem.Name = "polylineTo3DPolylineToolStripMenuItem";
            this.polylineTo3DPolylineToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.polylineTo3DPolylineToolStripMenuItem.Text = "Polyline to 3DPolyline";
            this.polylineTo3DPolylineToolStripMenuItem.Click += new System.EventHandler(this.polylineTo3DPolylineToolStripMenuItem_Click);
            // 
            // dPolylineToPolylineToolStripMenuItem
            // 
            this.dPolylineToPolylineToolStripMenuItem.Name = "dPolylineToPolylineToolStripMenuItem";
            this.dPolylineToPolylineToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.dPolylineToPolylineToolStripMenuItem.Text = "3DPolyline to Polyline";
            this.dPolylineToPolylineToolStripMenuItem.Click += new System.EventHandler(this.dPolylineToPolylineToolStripMenuItem_Click);
            // 
            // reverse3DPolylineToolStripMenuItem
            // 
            this.reverse3DPolylineToolStripMenuItem.Name = "reverse3DPolylineToolStripMenuItem";
            this.reverse3DPolylineToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.reverse3DPolylineToolStripMenuItem.Text = "Reverse 3D Polyline";
            this.reverse3DPolylineToolStripMenuItem.Click += new System.EventHandler(this.reverse3DPolylineToolStripMenuItem_Click);
            // 
            // reversePolylineToolStripMenuItem
            // 
            this.reversePolylineToolStripMenuItem.Name = "reversePolylineToolStripMenuItem";
            this.reversePolylineToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.reversePolylineToolStripMenuItem.Text = "Reverse Polyline";
            this.reversePolylineToolStripMenuItem.Click += new System.EventHandler(this.reversePolylineToolStripMenuItem_Click);
            // 
            // bankPadsToolStripMenuItem
            // 
            this.bankPadsToolStripMenuItem.Name = "bankPadsToolStripMenuItem";
            this.bankPadsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.bankPadsToolStripMenuItem.Text = "Bank Pads";
            this.bankPadsToolStripMenuItem.Visible = false;
            // 
            // magnifyLinesToolStripMenuItem
            // 
            this.magnifyLinesToolStripMenuItem.Name = "magnifyLinesToolStripMenuItem";
            this.magnifyLinesToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.magnifyLinesToolStripMenuItem.Text = "Magnify Lines";
            this.magnifyLinesToolStripMenuItem.Visible = false;
            this.magnifyLinesToolStripMenuItem.Click += new System.EventHandler(this.magnifyLinesToolStripMenuItem_Click);
            // 
            // terracesToolStripMenuItem
            // 
            this.terracesToolStripMenuItem.Name = "terracesToolStripMenuItem";
            this.terracesToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.terracesToolStripMenuItem.Text = "Terraces";
            this.terracesToolStripMenuItem.Visible = false;
            // 
            // markingsAlongThePathToolStripMenuItem
            // 
            this.markingsAlongThePathToolStripMenuItem.Name = "markingsAlongThePathToolStripMenuItem";
            this.markingsAlongThePathToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.markingsAlongThePathToolStripMenuItem.Text = "Markings along the Path";
            this.markingsAlongThePathToolStripMenuItem.Visible = false;
            this.markingsAlongThePathToolStripMenuItem.Click += new System.EventHandler(this.markingsAlongThePathToolStripMenuItem_Click);
            // 
            // ttsSettings
            // 
            this.ttsSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem});
            this.ttsSettings.Name = "ttsSettings";
            this.ttsSettings.Size = new System.Drawing.Size(61, 20);
            this.ttsSettings.Text = "Settings";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // reportTSMI
            // 
            this.reportTSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.surfaceAreaToolStripMenuItem,
            this.volumeToolStripMenuItem,
            this.toolStripMenuItem4,
            this.levelPadToolStripMenuItem,
            this.foundationsToolStripMenuItem,
            this.profilesToolStripMenuItem});
            this.reportTSMI.Enabled = false;
            this.reportTSMI.Name = "reportTSMI";
            this.reportTSMI.Size = new System.Drawing.Size(54, 20);
            this.reportTSMI.Text = "Report";
            this.reportTSMI.Click += new System.EventHandler(this.reportTSMI_Click);
            // 
            // surfaceAreaToolStripMenuItem
            // 
            this.surfaceAreaToolStripMenuItem.Name = "surfaceAreaToolStripMenuItem";
            this.surfaceAreaToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.surfaceAreaToolStripMenuItem.Text = "Surface Area";
            this.surfaceAreaToolStripMenuItem.Visible = false;
            this.surfaceAreaToolStripMenuItem.Click += new System.EventHandler(this.surfaceAreaToolStripMenuItem_Click);
            // 
            // volumeToolStripMenuItem
            // 
            this.volumeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thickenedSurfaceToolStripMenuItem,
            this.betweenSurfacePlaneToolStripMenuItem1,
            this.betweenTwoSurfacesToolStripMenuItem1});
            this.volumeToolStripMenuItem.Name = "volumeToolStripMenuItem";
            this.volumeToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.volumeToolStripMenuItem.Text = "Volume";
            // 
            // thickenedSurfaceToolStripMenuItem
            // 
            this.thickenedSurfaceToolStripMenuItem.Name = "thickenedSurfaceToolStripMenuItem";
            this.thickenedSurfaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.thickenedSurfaceToolStripMenuItem.Text = "Thickened Surface";
            this.thickenedSurfaceToolStripMenuItem.Click += new System.EventHandler(this.thickenedSurfaceToolStripMenuItem_Click);
            // 
            // betweenSurfacePlaneToolStripMenuItem1
            // 
            this.betweenSurfacePlaneToolStripMenuItem1.Name = "betweenSurfacePlaneToolStripMenuItem1";
            this.betweenSurfacePlaneToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
            this.betweenSurfacePlaneToolStripMenuItem1.Text = "Between Surface & Plane";
            this.betweenSurfacePlaneToolStripMenuItem1.Click += new System.EventHandler(this.betweenSurfacePlaneToolStripMenuItem1_Click);
            // 
            // betweenTwoSurfacesToolStripMenuItem1
            // 
            this.betweenTwoSurfacesToolStripMenuItem1.Name = "betweenTwoSurfacesToolStripMenuItem1";
            this.betweenTwoSurfacesToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
            this.betweenTwoSurfacesToolStripMenuItem1.Text = "Between Two Surfaces";
            this.betweenTwoSurfacesToolStripMenuItem1.Visible = false;
            this.betweenTwoSurfacesToolStripMenuItem1.Click += new System.EventHandler(this.betweenTwoSurfacesToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(137, 6);
            // 
            // levelPadToolStripMenuItem
            // 
            this.levelPadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutFillAreasToolStripMenuItem,
            this.cutFillVolumesToolStripMenuItem,
            this.slopedAreasToolStripMenuItem});
            this.levelPadToolStripMenuItem.Name = "levelPadToolStripMenuItem";
            this.levelPadToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.levelPadToolStripMenuItem.Text = "Level Pads";
            this.levelPadToolStripMenuItem.Click += new System.EventHandler(this.levelPadToolStripMenuItem_Click);
            // 
            // cutFillAreasToolStripMenuItem
            // 
            this.cutFillAreasToolStripMenuItem.Name = "cutFillAreasToolStripMenuItem";
            this.cutFillAreasToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.cutFillAreasToolStripMenuItem.Text = "Cut-Fill Areas";
            this.cutFillAreasToolStripMenuItem.Visible = false;
            // 
            // cutFillVolumesToolStripMenuItem
            // 
            this.cutFillVolumesToolStripMenuItem.Name = "cutFillVolumesToolStripMenuItem";
            this.cutFillVolumesToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.cutFillVolumesToolStripMenuItem.Text = "Cut-Fill Volumes";
            this.cutFillVolumesToolStripMenuItem.Visible = false;
            // 
            // slopedAreasToolStripMenuItem
            // 
            this.slopedAreasToolStripMenuItem.Name = "slopedAreasToolStripMenuItem";
            this.slopedAreasToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.slopedAreasToolStripMenuItem.Text = "Sloped Areas";
            this.slopedAreasToolStripMenuItem.Visible = false;
            // 
            // foundationsToolStripMenuItem
            // 
            this.foundationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sidesAreaToolStripMenuItem,
            this.volumesToolStripMenuItem1,
            this.coordinatesToolStripMenuItem});
            this.foundationsToolStripMenuItem.Name = "foundationsToolStripMenuItem";
            this.foundationsToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.foundationsToolStripMenuItem.Text = "Foundations";
            this.foundationsToolStripMenuItem.Click += new System.EventHandler(this.foundationsToolStripMenuItem_Click);
            // 
            // sidesAreaToolStripMenuItem
            // 
            this.sidesAreaToolStripMenuItem.Name = "sidesAreaToolStripMenuItem";
            this.sidesAreaToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.sidesAreaToolStripMenuItem.Text = "Sides Areas";
            this.sidesAreaToolStripMenuItem.Visible = false;
            // 
            // volumesToolStripMenuItem1
            // 
            this.volumesToolStripMenuItem1.Name = "volumesToolStripMenuItem1";
            this.volumesToolStripMenuItem1.Size = new System.Drawing.Size(138, 22);
            this.volumesToolStripMenuItem1.Text = "Volumes";
            this.volumesToolStripMenuItem1.Visible = false;
            // 
            // coordinatesToolStripMenuItem
            // 
            this.coordinatesToolStripMenuItem.Name = "coordinatesToolStripMenuItem";
            this.coordinatesToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.coordinatesToolStripMenuItem.Text = "Coordinates";
            this.coordinatesToolStripMenuItem.Visible = false;
            // 
            // profilesToolStripMenuItem
            // 
            this.profilesToolStripMenuItem.Name = "profilesToolStripMenuItem";
            this.profilesToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.profilesToolStripMenuItem.Text = "Profiles";
            this.profilesToolStripMenuItem.Visible = false;
            this.profilesToolStripMenuItem.Click += new System.EventHandler(this.profilesToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.topToolStripMenuItem,
            this.bottomToolStripMenuItem,
            this.leftToolStripMenuItem,
            this.rightToolStripMenuItem,
            this.frontToolStripMenuItem,
            this.backToolStripMenuItem,
            this.sWToolStripMenuItem,
            this.sEIsometricToolStripMenuItem,
            this.nEIsometricToolStripMenuItem,
            this.nWIsometricToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            this.viewToolStripMenuItem.Visible = false;
            // 
            // topToolStripMenuItem
            // 
            this.topToolStripMenuItem.Name = "topToolStripMenuItem";
            this.topToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.topToolStripMenuItem.Text = "&Top";
            this.topToolStripMenuItem.Click += new System.EventHandler(this.topToolStripMenuItem_Click);
            // 
            // bottomToolStripMenuItem
            // 
            this.bottomToolStripMenuItem.Name = "bottomToolStripMenuItem";
            this.bottomToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.bottomToolStripMenuItem.Text = "Bottom";
            this.bottomToolStripMenuItem.Click += new System.EventHandler(this.bottomToolStripMenuItem_Click);
            // 
            // leftToolStripMenuItem
            // 
            this.leftToolStripMenuItem.Name = "leftToolStripMenuItem";
            this.leftToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.leftToolStripMenuItem.Text = "&Left";
            this.leftToolStripMenuItem.Click += new System.EventHandler(this.leftToolStripMenuItem_Click);
            // 
            // rightToolStripMenuItem
            // 
            this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
            this.rightToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.rightToolStripMenuItem.Text = "&Right";
            this.rightToolStripMenuItem.Click += new System.EventHandler(this.rightToolStripMenuItem_Click);
            // 
            // frontToolStripMenuItem
            // 
            this.frontToolStripMenuItem.Name = "frontToolStripMenuItem";
            this.frontToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.frontToolStripMenuItem.Text = "&Front";
            this.frontToolStripMenuItem.Click += new System.EventHandler(this.frontToolStripMenuItem_Click);
            // 
            // backToolStripMenuItem
            // 
            this.backToolStripMenuItem.Name = "backToolStripMenuItem";
            this.backToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.backToolStripMenuItem.Text = "&Back";
            this.backToolStripMenuItem.Click += new System.EventHandler(this.backToolStripMenuItem_Click);
            // 
            // sWToolStripMenuItem
            // 
            this.sWToolStripMenuItem.Name = "sWToolStripMenuItem";
            this.sWToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.sWToolStripMenuItem.Text = "SW Isometric";
            this.sWToolStripMenuItem.Click += new System.EventHandler(this.sWToolStripMenuItem_Click);
            // 
            // sEIsometricToolStripMenuItem
            // 
            this.sEIsometricToolStripMenuItem.Name = "sEIsometricToolStripMenuItem";
            this.sEIsometricToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.sEIsometricToolStripMenuItem.Text = "SE Isometric";
            this.sEIsometricToolStripMenuItem.Click += new System.EventHandler(this.sEIsometricToolStripMenuItem_Click);
            // 
            // nEIsometricToolStripMenuItem
            // 
            this.nEIsometricToolStripMenuItem.Name = "nEIsometricToolStripMenuItem";
            this.nEIsometricToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.nEIsometricToolStripMenuItem.Text = "NE Isometric";
            this.nEIsometricToolStripMenuItem.Click += new System.EventHandler(this.nEIsometricToolStripMenuItem_Click);
            // 
            // nWIsometricToolStripMenuItem
            // 
            this.nWIsometricToolStripMenuItem.Name = "nWIsometricToolStripMenuItem";
            this.nWIsometricToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.nWIsometricToolStripMenuItem.Text = "NW Isometric";
            this.nWIsometricToolStripMenuItem.Click += new System.EventHandler(this.nWIsometricToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpIndexToolStripMenuItem,
            this.helpSearchToolStripMenuItem,
            this.tutorialsToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.updateNowToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpIndexToolStripMenuItem
            // 
            this.helpIndexToolStripMenuItem.Name = "helpIndexToolStripMenuItem";
            this.helpIndexToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.helpIndexToolStripMenuItem.Text = "Index";
            this.helpIndexToolStripMenuItem.Click += new System.EventHandler(this.helpIndexToolStripMenuItem_Click);
            // 
            // helpSearchToolStripMenuItem
            // 
            this.helpSearchToolStripMenuItem.Name = "helpSearchToolStripMenuItem";
            this.helpSearchToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.helpSearchToolStripMenuItem.Text = "Search";
            this.helpSearchToolStripMenuItem.Click += new System.EventHandler(this.helpSearchToolStripMenuItem_Click);
            // 
            // tutorialsToolStripMenuItem
            // 
            this.tutorialsToolStripMenuItem.Name = "tutorialsToolStripMenuItem";
            this.tutorialsToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.tutorialsToolStripMenuItem.Text = "Tutorials";
            this.tutorialsToolStripMenuItem.Click += new System.EventHandler(this.tutorialsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.aboutToolStripMenuItem.Text = "About AEC Terrain";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // updateNowToolStripMenuItem
            // 
            this.updateNowToolStripMenuItem.Name = "updateNowToolStripMenuItem";
            this.updateNowToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.updateNowToolStripMenuItem.Text = "Check for Updates";
            this.updateNowToolStripMenuItem.Visible = false;
            this.updateNowToolStripMenuItem.Click += new System.EventHandler(this.updateNowToolStripMenuItem_Click);
            // 
            // terrainDefaults1
            // 
            this.terrainDefaults1.DataSetName = "TerrainDefaults";
            this.terrainDefaults1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bgACAD
            // 
            this.bgACAD.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgACAD_DoWork);
            this.bgACAD.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgACAD_RunWorkerCompleted);
            // 
            // bgGenerateTerrain
            // 
            this.bgGenerateTerrain.WorkerReportsProgress = true;
            this.bgGenerateTerrain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgGenerateTerrain_DoWork);
            this.bgGenerateTerrain.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_ProgressChanged);
            this.bgGenerateTerrain.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgGenerateTerrain_RunWorkerCompleted);
            // 
            // bgLevelPads
            // 
            this.bgLevelPads.WorkerReportsProgress = true;
            this.bgLevelPads.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgLevelPads_DoWork);
            this.bgLevelPads.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_ProgressChanged);
            this.bgLevelPads.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgLevelPads_RunWorkerCompleted);
            // 
            // bgFoundations
            // 
            this.bgFoundations.WorkerReportsProgress = true;
            this.bgFoundations.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgFoundations_DoWork);
            this.bgFoundations.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_ProgressChanged);
            this.bgFoundations.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgFoundations_RunWorkerCompleted);
            // 
            // bgProfiles
            // 
            this.bgProfiles.WorkerReportsProgress = true;
            this.bgProfiles.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgProfiles_DoWork);
            this.bgProfiles.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_ProgressChanged);
            this.bgProfiles.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgProfiles_RunWorkerCompleted);
            // 
            // bgImportPoints
            // 
            this.bgImportPoints.WorkerReportsProgress = true;
            this.bgImportPoints.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgImportPoints_DoWork);
            this.bgImportPoints.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_ProgressChanged);
            this.bgImportPoints.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgImportPoints_RunWorkerCompleted);
            // 
            // bgBoundaries
            // 
            this.bgBoundaries.WorkerReportsProgress = true;
            this.bgBoundaries.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgBoundaries_DoWork);
            this.bgBoundaries.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_ProgressChanged);
            this.bgBoundaries.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgBoundaries_RunWorkerCompleted);
            // 
            // cdDrawLine
            // 
            this.cdDrawLine.Color = System.Drawing.Color.White;
            this.cdDrawLine.FullOpen = true;
            // 
            // bgSelectFoundations
            // 
            this.bgSelectFoundations.WorkerReportsProgress = true;
            this.bgSelectFoundations.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgSelectFoundations_DoWork);
            this.bgSelectFoundations.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_ProgressChanged);
            this.bgSelectFoundations.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgSelectFoundations_RunWorkerCompleted);
            // 
            // bgSelectPaths
            // 
            this.bgSelectPaths.WorkerReportsProgress = true;
            this.bgSelectPaths.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgSelectPaths_DoWork);
            this.bgSelectPaths.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_ProgressChanged);
            this.bgSelectPaths.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgSelectPaths_RunWorkerCompleted);
            // 
            // bgTools
            // 
            this.bgTools.WorkerReportsProgress = true;
            this.bgTools.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgTools_DoWork);
            this.bgTools.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_ProgressChanged);
            this.bgTools.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgTools_RunWorkerCompleted);
            // 
            // bgBreakLines
            // 
            this.bgBreakLines.WorkerReportsProgress = true;
            this.bgBreakLines.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgBreakLines_DoWork);
            this.bgBreakLines.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgBreakLines_RunWorkerCompleted);
            // 
            // terrainDataBindingSource
            // 
            this.terrainDataBindingSource.DataSource = typeof(TerrainLib.TerrainData);
            this.terrainDataBindingSource.Position = 0;
            // 
            // bgCrossSections
            // 
            this.bgCrossSections.WorkerReportsProgress = true;
            this.bgCrossSections.WorkerSupportsCancellation = true;
            this.bgCrossSections.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgCrossSections_DoWork);
            this.bgCrossSections.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_ProgressChanged);
            this.bgCrossSections.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgCrossSections_RunWorkerCompleted);
            // 
            // hpTerrain
            // 
            this.hpTerrain.HelpNamespace = "AECTerrain.chm";
            // 
            // frmObtaTec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 526);
            this.Controls.Add(this.tscMain);
            this.hpTerrain.SetHelpKeyword(this, "ProgramLaunch.htm");
            this.hpTerrain.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(400, 560);
            this.Name = "frmObtaTec";
            this.hpTerrain.SetShowHelp(this, true);
            this.Text = "AEC Terrain";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmObtaTec_FormClosing);
            this.Load += new System.EventHandler(this.frmObtaTec_Load);
            this.tscMain.ContentPanel.ResumeLayout(false);
            this.tscMain.ContentPanel.PerformLayout();
            this.tscMain.TopToolStripPanel.ResumeLayout(false);
            this.tscMain.TopToolStripPanel.PerformLayout();
            this.tscMain.ResumeLayout(false);
            this.tscMain.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tbPoints.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPointsGroup)).EndInit();
            this.tbBreakLines.ResumeLayout(false);
            this.tbBreakLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terrainDefaults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBreakLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.breakLinesBindingSource)).EndInit();
            this.panel4.ResumeLayout(false);
            this.tbPads.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoundaries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boundaryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terrainData)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tbFoundation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFoundations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.foundationBoundaryBindingSource)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tbProfiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profilesBoundaryBindingSource)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tbCS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTerrainData)).EndInit();
            this.gbPoints.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCADInitializing)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.terrainDefaults1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terrainDataBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

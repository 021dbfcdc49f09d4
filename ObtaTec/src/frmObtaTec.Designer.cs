namespace ObtaTec
{
    partial class frmObtaTec
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmObtaTec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ToolStripContainer tscMain;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar pgbTerrain;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbPoints;
        private System.Windows.Forms.DataGridView dgvPointsGroup;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn colColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHandle;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbType;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn colScale;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLayer;
        private System.Windows.Forms.TabPage tbBreakLines;
        private System.Windows.Forms.CheckBox chkContours;
        private System.Windows.Forms.TextBox txtContourInterval;
        private System.Windows.Forms.BindingSource defaultsBindingSource;
        private TerrainDefaults terrainDefaults;
        private System.Windows.Forms.Label lblContourInterval;
        private System.Windows.Forms.DataGridView dgvBreakLines;
        private System.Windows.Forms.DataGridViewTextBoxColumn boundaryDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ignoreDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.BindingSource breakLinesBindingSource;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnSelectLines;
        private System.Windows.Forms.Button btnGenerateTerrain;
        private System.Windows.Forms.Label lblScanRadius;
        private System.Windows.Forms.TextBox txtScanRadius;
        private System.Windows.Forms.TabPage tbPads;
        private System.Windows.Forms.DataGridView dgvBoundaries;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn boundaryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn minLevelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxLevelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn levelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cutDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fillDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.BindingSource boundaryBindingSource;
        private TerrainLib.TerrainData terrainData;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSelectLevelPadBoundaries;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.TabPage tbFoundation;
        private System.Windows.Forms.DataGridView dgvFoundations;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn boundaryDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn minLevelDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxLevelDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn levelDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cutDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn Del;
        private System.Windows.Forms.BindingSource foundationBoundaryBindingSource;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnFootings;
        private System.Windows.Forms.Button btnSelectFoundations;
        private System.Windows.Forms.TabPage tbProfiles;
        private System.Windows.Forms.DataGridView dgvProfiles;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn boundaryDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sFDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn pModeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn Dele;
        private System.Windows.Forms.BindingSource profilesBoundaryBindingSource;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSelectPaths;
        private System.Windows.Forms.Button btnProfiles;
        private System.Windows.Forms.TabPage tbCS;
        private System.Windows.Forms.Button btnSelectCProfile;
        private System.Windows.Forms.Button btnGenerateCProFile;
        private System.Windows.Forms.DataGridView dgvCProfile;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pathDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn lIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSWidthDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vMDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sFDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn pModeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.BindingSource bsTerrainData;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.GroupBox gbPoints;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.PictureBox pbCADInitializing;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem managePointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addPointFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deletePointFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem readPointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromContoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem savePointsAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cropPointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deletePointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem convertToGridToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editPointElevationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem crossSectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem divideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem join3DLinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createCenterLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem convertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem polylineTo3DPolylineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dPolylineToPolylineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reverse3DPolylineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reversePolylineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPadsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem magnifyLinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem terracesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem markingsAlongThePathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ttsSettings;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportTSMI;
        private System.Windows.Forms.ToolStripMenuItem surfaceAreaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thickenedSurfaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem betweenSurfacePlaneToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem betweenTwoSurfacesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem levelPadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutFillAreasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutFillVolumesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slopedAreasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem foundationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sidesAreaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem coordinatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem topToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bottomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sWToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sEIsometricToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nEIsometricToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nWIsometricToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpIndexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tutorialsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateNowToolStripMenuItem;
        private TerrainDefaults terrainDefaults1;
        private System.ComponentModel.BackgroundWorker bgACAD;
        private System.ComponentModel.BackgroundWorker bgGenerateTerrain;
        private System.ComponentModel.BackgroundWorker bgLevelPads;
        private System.ComponentModel.BackgroundWorker bgFoundations;
        private System.ComponentModel.BackgroundWorker bgProfiles;
        private System.ComponentModel.BackgroundWorker bgImportPoints;
        private System.ComponentModel.BackgroundWorker bgBoundaries;
        private System.Windows.Forms.ColorDialog cdDrawLine;
        private System.ComponentModel.BackgroundWorker bgSelectFoundations;
        private System.ComponentModel.BackgroundWorker bgSelectPaths;
        private System.ComponentModel.BackgroundWorker bgTools;
        private System.ComponentModel.BackgroundWorker bgBreakLines;
        private System.Windows.Forms.BindingSource terrainDataBindingSource;
        private System.ComponentModel.BackgroundWorker bgCrossSections;
        private System.Windows.Forms.HelpProvider hpTerrain;
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using My.Acad.Introp.common;
using TerrainLib;
using My.Acad.Introp;

namespace ObtaTec
{
    partial class Settings : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tbSettings = new System.Windows.Forms.TabControl();
            this.tbGeneral = new System.Windows.Forms.TabPage();
            this.txtFoundationColor = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtLevelPadColor = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtExistingColor = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTextHeight = new System.Windows.Forms.TextBox();
            this.defaultsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.terrainDefaults = new TerrainDefaults();
            this.label1 = new System.Windows.Forms.Label();
            this.tbLevelPads = new System.Windows.Forms.TabPage();
            this.chkDrawCS = new System.Windows.Forms.CheckBox();
            this.btnLevelPadfilePath = new System.Windows.Forms.Button();
            this.txtLevelPadFilePath = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBermConstant = new System.Windows.Forms.TextBox();
            this.lblBermConstant = new System.Windows.Forms.Label();
            this.txtCSInterval = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbFoundations = new System.Windows.Forms.TabPage();
            this.btnFoundFilePath = new System.Windows.Forms.Button();
            this.txtFoundFilePath = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtFoundCutSlope = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFoundationExcavDepth = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbProfiles = new System.Windows.Forms.TabPage();
            this.btnProfileSavePath = new System.Windows.Forms.Button();
            this.txtProfileSavePath = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTextBottomOffset = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTextLeftOffset = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProfileRowSpacing = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProfileSectionInterval = new System.Windows.Forms.TextBox();
            this.tbCreatePoints = new System.Windows.Forms.TabPage();
            this.txtGridTextBottomOffset = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGridTextLeftOffset = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtNorthingInterval = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtEastingInterval = new System.Windows.Forms.TextBox();
            this.tbCprofile = new System.Windows.Forms.TabPage();
            this.panelGraphOptions = new System.Windows.Forms.Panel();
            this.groupBoxGraphOptions = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtGridSpacing = new System.Windows.Forms.TextBox();
            this.bsTerrainData = new System.Windows.Forms.BindingSource(this.components);
            this.terrainDefaults1 = new TerrainDefaults();
            this.txtCSTextHeight = new System.Windows.Forms.TextBox();
            this.cBoxGraphType = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.numUpDown_GraphsPerRow = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtScale = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtVM = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtLevelRowSpacing = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cdColor = new System.Windows.Forms.ColorDialog();
            this.hpTerrain = new System.Windows.Forms.HelpProvider();
            this.panel1.SuspendLayout();
            this.tbSettings.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terrainDefaults)).BeginInit();
            this.tbLevelPads.SuspendLayout();
            this.tbFoundations.SuspendLayout();
            this.tbProfiles.SuspendLayout();
            this.tbCreatePoints.SuspendLayout();
            this.tbCprofile.SuspendLayout();
            this.panelGraphOptions.SuspendLayout();
            this.groupBoxGraphOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTerrainData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terrainDefaults1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_GraphsPerRow)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.tbSettings);
            this.panel1.Location = new System.Drawing.Point(-1, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(448, 225);
            this.panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(286, 197);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(367, 197);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click_1);
            // 
            // tbSettings
            // 
            this.tbSettings.Controls.Add(this.tbGeneral);
            this.tbSettings.Controls.Add(this.tbLevelPads);
            this.tbSettings.Controls.Add(this.tbFoundations);
            this.tbSettings.Controls.Add(this.tbProfiles);
            this.tbSettings.Controls.Add(this.tbCreatePoints);
            this.tbSettings.Controls.Add(this.tbCprofile);
            this.tbSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbSettings.Location = new System.Drawing.Point(0, 0);
            this.tbSettings.Name = "tbSettings";
            this.tbSettings.SelectedIndex = 0;
            this.tbSettings.Size = new System.Drawing.Size(448, 193);
            this.tbSettings.TabIndex = 0;
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtFoundationColor);
            this.tbGeneral.Controls.Add(this.label14);
            this.tbGeneral.Controls.Add(this.txtLevelPadColor);
            this.tbGeneral.Controls.Add(this.label13);
            this.tbGeneral.Controls.Add(this.txtExistingColor);
            this.tbGeneral.Controls.Add(this.label12);
            this.tbGeneral.Controls.Add(this.txtTextHeight);
            this.tbGeneral.Controls.Add(this.label1);
            this.hpTerrain.SetHelpKeyword(this.tbGeneral, "Tools.htm#Tool_clr");
            this.hpTerrain.SetHelpNavigator(this.tbGeneral, System.Windows.Forms.HelpNavigator.Topic);
            this.tbGeneral.Location = new System.Drawing.Point(4, 22);
            this.tbGeneral.Name = "tbGeneral";
            this.tbGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.hpTerrain.SetShowHelp(this.tbGeneral, true);
            this.tbGeneral.Size = new System.Drawing.Size(440, 167);
            this.tbGeneral.TabIndex = 0;
            this.tbGeneral.Text = "Font/Color";
            this.tbGeneral.UseVisualStyleBackColor = true;
            // 
            // txtFoundationColor
            // 
            this.txtFoundationColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(117)))), ((int)(((byte)(92)))));
            this.hpTerrain.SetHelpKeyword(this.txtFoundationColor, "Tools.htm#Tool_clr");
            this.hpTerrain.SetHelpNavigator(this.txtFoundationColor, System.Windows.Forms.HelpNavigator.Topic);
            this.txtFoundationColor.Location = new System.Drawing.Point(159, 75);
            this.txtFoundationColor.Name = "txtFoundationColor";
            this.txtFoundationColor.ReadOnly = true;
            this.hpTerrain.SetShowHelp(this.txtFoundationColor, true);
            this.txtFoundationColor.Size = new System.Drawing.Size(35, 20);
            this.txtFoundationColor.TabIndex = 7;
            this.txtFoundationColor.Click += new System.EventHandler(this.Color_Change_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(132, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Foundations Surface Color";
            // 
            // txtLevelPadColor
            // 
            this.txtLevelPadColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(177)))), ((int)(((byte)(48)))));
            this.hpTerrain.SetHelpKeyword(this.txtLevelPadColor, "Tools.htm#Tool_clr");
            this.hpTerrain.SetHelpNavigator(this.txtLevelPadColor, System.Windows.Forms.HelpNavigator.Topic);
            this.txtLevelPadColor.Location = new System.Drawing.Point(159, 53);
            this.txtLevelPadColor.Name = "txtLevelPadColor";
            this.txtLevelPadColor.ReadOnly = true;
            this.hpTerrain.SetShowHelp(this.txtLevelPadColor, true);
            this.txtLevelPadColor.Size = new System.Drawing.Size(35, 20);
            this.txtLevelPadColor.TabIndex = 5;
            this.txtLevelPadColor.Click += new System.EventHandler(this.Color_Change_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(122, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Level Pad Surface Color";
            // 
            // txtExistingColor
            // 
            this.txtExistingColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(210)))), ((int)(((byte)(0)))));
            this.hpTerrain.SetHelpKeyword(this.txtExistingColor, "Tools.htm#Tool_clr");
            this.hpTerrain.SetHelpNavigator(this.txtExistingColor, System.Windows.Forms.HelpNavigator.Topic);
            this.txtExistingColor.Location = new System.Drawing.Point(159, 31);
            this.txtExistingColor.Name = "txtExistingColor";
            this.txtExistingColor.ReadOnly = true;
            this.hpTerrain.SetShowHelp(this.txtExistingColor, true);
            this.txtExistingColor.Size = new System.Drawing.Size(35, 20);
            this.txtExistingColor.TabIndex = 3;
            this.txtExistingColor.Click += new System.EventHandler(this.Color_Change_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Initial Surface Color";
            // 
            // txtTextHeight
            // 
            this.txtTextHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "TextHgt", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.hpTerrain.SetHelpKeyword(this.txtTextHeight, "Tools.htm#Tool_clr");
            this.hpTerrain.SetHelpNavigator(this.txtTextHeight, System.Windows.Forms.HelpNavigator.Topic);
            this.txtTextHeight.Location = new System.Drawing.Point(159, 9);
            this.txtTextHeight.Name = "txtTextHeight";
            this.hpTerrain.SetShowHelp(this.txtTextHeight, true);
            this.txtTextHeight.Size = new System.Drawing.Size(35, 20);
            this.txtTextHeight.TabIndex = 1;
            this.txtTextHeight.Text = "0.3";
            this.txtTextHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTextHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTextHeight_KeyPress);
            this.txtTextHeight.Leave += new System.EventHandler(this.txtTextHeight_Leave);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Text Height";
            // 
            // tbLevelPads
            // 
            this.tbLevelPads.Controls.Add(this.chkDrawCS);
            this.tbLevelPads.Controls.Add(this.btnLevelPadfilePath);
            this.tbLevelPads.Controls.Add(this.txtLevelPadFilePath);
            this.tbLevelPads.Controls.Add(this.label7);
            this.tbLevelPads.Controls.Add(this.txtBermConstant);
            this.tbLevelPads.Controls.Add(this.lblBermConstant);
            this.tbLevelPads.Controls.Add(this.txtCSInterval);
            this.tbLevelPads.Controls.Add(this.label2);
            this.hpTerrain.SetHelpKeyword(this.tbLevelPads, "Tools.htm#Tool_lvl");
            this.hpTerrain.SetHelpNavigator(this.tbLevelPads, System.Windows.Forms.HelpNavigator.Topic);
            this.tbLevelPads.Location = new System.Drawing.Point(4, 22);
            this.tbLevelPads.Name = "tbLevelPads";
            this.tbLevelPads.Padding = new System.Windows.Forms.Padding(3);
            this.hpTerrain.SetShowHelp(this.tbLevelPads, true);
            this.tbLevelPads.Size = new System.Drawing.Size(440, 167);
            this.tbLevelPads.TabIndex = 1;
            this.tbLevelPads.Text = "Level Pads";
            this.tbLevelPads.UseVisualStyleBackColor = true;
            // 
            // chkDrawCS
            // 
            this.chkDrawCS.AutoSize = true;
            this.chkDrawCS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.defaultsBindingSource, "DrawCS", true));
            this.hpTerrain.SetHelpKeyword(this.chkDrawCS, "Tools.htm#Tool_lvl");
            this.hpTerrain.SetHelpNavigator(this.chkDrawCS, System.Windows.Forms.HelpNavigator.Topic);
            this.chkDrawCS.Location = new System.Drawing.Point(4, 58);
            this.chkDrawCS.Name = "chkDrawCS";
            this.hpTerrain.SetShowHelp(this.chkDrawCS, true);
            this.chkDrawCS.Size = new System.Drawing.Size(186, 17);
            this.chkDrawCS.TabIndex = 13;
            this.chkDrawCS.Text = "Draw Cross-Sections on AutoCAD";
            this.chkDrawCS.UseVisualStyleBackColor = true;
            // 
            // btnLevelPadfilePath
            // 
            this.btnLevelPadfilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hpTerrain.SetHelpKeyword(this.btnLevelPadfilePath, "Tools.htm#Tool_lvl");
            this.hpTerrain.SetHelpNavigator(this.btnLevelPadfilePath, System.Windows.Forms.HelpNavigator.Topic);
            this.btnLevelPadfilePath.Location = new System.Drawing.Point(259, 30);
            this.btnLevelPadfilePath.Name = "btnLevelPadfilePath";
            this.hpTerrain.SetShowHelp(this.btnLevelPadfilePath, true);
            this.btnLevelPadfilePath.Size = new System.Drawing.Size(27, 23);
            this.btnLevelPadfilePath.TabIndex = 12;
            this.btnLevelPadfilePath.Text = "...";
            this.btnLevelPadfilePath.UseVisualStyleBackColor = true;
            this.btnLevelPadfilePath.Click += new System.EventHandler(this.btnLevelPadfilePath_Click);
            // 
            // txtLevelPadFilePath
            // 
            this.txtLevelPadFilePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "LPFile", true));
            this.hpTerrain.SetHelpKeyword(this.txtLevelPadFilePath, "Tools.htm#Tool_lvl");
            this.hpTerrain.SetHelpNavigator(this.txtLevelPadFilePath, System.Windows.Forms.HelpNavigator.Topic);
            this.txtLevelPadFilePath.Location = new System.Drawing.Point(105, 32);
            this.txtLevelPadFilePath.Name = "txtLevelPadFilePath";
            this.txtLevelPadFilePath.ReadOnly = true;
            this.hpTerrain.SetShowHelp(this.txtLevelPadFilePath, true);
            this.txtLevelPadFilePath.Size = new System.Drawing.Size(153, 20);
            this.txtLevelPadFilePath.TabIndex = 11;
            this.txtLevelPadFilePath.Text = "6";
            this.txtLevelPadFilePath.Leave += new System.EventHandler(this.txtTextHeight_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Write Coordinates at";
            // 
            // txtBermConstant
            // 
            this.txtBermConstant.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "LPBC", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.hpTerrain.SetHelpKeyword(this.txtBermConstant, "Tools.htm#Tool_lvl");
            this.hpTerrain.SetHelpNavigator(this.txtBermConstant, System.Windows.Forms.HelpNavigator.Topic);
            this.txtBermConstant.Location = new System.Drawing.Point(152, 84);
            this.txtBermConstant.Name = "txtBermConstant";
            this.hpTerrain.SetShowHelp(this.txtBermConstant, true);
            this.txtBermConstant.Size = new System.Drawing.Size(35, 20);
            this.txtBermConstant.TabIndex = 9;
            this.txtBermConstant.Text = "6";
            this.txtBermConstant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBermConstant.Visible = false;
            this.txtBermConstant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTextHeight_KeyPress);
            this.txtBermConstant.Leave += new System.EventHandler(this.txtTextHeight_Leave);
            // 
            // lblBermConstant
            // 
            this.lblBermConstant.AutoSize = true;
            this.hpTerrain.SetHelpKeyword(this.lblBermConstant, "Tools.htm#Tool_lvl");
            this.hpTerrain.SetHelpNavigator(this.lblBermConstant, System.Windows.Forms.HelpNavigator.Topic);
            this.lblBermConstant.Location = new System.Drawing.Point(3, 87);
            this.lblBermConstant.Name = "lblBermConstant";
            this.hpTerrain.SetShowHelp(this.lblBermConstant, true);
            this.lblBermConstant.Size = new System.Drawing.Size(104, 13);
            this.lblBermConstant.TabIndex = 8;
            this.lblBermConstant.Text = "Berm Constant (mtrs)";
            this.lblBermConstant.Visible = false;
            // 
            // txtCSInterval
            // 
            this.txtCSInterval.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "LPSI", true));
            this.hpTerrain.SetHelpKeyword(this.txtCSInterval, "Tools.htm#Tool_lvl");
            this.hpTerrain.SetHelpNavigator(this.txtCSInterval, System.Windows.Forms.HelpNavigator.Topic);
            this.txtCSInterval.Location = new System.Drawing.Point(150, 9);
            this.txtCSInterval.Name = "txtCSInterval";
            this.hpTerrain.SetShowHelp(this.txtCSInterval, true);
            this.txtCSInterval.Size = new System.Drawing.Size(35, 20);
            this.txtCSInterval.TabIndex = 7;
            this.txtCSInterval.Text = "3";
            this.txtCSInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCSInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTextHeight_KeyPress);
            this.txtCSInterval.Leave += new System.EventHandler(this.txtTextHeight_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Cross Section Interval (mtrs)";
            // 
            // tbFoundations
            // 
            this.tbFoundations.Controls.Add(this.btnFoundFilePath);
            this.tbFoundations.Controls.Add(this.txtFoundFilePath);
            this.tbFoundations.Controls.Add(this.label8);
            this.tbFoundations.Controls.Add(this.txtFoundCutSlope);
            this.tbFoundations.Controls.Add(this.label9);
            this.tbFoundations.Controls.Add(this.txtFoundationExcavDepth);
            this.tbFoundations.Controls.Add(this.label10);
            this.hpTerrain.SetHelpKeyword(this.tbFoundations, "Tools.htm#Tool_fnd");
            this.hpTerrain.SetHelpNavigator(this.tbFoundations, System.Windows.Forms.HelpNavigator.Topic);
            this.tbFoundations.Location = new System.Drawing.Point(4, 22);
            this.tbFoundations.Name = "tbFoundations";
            this.hpTerrain.SetShowHelp(this.tbFoundations, true);
            this.tbFoundations.Size = new System.Drawing.Size(440, 167);
            this.tbFoundations.TabIndex = 2;
            this.tbFoundations.Text = "Foundations";
            this.tbFoundations.UseVisualStyleBackColor = true;
            // 
            // btnFoundFilePath
            // 
            this.btnFoundFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFoundFilePath.Location = new System.Drawing.Point(260, 51);
            this.btnFoundFilePath.Name = "btnFoundFilePath";
            this.btnFoundFilePath.Size = new System.Drawing.Size(27, 23);
            this.btnFoundFilePath.TabIndex = 19;
            this.btnFoundFilePath.Text = "...";
            this.btnFoundFilePath.UseVisualStyleBackColor = true;
            this.btnFoundFilePath.Click += new System.EventHandler(this.btnFoundFilePath_Click);
            // 
            // txtFoundFilePath
            // 
            this.txtFoundFilePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "FEFile", true));
            this.txtFoundFilePath.Location = new System.Drawing.Point(106, 53);
            this.txtFoundFilePath.Name = "txtFoundFilePath";
            this.txtFoundFilePath.ReadOnly = true;
            this.txtFoundFilePath.Size = new System.Drawing.Size(153, 20);
            this.txtFoundFilePath.TabIndex = 18;
            this.txtFoundFilePath.Text = "6";
            this.txtFoundFilePath.Leave += new System.EventHandler(this.txtTextHeight_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Write Coordinates at";
            // 
            // txtFoundCutSlope
            // 
            this.txtFoundCutSlope.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "FEC", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtFoundCutSlope.Location = new System.Drawing.Point(150, 31);
            this.txtFoundCutSlope.Name = "txtFoundCutSlope";
            this.txtFoundCutSlope.Size = new System.Drawing.Size(35, 20);
            this.txtFoundCutSlope.TabIndex = 16;
            this.txtFoundCutSlope.Text = "0.5";
            this.txtFoundCutSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFoundCutSlope.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTextHeight_KeyPress);
            this.txtFoundCutSlope.Leave += new System.EventHandler(this.txtTextHeight_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Cut Slope  (H : 1V)";
            // 
            // txtFoundationExcavDepth
            // 
            this.txtFoundationExcavDepth.AcceptsReturn = true;
            this.txtFoundationExcavDepth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "FED", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtFoundationExcavDepth.Location = new System.Drawing.Point(150, 9);
            this.txtFoundationExcavDepth.Name = "txtFoundationExcavDepth";
            this.txtFoundationExcavDepth.Size = new System.Drawing.Size(35, 20);
            this.txtFoundationExcavDepth.TabIndex = 14;
            this.txtFoundationExcavDepth.Text = "1";
            this.txtFoundationExcavDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFoundationExcavDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTextHeight_KeyPress);
            this.txtFoundationExcavDepth.Leave += new System.EventHandler(this.txtTextHeight_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(1, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "Excavation Depth (mtrs)";
            // 
            // tbProfiles
            // 
            this.tbProfiles.Controls.Add(this.btnProfileSavePath);
            this.tbProfiles.Controls.Add(this.txtProfileSavePath);
            this.tbProfiles.Controls.Add(this.label11);
            this.tbProfiles.Controls.Add(this.txtTextBottomOffset);
            this.tbProfiles.Controls.Add(this.label6);
            this.tbProfiles.Controls.Add(this.txtTextLeftOffset);
            this.tbProfiles.Controls.Add(this.label5);
            this.tbProfiles.Controls.Add(this.txtProfileRowSpacing);
            this.tbProfiles.Controls.Add(this.label3);
            this.tbProfiles.Controls.Add(this.label4);
            this.tbProfiles.Controls.Add(this.txtProfileSectionInterval);
            this.hpTerrain.SetHelpKeyword(this.tbProfiles, "Tools.htm#Tool_lp");
            this.hpTerrain.SetHelpNavigator(this.tbProfiles, System.Windows.Forms.HelpNavigator.Topic);
            this.tbProfiles.Location = new System.Drawing.Point(4, 22);
            this.tbProfiles.Name = "tbProfiles";
            this.hpTerrain.SetShowHelp(this.tbProfiles, true);
            this.tbProfiles.Size = new System.Drawing.Size(440, 167);
            this.tbProfiles.TabIndex = 3;
            this.tbProfiles.Text = "L-Profiles";
            this.tbProfiles.UseVisualStyleBackColor = true;
            // 
            // btnProfileSavePath
            // 
            this.btnProfileSavePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProfileSavePath.Location = new System.Drawing.Point(260, 95);
            this.btnProfileSavePath.Name = "btnProfileSavePath";
            this.btnProfileSavePath.Size = new System.Drawing.Size(27, 23);
            this.btnProfileSavePath.TabIndex = 22;
            this.btnProfileSavePath.Text = "...";
            this.btnProfileSavePath.UseVisualStyleBackColor = true;
            this.btnProfileSavePath.Click += new System.EventHandler(this.btnProfileSavePath_Click);
            // 
            // txtProfileSavePath
            // 
            this.txtProfileSavePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "PSFile", true));
            this.txtProfileSavePath.Location = new System.Drawing.Point(106, 97);
            this.txtProfileSavePath.Name = "txtProfileSavePath";
            this.txtProfileSavePath.ReadOnly = true;
            this.txtProfileSavePath.Size = new System.Drawing.Size(153, 20);
            this.txtProfileSavePath.TabIndex = 21;
            this.txtProfileSavePath.Text = "6";
            this.txtProfileSavePath.Leave += new System.EventHandler(this.txtTextHeight_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(1, 100);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "Write Coordinates at";
            // 
            // txtTextBottomOffset
            // 
            this.txtTextBottomOffset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "PSTBOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtTextBottomOffset.Location = new System.Drawing.Point(150, 75);
            this.txtTextBottomOffset.Name = "txtTextBottomOffset";
            this.txtTextBottomOffset.Size = new System.Drawing.Size(35, 20);
            this.txtTextBottomOffset.TabIndex = 13;
            this.txtTextBottomOffset.Text = "10";
            this.txtTextBottomOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTextBottomOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTextHeight_KeyPress);
            this.txtTextBottomOffset.Leave += new System.EventHandler(this.txtTextHeight_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Text Bottom Offset";
            // 
            // txtTextLeftOffset
            // 
            this.txtTextLeftOffset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "PSTLOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtTextLeftOffset.Location = new System.Drawing.Point(150, 53);
            this.txtTextLeftOffset.Name = "txtTextLeftOffset";
            this.txtTextLeftOffset.Size = new System.Drawing.Size(35, 20);
            this.txtTextLeftOffset.TabIndex = 11;
            this.txtTextLeftOffset.Text = "10";
            this.txtTextLeftOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTextLeftOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTextHeight_KeyPress);
            this.txtTextLeftOffset.Leave += new System.EventHandler(this.txtTextHeight_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Text Left Offset";
            // 
            // txtProfileRowSpacing
            // 
            this.txtProfileRowSpacing.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "PSRSpace", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtProfileRowSpacing.Location = new System.Drawing.Point(150, 31);
            this.txtProfileRowSpacing.Name = "txtProfileRowSpacing";
            this.txtProfileRowSpacing.Size = new System.Drawing.Size(35, 20);
            this.txtProfileRowSpacing.TabIndex = 9;
            this.txtProfileRowSpacing.Text = "10";
            this.txtProfileRowSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfileRowSpacing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTextHeight_KeyPress);
            this.txtProfileRowSpacing.Leave += new System.EventHandler(this.txtTextHeight_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Row Spacing";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Section Interval (mtrs)";
            // 
            // txtProfileSectionInterval
            // 
            this.txtProfileSectionInterval.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "PSI", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtProfileSectionInterval.Location = new System.Drawing.Point(150, 9);
            this.txtProfileSectionInterval.Name = "txtProfileSectionInterval";
            this.txtProfileSectionInterval.Size = new System.Drawing.Size(35, 20);
            this.txtProfileSectionInterval.TabIndex = 7;
            this.txtProfileSectionInterval.Text = "5";
            this.txtProfileSectionInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfileSectionInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTextHeight_KeyPress);
            this.txtProfileSectionInterval.Leave += new System.EventHandler(this.txtTextHeight_Leave);
            // 
            // tbCreatePoints
            // 
            this.tbCreatePoints.Controls.Add(this.txtGridTextBottomOffset);
            this.tbCreatePoints.Controls.Add(this.label15);
            this.tbCreatePoints.Controls.Add(this.txtGridTextLeftOffset);
            this.tbCreatePoints.Controls.Add(this.label16);
            this.tbCreatePoints.Controls.Add(this.txtNorthingInterval);
            this.tbCreatePoints.Controls.Add(this.label17);
            this.tbCreatePoints.Controls.Add(this.label18);
            this.tbCreatePoints.Controls.Add(this.txtEastingInterval);
            this.hpTerrain.SetHelpKeyword(this.tbCreatePoints, "Tools.htm#Tool_gs");
            this.hpTerrain.SetHelpNavigator(this.tbCreatePoints, System.Windows.Forms.HelpNavigator.Topic);
            this.tbCreatePoints.Location = new System.Drawing.Point(4, 22);
            this.tbCreatePoints.Name = "tbCreatePoints";
            this.hpTerrain.SetShowHelp(this.tbCreatePoints, true);
            this.tbCreatePoints.Size = new System.Drawing.Size(440, 167);
            this.tbCreatePoints.TabIndex = 4;
            this.tbCreatePoints.Text = "Grid Spacing";
            this.tbCreatePoints.UseVisualStyleBackColor = true;
            // 
            // txtGridTextBottomOffset
            // 
            this.txtGridTextBottomOffset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "PSTBOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtGridTextBottomOffset.Location = new System.Drawing.Point(156, 75);
            this.txtGridTextBottomOffset.Name = "txtGridTextBottomOffset";
            this.txtGridTextBottomOffset.Size = new System.Drawing.Size(35, 20);
            this.txtGridTextBottomOffset.TabIndex = 21;
            this.txtGridTextBottomOffset.Text = "10";
            this.txtGridTextBottomOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGridTextBottomOffset.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 78);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "Text Bottom Offset";
            this.label15.Visible = false;
            // 
            // txtGridTextLeftOffset
            // 
            this.txtGridTextLeftOffset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "PSTLOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtGridTextLeftOffset.Location = new System.Drawing.Point(156, 53);
            this.txtGridTextLeftOffset.Name = "txtGridTextLeftOffset";
            this.txtGridTextLeftOffset.Size = new System.Drawing.Size(35, 20);
            this.txtGridTextLeftOffset.TabIndex = 19;
            this.txtGridTextLeftOffset.Text = "10";
            this.txtGridTextLeftOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGridTextLeftOffset.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 13);
            this.label16.TabIndex = 18;
            this.label16.Text = "Text Left Offset";
            this.label16.Visible = false;
            // 
            // txtNorthingInterval
            // 
            this.txtNorthingInterval.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "Nrt", true));
            this.txtNorthingInterval.Location = new System.Drawing.Point(156, 31);
            this.txtNorthingInterval.Name = "txtNorthingInterval";
            this.txtNorthingInterval.Size = new System.Drawing.Size(35, 20);
            this.txtNorthingInterval.TabIndex = 17;
            this.txtNorthingInterval.Text = "10";
            this.txtNorthingInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(113, 13);
            this.label17.TabIndex = 16;
            this.label17.Text = "Northing Interval (mtrs)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(108, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "Easting Interval (mtrs)";
            // 
            // txtEastingInterval
            // 
            this.txtEastingInterval.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.defaultsBindingSource, "Est", true));
            this.txtEastingInterval.Location = new System.Drawing.Point(156, 9);
            this.txtEastingInterval.Name = "txtEastingInterval";
            this.txtEastingInterval.Size = new System.Drawing.Size(35, 20);
            this.txtEastingInterval.TabIndex = 15;
            this.txtEastingInterval.Text = "5";
            this.txtEastingInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbCprofile
            // 
            this.tbCprofile.Controls.Add(this.panelGraphOptions);
            this.tbCprofile.Location = new System.Drawing.Point(4, 22);
            this.tbCprofile.Name = "tbCprofile";
            this.tbCprofile.Size = new System.Drawing.Size(440, 167);
            this.tbCprofile.TabIndex = 5;
            this.tbCprofile.Text = "C-Profiles";
            this.tbCprofile.UseVisualStyleBackColor = true;
            // 
            // panelGraphOptions
            // 
            this.panelGraphOptions.Controls.Add(this.groupBoxGraphOptions);
            this.panelGraphOptions.Location = new System.Drawing.Point(7, 11);
            this.panelGraphOptions.Name = "panelGraphOptions";
            this.panelGraphOptions.Size = new System.Drawing.Size(426, 149);
            this.panelGraphOptions.TabIndex = 31;
            // 
            // groupBoxGraphOptions
            // 
            this.groupBoxGraphOptions.Controls.Add(this.label19);
            this.groupBoxGraphOptions.Controls.Add(this.txtGridSpacing);
            this.groupBoxGraphOptions.Controls.Add(this.txtCSTextHeight);
            this.groupBoxGraphOptions.Controls.Add(this.cBoxGraphType);
            this.groupBoxGraphOptions.Controls.Add(this.label20);
            this.groupBoxGraphOptions.Controls.Add(this.numUpDown_GraphsPerRow);
            this.groupBoxGraphOptions.Controls.Add(this.label21);
            this.groupBoxGraphOptions.Controls.Add(this.label22);
            this.groupBoxGraphOptions.Controls.Add(this.txtScale);
            this.groupBoxGraphOptions.Controls.Add(this.label23);
            this.groupBoxGraphOptions.Controls.Add(this.txtVM);
            this.groupBoxGraphOptions.Controls.Add(this.label24);
            this.groupBoxGraphOptions.Controls.Add(this.txtLevelRowSpacing);
            this.groupBoxGraphOptions.Controls.Add(this.label25);
            this.hpTerrain.SetHelpKeyword(this.groupBoxGraphOptions, "Tools.htm#Tool_cp");
            this.hpTerrain.SetHelpNavigator(this.groupBoxGraphOptions, System.Windows.Forms.HelpNavigator.Topic);
            this.groupBoxGraphOptions.Location = new System.Drawing.Point(6, 8);
            this.groupBoxGraphOptions.Name = "groupBoxGraphOptions";
            this.hpTerrain.SetShowHelp(this.groupBoxGraphOptions, true);
            this.groupBoxGraphOptions.Size = new System.Drawing.Size(417, 130);
            this.groupBoxGraphOptions.TabIndex = 28;
            this.groupBoxGraphOptions.TabStop = false;
            this.groupBoxGraphOptions.Text = "Graph Display Options";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 77);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 13);
            this.label19.TabIndex = 25;
            this.label19.Text = "Graph Type";
            // 
            // txtGridSpacing
            // 
            this.txtGridSpacing.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "GridSpace", true));
            this.txtGridSpacing.Location = new System.Drawing.Point(339, 24);
            this.txtGridSpacing.Name = "txtGridSpacing";
            this.txtGridSpacing.Size = new System.Drawing.Size(68, 20);
            this.txtGridSpacing.TabIndex = 21;
            this.txtGridSpacing.Text = "10";
            this.txtGridSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bsTerrainData
            // 
            this.bsTerrainData.DataMember = "Defaults";
            this.bsTerrainData.DataSource = this.terrainDefaults1;
            // 
            // terrainDefaults1
            // 
            this.terrainDefaults1.DataSetName = "TerrainDefaults";
            this.terrainDefaults1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtCSTextHeight
            // 
            this.txtCSTextHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "CSTxtHgt", true));
            this.txtCSTextHeight.Location = new System.Drawing.Point(339, 50);
            this.txtCSTextHeight.Name = "txtCSTextHeight";
            this.txtCSTextHeight.Size = new System.Drawing.Size(68, 20);
            this.txtCSTextHeight.TabIndex = 13;
            this.txtCSTextHeight.Text = "0.3";
            this.txtCSTextHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cBoxGraphType
            // 
            this.cBoxGraphType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsTerrainData, "GraphType", true));
            this.cBoxGraphType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxGraphType.FormattingEnabled = true;
            this.cBoxGraphType.Items.AddRange(new object[] {
            "Standard"});
            this.cBoxGraphType.Location = new System.Drawing.Point(109, 74);
            this.cBoxGraphType.Name = "cBoxGraphType";
            this.cBoxGraphType.Size = new System.Drawing.Size(77, 21);
            this.cBoxGraphType.TabIndex = 24;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(192, 52);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(62, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Text Height";
            // 
            // numUpDown_GraphsPerRow
            // 
            this.numUpDown_GraphsPerRow.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTerrainData, "ColPerRow", true));
            this.numUpDown_GraphsPerRow.Location = new System.Drawing.Point(339, 76);
            this.numUpDown_GraphsPerRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_GraphsPerRow.Name = "numUpDown_GraphsPerRow";
            this.numUpDown_GraphsPerRow.Size = new System.Drawing.Size(68, 20);
            this.numUpDown_GraphsPerRow.TabIndex = 18;
            this.numUpDown_GraphsPerRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDown_GraphsPerRow.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(193, 78);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(114, 13);
            this.label21.TabIndex = 19;
            this.label21.Text = "No of CS Graphs/Row";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(193, 27);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(141, 13);
            this.label22.TabIndex = 20;
            this.label22.Text = "Min. Space B/W CS Graphs";
            // 
            // txtScale
            // 
            this.txtScale.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "SF", true));
            this.txtScale.Location = new System.Drawing.Point(110, 22);
            this.txtScale.Name = "txtScale";
            this.txtScale.Size = new System.Drawing.Size(68, 20);
            this.txtScale.TabIndex = 6;
            this.txtScale.Text = "1";
            this.txtScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 25);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 13);
            this.label23.TabIndex = 7;
            this.label23.Text = "Scale Factor";
            // 
            // txtVM
            // 
            this.txtVM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "VM", true));
            this.txtVM.Location = new System.Drawing.Point(110, 48);
            this.txtVM.Name = "txtVM";
            this.txtVM.Size = new System.Drawing.Size(68, 20);
            this.txtVM.TabIndex = 4;
            this.txtVM.Text = "10";
            this.txtVM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(4, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(108, 13);
            this.label24.TabIndex = 5;
            this.label24.Text = "Vertical Magnification";
            // 
            // txtLevelRowSpacing
            // 
            this.txtLevelRowSpacing.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTerrainData, "RS", true));
            this.txtLevelRowSpacing.Location = new System.Drawing.Point(110, 99);
            this.txtLevelRowSpacing.Name = "txtLevelRowSpacing";
            this.txtLevelRowSpacing.Size = new System.Drawing.Size(68, 20);
            this.txtLevelRowSpacing.TabIndex = 15;
            this.txtLevelRowSpacing.Text = "10";
            this.txtLevelRowSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 102);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 13);
            this.label25.TabIndex = 14;
            this.label25.Text = "Level Row Spacing";
            // 
            // cdColor
            // 
            this.cdColor.Color = System.Drawing.Color.White;
            this.cdColor.FullOpen = true;
            // 
            // hpTerrain
            // 
            this.hpTerrain.HelpNamespace = "GARDENIATerrain.chm";
            // 
            // Settings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(448, 229);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.hpTerrain.SetHelpKeyword(this, "Tools.htm#Tools1");
            this.hpTerrain.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Settings";
            this.hpTerrain.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "  Settings";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Settings_FormClosing);
            this.Load += new System.EventHandler(this.Settings_Load);
            this.panel1.ResumeLayout(false);
            this.tbSettings.ResumeLayout(false);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terrainDefaults)).EndInit();
            this.tbLevelPads.ResumeLayout(false);
            this.tbLevelPads.PerformLayout();
            this.tbFoundations.ResumeLayout(false);
            this.tbFoundations.PerformLayout();
            this.tbProfiles.ResumeLayout(false);
            this.tbProfiles.PerformLayout();
            this.tbCreatePoints.ResumeLayout(false);
            this.tbCreatePoints.PerformLayout();
            this.tbCprofile.ResumeLayout(false);
            this.panelGraphOptions.ResumeLayout(false);
            this.groupBoxGraphOptions.ResumeLayout(false);
            this.groupBoxGraphOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTerrainData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terrainDefaults1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_GraphsPerRow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tbSettings;
        private System.Windows.Forms.TabPage tbGeneral;
        private System.Windows.Forms.TextBox txtTextHeight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tbLevelPads;
        private System.Windows.Forms.TextBox txtBermConstant;
        private System.Windows.Forms.Label lblBermConstant;
        private System.Windows.Forms.TextBox txtCSInterval;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tbFoundations;
        private System.Windows.Forms.TabPage tbProfiles;
        private System.Windows.Forms.TextBox txtProfileRowSpacing;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtProfileSectionInterval;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTextBottomOffset;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTextLeftOffset;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnLevelPadfilePath;
        private System.Windows.Forms.TextBox txtLevelPadFilePath;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnFoundFilePath;
        private System.Windows.Forms.TextBox txtFoundFilePath;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtFoundCutSlope;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtFoundationExcavDepth;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnProfileSavePath;
        private System.Windows.Forms.TextBox txtProfileSavePath;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtFoundationColor;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtLevelPadColor;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtExistingColor;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ColorDialog cdColor;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.BindingSource defaultsBindingSource;
        private TerrainDefaults terrainDefaults;
        private System.Windows.Forms.TabPage tbCreatePoints;
        private System.Windows.Forms.TextBox txtGridTextBottomOffset;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtGridTextLeftOffset;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtNorthingInterval;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtEastingInterval;
        private System.Windows.Forms.CheckBox chkDrawCS;
        private System.Windows.Forms.TabPage tbCprofile;
        private System.Windows.Forms.Panel panelGraphOptions;
        private System.Windows.Forms.GroupBox groupBoxGraphOptions;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtGridSpacing;
        private System.Windows.Forms.BindingSource bsTerrainData;
        private TerrainDefaults terrainDefaults1;
        private System.Windows.Forms.TextBox txtCSTextHeight;
        private System.Windows.Forms.ComboBox cBoxGraphType;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numUpDown_GraphsPerRow;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtScale;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtVM;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtLevelRowSpacing;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.HelpProvider hpTerrain;
    }
}

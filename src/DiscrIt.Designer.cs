namespace DiscrIt
{
    partial class DiscrIt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscrIt));
            this.picBoxTotal = new System.Windows.Forms.PictureBox();
            this.txtBoxOriginX = new System.Windows.Forms.TextBox();
            this.txtBoxOriginY = new System.Windows.Forms.TextBox();
            this.txtBoxXAxis = new System.Windows.Forms.TextBox();
            this.txtBoxYAxis = new System.Windows.Forms.TextBox();
            this.labCurrentSelector = new System.Windows.Forms.Label();
            this.labReferenceValues = new System.Windows.Forms.Label();
            this.cmdClearTable = new System.Windows.Forms.Button();
            this.cmdSaveTable = new System.Windows.Forms.Button();
            this.cmdLoadImage = new System.Windows.Forms.Button();
            this.lstBoxData = new System.Windows.Forms.ListBox();
            this.picBoxZoom = new System.Windows.Forms.PictureBox();
            this.cmdQuit = new System.Windows.Forms.Button();
            this.dlgLoadImage = new System.Windows.Forms.OpenFileDialog();
            this.statusInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.radButOrigin = new System.Windows.Forms.RadioButton();
            this.radButXAxis = new System.Windows.Forms.RadioButton();
            this.radButYAxis = new System.Windows.Forms.RadioButton();
            this.radButPoint = new System.Windows.Forms.RadioButton();
            this.cmdClearLast = new System.Windows.Forms.Button();
            this.dlgSaveData = new System.Windows.Forms.SaveFileDialog();
            this.numZoomFactor = new System.Windows.Forms.NumericUpDown();
            this.lblZoomFactor = new System.Windows.Forms.Label();
            this.lblSetup = new System.Windows.Forms.Label();
            this.lblColCrossHair = new System.Windows.Forms.Label();
            this.lblColPoints = new System.Windows.Forms.Label();
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            this.colBoxCrosshair = new System.Windows.Forms.PictureBox();
            this.colBoxPoints = new System.Windows.Forms.PictureBox();
            this.domPntSize = new System.Windows.Forms.DomainUpDown();
            this.colBoxCSys = new System.Windows.Forms.PictureBox();
            this.lblCSys = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.numDecPlaces = new System.Windows.Forms.NumericUpDown();
            this.lblDecPlaces = new System.Windows.Forms.Label();
            this.lblButPoint = new System.Windows.Forms.Label();
            this.lblButYAxis = new System.Windows.Forms.Label();
            this.lblButXAxis = new System.Windows.Forms.Label();
            this.lblButOrigin = new System.Windows.Forms.Label();
            this.cmdAddBezierPts = new System.Windows.Forms.Button();
            this.colBoxBezier = new System.Windows.Forms.PictureBox();
            this.lblColBezier = new System.Windows.Forms.Label();
            this.numBezierPts = new System.Windows.Forms.NumericUpDown();
            this.lblButBezier = new System.Windows.Forms.Label();
            this.radButBezier = new System.Windows.Forms.RadioButton();
            this.lblCreated = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZoomFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colBoxCrosshair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colBoxPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colBoxCSys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDecPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colBoxBezier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBezierPts)).BeginInit();
            this.SuspendLayout();
            // 
            // picBoxTotal
            // 
            this.picBoxTotal.BackColor = System.Drawing.SystemColors.Window;
            this.picBoxTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBoxTotal.Location = new System.Drawing.Point(12, 12);
            this.picBoxTotal.Name = "picBoxTotal";
            this.picBoxTotal.Size = new System.Drawing.Size(541, 284);
            this.picBoxTotal.TabIndex = 1;
            this.picBoxTotal.TabStop = false;
            this.picBoxTotal.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoxTotal_Paint);
            this.picBoxTotal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxTotal_MouseClick);
            this.picBoxTotal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxTotal_MouseDown);
            this.picBoxTotal.MouseEnter += new System.EventHandler(this.picBoxTotal_MouseEnter);
            this.picBoxTotal.MouseLeave += new System.EventHandler(this.picBoxTotal_MouseLeave);
            this.picBoxTotal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxTotal_MouseMove);
            this.picBoxTotal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBoxTotal_MouseUp);
            this.picBoxTotal.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.picBoxTotal_PreviewKeyDown);
            // 
            // txtBoxOriginX
            // 
            this.txtBoxOriginX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBoxOriginX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoxOriginX.Enabled = false;
            this.txtBoxOriginX.Location = new System.Drawing.Point(207, 329);
            this.txtBoxOriginX.Name = "txtBoxOriginX";
            this.txtBoxOriginX.Size = new System.Drawing.Size(40, 20);
            this.txtBoxOriginX.TabIndex = 3;
            this.txtBoxOriginX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxOriginX_KeyDown);
            this.txtBoxOriginX.Leave += new System.EventHandler(this.txtBoxOriginX_Leave);
            // 
            // txtBoxOriginY
            // 
            this.txtBoxOriginY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBoxOriginY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoxOriginY.Enabled = false;
            this.txtBoxOriginY.Location = new System.Drawing.Point(253, 329);
            this.txtBoxOriginY.Name = "txtBoxOriginY";
            this.txtBoxOriginY.Size = new System.Drawing.Size(40, 20);
            this.txtBoxOriginY.TabIndex = 4;
            this.txtBoxOriginY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxOriginY_KeyDown);
            this.txtBoxOriginY.Leave += new System.EventHandler(this.txtBoxOriginY_Leave);
            // 
            // txtBoxXAxis
            // 
            this.txtBoxXAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBoxXAxis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoxXAxis.Enabled = false;
            this.txtBoxXAxis.Location = new System.Drawing.Point(207, 354);
            this.txtBoxXAxis.Name = "txtBoxXAxis";
            this.txtBoxXAxis.Size = new System.Drawing.Size(40, 20);
            this.txtBoxXAxis.TabIndex = 6;
            this.txtBoxXAxis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxXAxis_KeyDown);
            this.txtBoxXAxis.Leave += new System.EventHandler(this.txtBoxXAxis_Leave);
            // 
            // txtBoxYAxis
            // 
            this.txtBoxYAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBoxYAxis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoxYAxis.Enabled = false;
            this.txtBoxYAxis.Location = new System.Drawing.Point(207, 379);
            this.txtBoxYAxis.Name = "txtBoxYAxis";
            this.txtBoxYAxis.Size = new System.Drawing.Size(40, 20);
            this.txtBoxYAxis.TabIndex = 8;
            this.txtBoxYAxis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxYAxis_KeyDown);
            this.txtBoxYAxis.Leave += new System.EventHandler(this.txtBoxYAxis_Leave);
            // 
            // labCurrentSelector
            // 
            this.labCurrentSelector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labCurrentSelector.AutoSize = true;
            this.labCurrentSelector.ForeColor = System.Drawing.Color.White;
            this.labCurrentSelector.Location = new System.Drawing.Point(115, 308);
            this.labCurrentSelector.Name = "labCurrentSelector";
            this.labCurrentSelector.Size = new System.Drawing.Size(83, 13);
            this.labCurrentSelector.TabIndex = 10;
            this.labCurrentSelector.Text = "Current Selector";
            // 
            // labReferenceValues
            // 
            this.labReferenceValues.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labReferenceValues.AutoSize = true;
            this.labReferenceValues.ForeColor = System.Drawing.Color.White;
            this.labReferenceValues.Location = new System.Drawing.Point(204, 308);
            this.labReferenceValues.Name = "labReferenceValues";
            this.labReferenceValues.Size = new System.Drawing.Size(92, 13);
            this.labReferenceValues.TabIndex = 11;
            this.labReferenceValues.Text = "Reference Values";
            // 
            // cmdClearTable
            // 
            this.cmdClearTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClearTable.BackColor = System.Drawing.Color.DarkGray;
            this.cmdClearTable.Enabled = false;
            this.cmdClearTable.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cmdClearTable.FlatAppearance.BorderSize = 0;
            this.cmdClearTable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.cmdClearTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.cmdClearTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClearTable.Location = new System.Drawing.Point(477, 331);
            this.cmdClearTable.Name = "cmdClearTable";
            this.cmdClearTable.Size = new System.Drawing.Size(75, 23);
            this.cmdClearTable.TabIndex = 11;
            this.cmdClearTable.Text = "Clear Table";
            this.cmdClearTable.UseVisualStyleBackColor = false;
            this.cmdClearTable.Click += new System.EventHandler(this.cmdClearTable_Click);
            // 
            // cmdSaveTable
            // 
            this.cmdSaveTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSaveTable.BackColor = System.Drawing.Color.DarkGray;
            this.cmdSaveTable.Enabled = false;
            this.cmdSaveTable.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cmdSaveTable.FlatAppearance.BorderSize = 0;
            this.cmdSaveTable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.cmdSaveTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.cmdSaveTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSaveTable.Location = new System.Drawing.Point(477, 420);
            this.cmdSaveTable.Name = "cmdSaveTable";
            this.cmdSaveTable.Size = new System.Drawing.Size(75, 23);
            this.cmdSaveTable.TabIndex = 10;
            this.cmdSaveTable.Text = "Save Table";
            this.cmdSaveTable.UseVisualStyleBackColor = false;
            this.cmdSaveTable.Click += new System.EventHandler(this.cmdSaveTable_Click);
            // 
            // cmdLoadImage
            // 
            this.cmdLoadImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdLoadImage.BackColor = System.Drawing.Color.DarkGray;
            this.cmdLoadImage.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cmdLoadImage.FlatAppearance.BorderSize = 0;
            this.cmdLoadImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.cmdLoadImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.cmdLoadImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLoadImage.Location = new System.Drawing.Point(13, 302);
            this.cmdLoadImage.Name = "cmdLoadImage";
            this.cmdLoadImage.Size = new System.Drawing.Size(75, 23);
            this.cmdLoadImage.TabIndex = 1;
            this.cmdLoadImage.Text = "Load Image";
            this.cmdLoadImage.UseVisualStyleBackColor = false;
            this.cmdLoadImage.Click += new System.EventHandler(this.cmdLoadImage_Click);
            // 
            // lstBoxData
            // 
            this.lstBoxData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lstBoxData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstBoxData.FormattingEnabled = true;
            this.lstBoxData.IntegralHeight = false;
            this.lstBoxData.Location = new System.Drawing.Point(560, 274);
            this.lstBoxData.Name = "lstBoxData";
            this.lstBoxData.Size = new System.Drawing.Size(213, 170);
            this.lstBoxData.TabIndex = 13;
            // 
            // picBoxZoom
            // 
            this.picBoxZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBoxZoom.BackColor = System.Drawing.SystemColors.Window;
            this.picBoxZoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBoxZoom.Location = new System.Drawing.Point(560, 12);
            this.picBoxZoom.Name = "picBoxZoom";
            this.picBoxZoom.Size = new System.Drawing.Size(213, 213);
            this.picBoxZoom.TabIndex = 16;
            this.picBoxZoom.TabStop = false;
            this.picBoxZoom.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoxZoom_Paint);
            // 
            // cmdQuit
            // 
            this.cmdQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdQuit.BackColor = System.Drawing.Color.DarkGray;
            this.cmdQuit.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cmdQuit.FlatAppearance.BorderSize = 0;
            this.cmdQuit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.cmdQuit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.cmdQuit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQuit.Location = new System.Drawing.Point(12, 420);
            this.cmdQuit.Name = "cmdQuit";
            this.cmdQuit.Size = new System.Drawing.Size(75, 23);
            this.cmdQuit.TabIndex = 12;
            this.cmdQuit.Text = "Quit";
            this.cmdQuit.UseVisualStyleBackColor = false;
            this.cmdQuit.Click += new System.EventHandler(this.cmdQuit_Click);
            // 
            // statusInfo
            // 
            this.statusInfo.Name = "statusInfo";
            this.statusInfo.Size = new System.Drawing.Size(769, 17);
            this.statusInfo.Spring = true;
            this.statusInfo.Text = "please load image";
            this.statusInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radButOrigin
            // 
            this.radButOrigin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radButOrigin.AutoSize = true;
            this.radButOrigin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.radButOrigin.Checked = true;
            this.radButOrigin.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.radButOrigin.FlatAppearance.BorderSize = 0;
            this.radButOrigin.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.radButOrigin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkGray;
            this.radButOrigin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.radButOrigin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radButOrigin.ForeColor = System.Drawing.Color.White;
            this.radButOrigin.Location = new System.Drawing.Point(117, 333);
            this.radButOrigin.Name = "radButOrigin";
            this.radButOrigin.Size = new System.Drawing.Size(13, 12);
            this.radButOrigin.TabIndex = 17;
            this.radButOrigin.TabStop = true;
            this.radButOrigin.UseVisualStyleBackColor = false;
            this.radButOrigin.Click += new System.EventHandler(this.radButOrigin_Click);
            // 
            // radButXAxis
            // 
            this.radButXAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radButXAxis.AutoSize = true;
            this.radButXAxis.Enabled = false;
            this.radButXAxis.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.radButXAxis.FlatAppearance.BorderSize = 0;
            this.radButXAxis.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.radButXAxis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkGray;
            this.radButXAxis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.radButXAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radButXAxis.ForeColor = System.Drawing.Color.White;
            this.radButXAxis.Location = new System.Drawing.Point(117, 357);
            this.radButXAxis.Name = "radButXAxis";
            this.radButXAxis.Size = new System.Drawing.Size(13, 12);
            this.radButXAxis.TabIndex = 18;
            this.radButXAxis.TabStop = true;
            this.radButXAxis.UseVisualStyleBackColor = true;
            this.radButXAxis.CheckedChanged += new System.EventHandler(this.radButXAxis_CheckedChanged);
            // 
            // radButYAxis
            // 
            this.radButYAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radButYAxis.AutoSize = true;
            this.radButYAxis.Enabled = false;
            this.radButYAxis.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.radButYAxis.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.radButYAxis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkGray;
            this.radButYAxis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.radButYAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radButYAxis.ForeColor = System.Drawing.Color.White;
            this.radButYAxis.Location = new System.Drawing.Point(117, 381);
            this.radButYAxis.Name = "radButYAxis";
            this.radButYAxis.Size = new System.Drawing.Size(13, 12);
            this.radButYAxis.TabIndex = 19;
            this.radButYAxis.TabStop = true;
            this.radButYAxis.UseVisualStyleBackColor = true;
            this.radButYAxis.CheckedChanged += new System.EventHandler(this.radButYAxis_CheckedChanged);
            // 
            // radButPoint
            // 
            this.radButPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radButPoint.AutoSize = true;
            this.radButPoint.Enabled = false;
            this.radButPoint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.radButPoint.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.radButPoint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkGray;
            this.radButPoint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.radButPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radButPoint.ForeColor = System.Drawing.Color.White;
            this.radButPoint.Location = new System.Drawing.Point(117, 405);
            this.radButPoint.Name = "radButPoint";
            this.radButPoint.Size = new System.Drawing.Size(13, 12);
            this.radButPoint.TabIndex = 20;
            this.radButPoint.TabStop = true;
            this.radButPoint.UseVisualStyleBackColor = true;
            this.radButPoint.CheckedChanged += new System.EventHandler(this.radButPoint_CheckedChanged);
            // 
            // cmdClearLast
            // 
            this.cmdClearLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClearLast.BackColor = System.Drawing.Color.DarkGray;
            this.cmdClearLast.Enabled = false;
            this.cmdClearLast.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cmdClearLast.FlatAppearance.BorderSize = 0;
            this.cmdClearLast.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.cmdClearLast.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.cmdClearLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClearLast.Location = new System.Drawing.Point(477, 302);
            this.cmdClearLast.Name = "cmdClearLast";
            this.cmdClearLast.Size = new System.Drawing.Size(75, 23);
            this.cmdClearLast.TabIndex = 22;
            this.cmdClearLast.Text = "Clear Last";
            this.cmdClearLast.UseVisualStyleBackColor = false;
            this.cmdClearLast.Click += new System.EventHandler(this.cmdClearLast_Click);
            // 
            // dlgSaveData
            // 
            this.dlgSaveData.FileName = "table.csv";
            // 
            // numZoomFactor
            // 
            this.numZoomFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numZoomFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numZoomFactor.Location = new System.Drawing.Point(562, 248);
            this.numZoomFactor.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numZoomFactor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numZoomFactor.Name = "numZoomFactor";
            this.numZoomFactor.Size = new System.Drawing.Size(36, 20);
            this.numZoomFactor.TabIndex = 23;
            this.numZoomFactor.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numZoomFactor.ValueChanged += new System.EventHandler(this.numZoomFactor_ValueChanged);
            // 
            // lblZoomFactor
            // 
            this.lblZoomFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZoomFactor.AutoSize = true;
            this.lblZoomFactor.ForeColor = System.Drawing.Color.White;
            this.lblZoomFactor.Location = new System.Drawing.Point(559, 232);
            this.lblZoomFactor.Name = "lblZoomFactor";
            this.lblZoomFactor.Size = new System.Drawing.Size(67, 13);
            this.lblZoomFactor.TabIndex = 24;
            this.lblZoomFactor.Text = "Zoom Factor";
            // 
            // lblSetup
            // 
            this.lblSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSetup.AutoSize = true;
            this.lblSetup.ForeColor = System.Drawing.Color.White;
            this.lblSetup.Location = new System.Drawing.Point(302, 308);
            this.lblSetup.Name = "lblSetup";
            this.lblSetup.Size = new System.Drawing.Size(35, 13);
            this.lblSetup.TabIndex = 27;
            this.lblSetup.Text = "Setup";
            // 
            // lblColCrossHair
            // 
            this.lblColCrossHair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblColCrossHair.AutoSize = true;
            this.lblColCrossHair.ForeColor = System.Drawing.Color.White;
            this.lblColCrossHair.Location = new System.Drawing.Point(303, 404);
            this.lblColCrossHair.Name = "lblColCrossHair";
            this.lblColCrossHair.Size = new System.Drawing.Size(50, 13);
            this.lblColCrossHair.TabIndex = 28;
            this.lblColCrossHair.Text = "Crosshair";
            // 
            // lblColPoints
            // 
            this.lblColPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblColPoints.AutoSize = true;
            this.lblColPoints.ForeColor = System.Drawing.Color.White;
            this.lblColPoints.Location = new System.Drawing.Point(303, 333);
            this.lblColPoints.Name = "lblColPoints";
            this.lblColPoints.Size = new System.Drawing.Size(36, 13);
            this.lblColPoints.TabIndex = 29;
            this.lblColPoints.Text = "Points";
            // 
            // colBoxCrosshair
            // 
            this.colBoxCrosshair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.colBoxCrosshair.BackColor = System.Drawing.SystemColors.Window;
            this.colBoxCrosshair.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colBoxCrosshair.Location = new System.Drawing.Point(360, 404);
            this.colBoxCrosshair.Name = "colBoxCrosshair";
            this.colBoxCrosshair.Size = new System.Drawing.Size(20, 20);
            this.colBoxCrosshair.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.colBoxCrosshair.TabIndex = 32;
            this.colBoxCrosshair.TabStop = false;
            this.colBoxCrosshair.Click += new System.EventHandler(this.colBoxCrosshair_Click);
            // 
            // colBoxPoints
            // 
            this.colBoxPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.colBoxPoints.BackColor = System.Drawing.SystemColors.Window;
            this.colBoxPoints.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colBoxPoints.Location = new System.Drawing.Point(360, 329);
            this.colBoxPoints.Name = "colBoxPoints";
            this.colBoxPoints.Size = new System.Drawing.Size(20, 20);
            this.colBoxPoints.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.colBoxPoints.TabIndex = 33;
            this.colBoxPoints.TabStop = false;
            this.colBoxPoints.Click += new System.EventHandler(this.colBoxPoints_Click);
            // 
            // domPntSize
            // 
            this.domPntSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.domPntSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.domPntSize.Location = new System.Drawing.Point(386, 329);
            this.domPntSize.Name = "domPntSize";
            this.domPntSize.ReadOnly = true;
            this.domPntSize.Size = new System.Drawing.Size(50, 20);
            this.domPntSize.TabIndex = 34;
            this.domPntSize.Text = "Small";
            this.domPntSize.SelectedItemChanged += new System.EventHandler(this.domPntSize_SelectedItemChanged);
            // 
            // colBoxCSys
            // 
            this.colBoxCSys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.colBoxCSys.BackColor = System.Drawing.SystemColors.Window;
            this.colBoxCSys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colBoxCSys.Location = new System.Drawing.Point(360, 379);
            this.colBoxCSys.Name = "colBoxCSys";
            this.colBoxCSys.Size = new System.Drawing.Size(20, 20);
            this.colBoxCSys.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.colBoxCSys.TabIndex = 36;
            this.colBoxCSys.TabStop = false;
            this.colBoxCSys.Click += new System.EventHandler(this.colBoxCSys_Click);
            // 
            // lblCSys
            // 
            this.lblCSys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCSys.AutoSize = true;
            this.lblCSys.ForeColor = System.Drawing.Color.White;
            this.lblCSys.Location = new System.Drawing.Point(303, 381);
            this.lblCSys.Name = "lblCSys";
            this.lblCSys.Size = new System.Drawing.Size(31, 13);
            this.lblCSys.TabIndex = 35;
            this.lblCSys.Text = "CSys";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.AutoSize = true;
            this.lblStatus.ForeColor = System.Drawing.Color.White;
            this.lblStatus.Location = new System.Drawing.Point(7, 451);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(111, 13);
            this.lblStatus.TabIndex = 37;
            this.lblStatus.Text = "Please load an image.";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // numDecPlaces
            // 
            this.numDecPlaces.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numDecPlaces.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numDecPlaces.Location = new System.Drawing.Point(635, 248);
            this.numDecPlaces.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numDecPlaces.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDecPlaces.Name = "numDecPlaces";
            this.numDecPlaces.Size = new System.Drawing.Size(36, 20);
            this.numDecPlaces.TabIndex = 38;
            this.numDecPlaces.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numDecPlaces.ValueChanged += new System.EventHandler(this.numDecPlaces_ValueChanged);
            // 
            // lblDecPlaces
            // 
            this.lblDecPlaces.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDecPlaces.AutoSize = true;
            this.lblDecPlaces.ForeColor = System.Drawing.Color.White;
            this.lblDecPlaces.Location = new System.Drawing.Point(631, 232);
            this.lblDecPlaces.Name = "lblDecPlaces";
            this.lblDecPlaces.Size = new System.Drawing.Size(91, 13);
            this.lblDecPlaces.TabIndex = 39;
            this.lblDecPlaces.Text = "Significant Places";
            // 
            // lblButPoint
            // 
            this.lblButPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblButPoint.AutoSize = true;
            this.lblButPoint.ForeColor = System.Drawing.Color.White;
            this.lblButPoint.Location = new System.Drawing.Point(136, 404);
            this.lblButPoint.Name = "lblButPoint";
            this.lblButPoint.Size = new System.Drawing.Size(31, 13);
            this.lblButPoint.TabIndex = 40;
            this.lblButPoint.Text = "Point";
            this.lblButPoint.Click += new System.EventHandler(this.lblButPoint_Click);
            // 
            // lblButYAxis
            // 
            this.lblButYAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblButYAxis.AutoSize = true;
            this.lblButYAxis.ForeColor = System.Drawing.Color.White;
            this.lblButYAxis.Location = new System.Drawing.Point(136, 381);
            this.lblButYAxis.Name = "lblButYAxis";
            this.lblButYAxis.Size = new System.Drawing.Size(36, 13);
            this.lblButYAxis.TabIndex = 41;
            this.lblButYAxis.Text = "Y Axis";
            this.lblButYAxis.Click += new System.EventHandler(this.lblButYAxis_Click);
            // 
            // lblButXAxis
            // 
            this.lblButXAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblButXAxis.AutoSize = true;
            this.lblButXAxis.ForeColor = System.Drawing.Color.White;
            this.lblButXAxis.Location = new System.Drawing.Point(136, 356);
            this.lblButXAxis.Name = "lblButXAxis";
            this.lblButXAxis.Size = new System.Drawing.Size(36, 13);
            this.lblButXAxis.TabIndex = 42;
            this.lblButXAxis.Text = "X Axis";
            this.lblButXAxis.Click += new System.EventHandler(this.lblButXAxis_Click);
            // 
            // lblButOrigin
            // 
            this.lblButOrigin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblButOrigin.AutoSize = true;
            this.lblButOrigin.ForeColor = System.Drawing.Color.White;
            this.lblButOrigin.Location = new System.Drawing.Point(136, 333);
            this.lblButOrigin.Name = "lblButOrigin";
            this.lblButOrigin.Size = new System.Drawing.Size(34, 13);
            this.lblButOrigin.TabIndex = 43;
            this.lblButOrigin.Text = "Origin";
            this.lblButOrigin.Click += new System.EventHandler(this.lblButOrigin_Click);
            // 
            // cmdAddBezierPts
            // 
            this.cmdAddBezierPts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddBezierPts.BackColor = System.Drawing.Color.DarkGray;
            this.cmdAddBezierPts.Enabled = false;
            this.cmdAddBezierPts.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cmdAddBezierPts.FlatAppearance.BorderSize = 0;
            this.cmdAddBezierPts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.cmdAddBezierPts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.cmdAddBezierPts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAddBezierPts.Location = new System.Drawing.Point(477, 360);
            this.cmdAddBezierPts.Name = "cmdAddBezierPts";
            this.cmdAddBezierPts.Size = new System.Drawing.Size(75, 23);
            this.cmdAddBezierPts.TabIndex = 44;
            this.cmdAddBezierPts.Text = "Bezier Pts";
            this.cmdAddBezierPts.UseVisualStyleBackColor = false;
            this.cmdAddBezierPts.Click += new System.EventHandler(this.cmdAddBezierPts_Click);
            // 
            // colBoxBezier
            // 
            this.colBoxBezier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.colBoxBezier.BackColor = System.Drawing.SystemColors.Window;
            this.colBoxBezier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colBoxBezier.Location = new System.Drawing.Point(360, 354);
            this.colBoxBezier.Name = "colBoxBezier";
            this.colBoxBezier.Size = new System.Drawing.Size(20, 20);
            this.colBoxBezier.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.colBoxBezier.TabIndex = 46;
            this.colBoxBezier.TabStop = false;
            this.colBoxBezier.Click += new System.EventHandler(this.colBoxBezier_Click);
            // 
            // lblColBezier
            // 
            this.lblColBezier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblColBezier.AutoSize = true;
            this.lblColBezier.ForeColor = System.Drawing.Color.White;
            this.lblColBezier.Location = new System.Drawing.Point(303, 356);
            this.lblColBezier.Name = "lblColBezier";
            this.lblColBezier.Size = new System.Drawing.Size(36, 13);
            this.lblColBezier.TabIndex = 45;
            this.lblColBezier.Text = "Bezier";
            // 
            // numBezierPts
            // 
            this.numBezierPts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numBezierPts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numBezierPts.Location = new System.Drawing.Point(386, 354);
            this.numBezierPts.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numBezierPts.Name = "numBezierPts";
            this.numBezierPts.Size = new System.Drawing.Size(50, 20);
            this.numBezierPts.TabIndex = 47;
            this.numBezierPts.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numBezierPts.ValueChanged += new System.EventHandler(this.numBezierPts_ValueChanged);
            // 
            // lblButBezier
            // 
            this.lblButBezier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblButBezier.AutoSize = true;
            this.lblButBezier.ForeColor = System.Drawing.Color.White;
            this.lblButBezier.Location = new System.Drawing.Point(136, 425);
            this.lblButBezier.Name = "lblButBezier";
            this.lblButBezier.Size = new System.Drawing.Size(36, 13);
            this.lblButBezier.TabIndex = 49;
            this.lblButBezier.Text = "Bezier";
            this.lblButBezier.Click += new System.EventHandler(this.lblButBezier_Click);
            // 
            // radButBezier
            // 
            this.radButBezier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radButBezier.AutoSize = true;
            this.radButBezier.Enabled = false;
            this.radButBezier.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.radButBezier.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.radButBezier.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkGray;
            this.radButBezier.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.radButBezier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radButBezier.ForeColor = System.Drawing.Color.White;
            this.radButBezier.Location = new System.Drawing.Point(117, 426);
            this.radButBezier.Name = "radButBezier";
            this.radButBezier.Size = new System.Drawing.Size(13, 12);
            this.radButBezier.TabIndex = 48;
            this.radButBezier.TabStop = true;
            this.radButBezier.UseVisualStyleBackColor = true;
            // 
            // lblCreated
            // 
            this.lblCreated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCreated.AutoSize = true;
            this.lblCreated.ForeColor = System.Drawing.Color.Gray;
            this.lblCreated.Location = new System.Drawing.Point(619, 451);
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.Size = new System.Drawing.Size(157, 13);
            this.lblCreated.TabIndex = 50;
            this.lblCreated.Text = "DiscrIt 0.9 by Jordan Sample 2013";
            this.lblCreated.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblCreated.Visible = false;
            // 
            // DiscrIt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(792, 466);
            this.Controls.Add(this.lblCreated);
            this.Controls.Add(this.lblButBezier);
            this.Controls.Add(this.radButBezier);
            this.Controls.Add(this.numBezierPts);
            this.Controls.Add(this.colBoxBezier);
            this.Controls.Add(this.lblColBezier);
            this.Controls.Add(this.cmdAddBezierPts);
            this.Controls.Add(this.lblButOrigin);
            this.Controls.Add(this.lblButXAxis);
            this.Controls.Add(this.lblButYAxis);
            this.Controls.Add(this.lblButPoint);
            this.Controls.Add(this.lblDecPlaces);
            this.Controls.Add(this.numDecPlaces);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.colBoxCSys);
            this.Controls.Add(this.lblCSys);
            this.Controls.Add(this.domPntSize);
            this.Controls.Add(this.colBoxPoints);
            this.Controls.Add(this.colBoxCrosshair);
            this.Controls.Add(this.lblColPoints);
            this.Controls.Add(this.lblColCrossHair);
            this.Controls.Add(this.lblSetup);
            this.Controls.Add(this.lblZoomFactor);
            this.Controls.Add(this.numZoomFactor);
            this.Controls.Add(this.cmdClearLast);
            this.Controls.Add(this.radButPoint);
            this.Controls.Add(this.radButYAxis);
            this.Controls.Add(this.radButXAxis);
            this.Controls.Add(this.radButOrigin);
            this.Controls.Add(this.cmdQuit);
            this.Controls.Add(this.picBoxZoom);
            this.Controls.Add(this.lstBoxData);
            this.Controls.Add(this.cmdLoadImage);
            this.Controls.Add(this.cmdSaveTable);
            this.Controls.Add(this.cmdClearTable);
            this.Controls.Add(this.labReferenceValues);
            this.Controls.Add(this.labCurrentSelector);
            this.Controls.Add(this.txtBoxYAxis);
            this.Controls.Add(this.txtBoxXAxis);
            this.Controls.Add(this.txtBoxOriginY);
            this.Controls.Add(this.txtBoxOriginX);
            this.Controls.Add(this.picBoxTotal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "DiscrIt";
            this.Text = "DiscrIt - dratalor";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Resize += new System.EventHandler(this.discrit_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZoomFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colBoxCrosshair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colBoxPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colBoxCSys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDecPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colBoxBezier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBezierPts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox picBoxTotal;
        private System.Windows.Forms.TextBox txtBoxOriginX;
        private System.Windows.Forms.TextBox txtBoxOriginY;
        private System.Windows.Forms.TextBox txtBoxXAxis;
        private System.Windows.Forms.TextBox txtBoxYAxis;
        private System.Windows.Forms.Label labCurrentSelector;
        private System.Windows.Forms.Label labReferenceValues;
        private System.Windows.Forms.Button cmdClearTable;
        private System.Windows.Forms.Button cmdSaveTable;
        private System.Windows.Forms.Button cmdLoadImage;
        private System.Windows.Forms.PictureBox picBoxZoom;
        private System.Windows.Forms.Button cmdQuit;
        private System.Windows.Forms.ListBox lstBoxData;
        private System.Windows.Forms.OpenFileDialog dlgLoadImage;
        private System.Windows.Forms.ToolStripStatusLabel statusInfo;
        private System.Windows.Forms.RadioButton radButOrigin;
        private System.Windows.Forms.RadioButton radButXAxis;
        private System.Windows.Forms.RadioButton radButYAxis;
        private System.Windows.Forms.RadioButton radButPoint;
        private System.Windows.Forms.Button cmdClearLast;
        private System.Windows.Forms.SaveFileDialog dlgSaveData;
        private System.Windows.Forms.NumericUpDown numZoomFactor;
        private System.Windows.Forms.Label lblZoomFactor;
        private System.Windows.Forms.Label lblSetup;
        private System.Windows.Forms.Label lblColCrossHair;
        private System.Windows.Forms.Label lblColPoints;
        private System.Windows.Forms.ColorDialog dlgColor;
        private System.Windows.Forms.PictureBox colBoxCrosshair;
        private System.Windows.Forms.PictureBox colBoxPoints;
        private System.Windows.Forms.DomainUpDown domPntSize;
        private System.Windows.Forms.PictureBox colBoxCSys;
        private System.Windows.Forms.Label lblCSys;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.NumericUpDown numDecPlaces;
        private System.Windows.Forms.Label lblDecPlaces;
        private System.Windows.Forms.Label lblButPoint;
        private System.Windows.Forms.Label lblButYAxis;
        private System.Windows.Forms.Label lblButXAxis;
        private System.Windows.Forms.Label lblButOrigin;
        private System.Windows.Forms.Button cmdAddBezierPts;
        private System.Windows.Forms.PictureBox colBoxBezier;
        private System.Windows.Forms.Label lblColBezier;
        private System.Windows.Forms.NumericUpDown numBezierPts;
        private System.Windows.Forms.Label lblButBezier;
        private System.Windows.Forms.RadioButton radButBezier;
        private System.Windows.Forms.Label lblCreated;
    }
}

namespace WebCam
{
    partial class FormParams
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
            this.components = new System.ComponentModel.Container();
            this.lbRandlicht = new System.Windows.Forms.Label();
            this.lbRandlichtR = new System.Windows.Forms.Label();
            this.udRandlichtR1 = new System.Windows.Forms.NumericUpDown();
            this.udRandlichtG1 = new System.Windows.Forms.NumericUpDown();
            this.lbRandlichtG = new System.Windows.Forms.Label();
            this.udRandlichtB1 = new System.Windows.Forms.NumericUpDown();
            this.lbRandlichtB = new System.Windows.Forms.Label();
            this.lbLimDivAuto = new System.Windows.Forms.Label();
            this.udLimDiv = new System.Windows.Forms.NumericUpDown();
            this.lbLimDiv = new System.Windows.Forms.Label();
            this.cbAuto = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.udKnick = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.lbFarbkurve = new System.Windows.Forms.Label();
            this.udRandlichtYmax = new System.Windows.Forms.NumericUpDown();
            this.lbYmax = new System.Windows.Forms.Label();
            this.udRandlichtXmax = new System.Windows.Forms.NumericUpDown();
            this.lbXmax = new System.Windows.Forms.Label();
            this.udRandlichtYmin = new System.Windows.Forms.NumericUpDown();
            this.lbYmin = new System.Windows.Forms.Label();
            this.udRandlichtXmin = new System.Windows.Forms.NumericUpDown();
            this.lbXmin = new System.Windows.Forms.Label();
            this.lbrandlichtKoord = new System.Windows.Forms.Label();
            this.udRandlichtR2 = new System.Windows.Forms.NumericUpDown();
            this.udRandlichtG2 = new System.Windows.Forms.NumericUpDown();
            this.udRandlichtB2 = new System.Windows.Forms.NumericUpDown();
            this.udRandlichtB3 = new System.Windows.Forms.NumericUpDown();
            this.udRandlichtG3 = new System.Windows.Forms.NumericUpDown();
            this.udRandlichtR3 = new System.Windows.Forms.NumericUpDown();
            this.udRandlichtB0 = new System.Windows.Forms.NumericUpDown();
            this.udRandlichtG0 = new System.Windows.Forms.NumericUpDown();
            this.udRandlichtR0 = new System.Windows.Forms.NumericUpDown();
            this.lbSharp2 = new System.Windows.Forms.Label();
            this.udSharpen2b = new System.Windows.Forms.NumericUpDown();
            this.udSharpen2a = new System.Windows.Forms.NumericUpDown();
            this.cbFind = new System.Windows.Forms.CheckBox();
            this.udFindDif = new System.Windows.Forms.NumericUpDown();
            this.lbFindDif = new System.Windows.Forms.Label();
            this.lbProfil = new System.Windows.Forms.Label();
            this.btLoad = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.lbGrayBal = new System.Windows.Forms.Label();
            this.udGrayBal = new System.Windows.Forms.NumericUpDown();
            this.udKontrastHmax = new System.Windows.Forms.NumericUpDown();
            this.lbHmax = new System.Windows.Forms.Label();
            this.udKontrastHmin = new System.Windows.Forms.NumericUpDown();
            this.lbHmin = new System.Windows.Forms.Label();
            this.cbInvert = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtG1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLimDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKnick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtYmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtXmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtYmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtXmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtG2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtG3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtB0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtG0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtR0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSharpen2b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSharpen2a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFindDif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGrayBal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKontrastHmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKontrastHmin)).BeginInit();
            this.SuspendLayout();
            // 
            // lbRandlicht
            // 
            this.lbRandlicht.AutoSize = true;
            this.lbRandlicht.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbRandlicht.Location = new System.Drawing.Point(13, 6);
            this.lbRandlicht.Name = "lbRandlicht";
            this.lbRandlicht.Size = new System.Drawing.Size(159, 25);
            this.lbRandlicht.TabIndex = 0;
            this.lbRandlicht.Text = "Randlicht-Abfall:";
            // 
            // lbRandlichtR
            // 
            this.lbRandlichtR.AutoSize = true;
            this.lbRandlichtR.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbRandlichtR.Location = new System.Drawing.Point(178, 6);
            this.lbRandlichtR.Name = "lbRandlichtR";
            this.lbRandlichtR.Size = new System.Drawing.Size(29, 25);
            this.lbRandlichtR.TabIndex = 1;
            this.lbRandlichtR.Text = "R:";
            // 
            // udRandlichtR1
            // 
            this.udRandlichtR1.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtR1.Location = new System.Drawing.Point(213, 42);
            this.udRandlichtR1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRandlichtR1.Name = "udRandlichtR1";
            this.udRandlichtR1.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtR1.TabIndex = 2;
            this.udRandlichtR1.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.udRandlichtR1.ValueChanged += new System.EventHandler(this.udRandlichtR1_ValueChanged);
            // 
            // udRandlichtG1
            // 
            this.udRandlichtG1.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtG1.Location = new System.Drawing.Point(365, 40);
            this.udRandlichtG1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRandlichtG1.Name = "udRandlichtG1";
            this.udRandlichtG1.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtG1.TabIndex = 4;
            this.udRandlichtG1.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.udRandlichtG1.ValueChanged += new System.EventHandler(this.udRandlichtG1_ValueChanged);
            // 
            // lbRandlichtG
            // 
            this.lbRandlichtG.AutoSize = true;
            this.lbRandlichtG.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbRandlichtG.Location = new System.Drawing.Point(328, 8);
            this.lbRandlichtG.Name = "lbRandlichtG";
            this.lbRandlichtG.Size = new System.Drawing.Size(31, 25);
            this.lbRandlichtG.TabIndex = 3;
            this.lbRandlichtG.Text = "G:";
            // 
            // udRandlichtB1
            // 
            this.udRandlichtB1.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtB1.Location = new System.Drawing.Point(513, 42);
            this.udRandlichtB1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRandlichtB1.Name = "udRandlichtB1";
            this.udRandlichtB1.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtB1.TabIndex = 6;
            this.udRandlichtB1.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.udRandlichtB1.ValueChanged += new System.EventHandler(this.udRandlichtB1_ValueChanged);
            // 
            // lbRandlichtB
            // 
            this.lbRandlichtB.AutoSize = true;
            this.lbRandlichtB.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbRandlichtB.Location = new System.Drawing.Point(478, 6);
            this.lbRandlichtB.Name = "lbRandlichtB";
            this.lbRandlichtB.Size = new System.Drawing.Size(29, 25);
            this.lbRandlichtB.TabIndex = 5;
            this.lbRandlichtB.Text = "B:";
            // 
            // lbLimDivAuto
            // 
            this.lbLimDivAuto.AutoSize = true;
            this.lbLimDivAuto.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbLimDivAuto.Location = new System.Drawing.Point(13, 306);
            this.lbLimDivAuto.Name = "lbLimDivAuto";
            this.lbLimDivAuto.Size = new System.Drawing.Size(145, 25);
            this.lbLimDivAuto.TabIndex = 9;
            this.lbLimDivAuto.Text = "Auto-Kontrast:";
            // 
            // udLimDiv
            // 
            this.udLimDiv.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udLimDiv.Location = new System.Drawing.Point(213, 304);
            this.udLimDiv.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.udLimDiv.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.udLimDiv.Name = "udLimDiv";
            this.udLimDiv.Size = new System.Drawing.Size(60, 32);
            this.udLimDiv.TabIndex = 11;
            this.udLimDiv.Value = new decimal(new int[] { 256, 0, 0, 0 });
            this.udLimDiv.ValueChanged += new System.EventHandler(this.udLimDiv_ValueChanged);
            // 
            // lbLimDiv
            // 
            this.lbLimDiv.AutoSize = true;
            this.lbLimDiv.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbLimDiv.Location = new System.Drawing.Point(161, 306);
            this.lbLimDiv.Name = "lbLimDiv";
            this.lbLimDiv.Size = new System.Drawing.Size(46, 25);
            this.lbLimDiv.TabIndex = 10;
            this.lbLimDiv.Text = "Div:";
            // 
            // cbAuto
            // 
            this.cbAuto.AutoSize = true;
            this.cbAuto.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.cbAuto.Location = new System.Drawing.Point(664, 5);
            this.cbAuto.Name = "cbAuto";
            this.cbAuto.Size = new System.Drawing.Size(75, 29);
            this.cbAuto.TabIndex = 12;
            this.cbAuto.Text = "Auto";
            this.cbAuto.UseVisualStyleBackColor = true;
            this.cbAuto.CheckedChanged += new System.EventHandler(this.cbAuto_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // udKnick
            // 
            this.udKnick.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udKnick.Location = new System.Drawing.Point(213, 366);
            this.udKnick.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this.udKnick.Name = "udKnick";
            this.udKnick.Size = new System.Drawing.Size(60, 32);
            this.udKnick.TabIndex = 15;
            this.udKnick.Value = new decimal(new int[] { 32, 0, 0, 0 });
            this.udKnick.ValueChanged += new System.EventHandler(this.udKnick_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(140, 368);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 25);
            this.label1.TabIndex = 14;
            this.label1.Text = "Knick:";
            // 
            // lbFarbkurve
            // 
            this.lbFarbkurve.AutoSize = true;
            this.lbFarbkurve.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbFarbkurve.Location = new System.Drawing.Point(13, 368);
            this.lbFarbkurve.Name = "lbFarbkurve";
            this.lbFarbkurve.Size = new System.Drawing.Size(108, 25);
            this.lbFarbkurve.TabIndex = 13;
            this.lbFarbkurve.Text = "Farbkurve:";
            // 
            // udRandlichtYmax
            // 
            this.udRandlichtYmax.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtYmax.Location = new System.Drawing.Point(672, 239);
            this.udRandlichtYmax.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.udRandlichtYmax.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udRandlichtYmax.Name = "udRandlichtYmax";
            this.udRandlichtYmax.Size = new System.Drawing.Size(72, 32);
            this.udRandlichtYmax.TabIndex = 24;
            this.udRandlichtYmax.Value = new decimal(new int[] { 480, 0, 0, 0 });
            this.udRandlichtYmax.ValueChanged += new System.EventHandler(this.udRandlichtYmax_ValueChanged);
            // 
            // lbYmax
            // 
            this.lbYmax.AutoSize = true;
            this.lbYmax.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbYmax.Location = new System.Drawing.Point(602, 243);
            this.lbYmax.Name = "lbYmax";
            this.lbYmax.Size = new System.Drawing.Size(66, 25);
            this.lbYmax.TabIndex = 23;
            this.lbYmax.Text = "Ymax:";
            // 
            // udRandlichtXmax
            // 
            this.udRandlichtXmax.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtXmax.Location = new System.Drawing.Point(513, 239);
            this.udRandlichtXmax.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.udRandlichtXmax.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udRandlichtXmax.Name = "udRandlichtXmax";
            this.udRandlichtXmax.Size = new System.Drawing.Size(72, 32);
            this.udRandlichtXmax.TabIndex = 22;
            this.udRandlichtXmax.Value = new decimal(new int[] { 640, 0, 0, 0 });
            this.udRandlichtXmax.ValueChanged += new System.EventHandler(this.udRandlichtXmax_ValueChanged);
            // 
            // lbXmax
            // 
            this.lbXmax.AutoSize = true;
            this.lbXmax.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbXmax.Location = new System.Drawing.Point(440, 243);
            this.lbXmax.Name = "lbXmax";
            this.lbXmax.Size = new System.Drawing.Size(67, 25);
            this.lbXmax.TabIndex = 21;
            this.lbXmax.Text = "Xmax:";
            // 
            // udRandlichtYmin
            // 
            this.udRandlichtYmin.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtYmin.Location = new System.Drawing.Point(365, 239);
            this.udRandlichtYmin.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.udRandlichtYmin.Name = "udRandlichtYmin";
            this.udRandlichtYmin.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtYmin.TabIndex = 20;
            this.udRandlichtYmin.ValueChanged += new System.EventHandler(this.udRandlichtYmin_ValueChanged);
            // 
            // lbYmin
            // 
            this.lbYmin.AutoSize = true;
            this.lbYmin.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbYmin.Location = new System.Drawing.Point(297, 243);
            this.lbYmin.Name = "lbYmin";
            this.lbYmin.Size = new System.Drawing.Size(62, 25);
            this.lbYmin.TabIndex = 19;
            this.lbYmin.Text = "Ymin:";
            // 
            // udRandlichtXmin
            // 
            this.udRandlichtXmin.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtXmin.Location = new System.Drawing.Point(213, 241);
            this.udRandlichtXmin.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.udRandlichtXmin.Name = "udRandlichtXmin";
            this.udRandlichtXmin.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtXmin.TabIndex = 18;
            this.udRandlichtXmin.ValueChanged += new System.EventHandler(this.udRandlichtXmin_ValueChanged);
            // 
            // lbXmin
            // 
            this.lbXmin.AutoSize = true;
            this.lbXmin.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbXmin.Location = new System.Drawing.Point(144, 243);
            this.lbXmin.Name = "lbXmin";
            this.lbXmin.Size = new System.Drawing.Size(63, 25);
            this.lbXmin.TabIndex = 17;
            this.lbXmin.Text = "Xmin:";
            // 
            // lbrandlichtKoord
            // 
            this.lbrandlichtKoord.AutoSize = true;
            this.lbrandlichtKoord.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbrandlichtKoord.Location = new System.Drawing.Point(13, 243);
            this.lbrandlichtKoord.Name = "lbrandlichtKoord";
            this.lbrandlichtKoord.Size = new System.Drawing.Size(100, 25);
            this.lbrandlichtKoord.TabIndex = 16;
            this.lbrandlichtKoord.Text = "Randlicht:";
            // 
            // udRandlichtR2
            // 
            this.udRandlichtR2.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtR2.Location = new System.Drawing.Point(213, 78);
            this.udRandlichtR2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRandlichtR2.Name = "udRandlichtR2";
            this.udRandlichtR2.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtR2.TabIndex = 25;
            this.udRandlichtR2.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.udRandlichtR2.ValueChanged += new System.EventHandler(this.udRandlichtR2_ValueChanged);
            // 
            // udRandlichtG2
            // 
            this.udRandlichtG2.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtG2.Location = new System.Drawing.Point(365, 76);
            this.udRandlichtG2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRandlichtG2.Name = "udRandlichtG2";
            this.udRandlichtG2.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtG2.TabIndex = 26;
            this.udRandlichtG2.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.udRandlichtG2.ValueChanged += new System.EventHandler(this.udRandlichtG2_ValueChanged);
            // 
            // udRandlichtB2
            // 
            this.udRandlichtB2.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtB2.Location = new System.Drawing.Point(513, 78);
            this.udRandlichtB2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRandlichtB2.Name = "udRandlichtB2";
            this.udRandlichtB2.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtB2.TabIndex = 27;
            this.udRandlichtB2.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.udRandlichtB2.ValueChanged += new System.EventHandler(this.udRandlichtB2_ValueChanged);
            // 
            // udRandlichtB3
            // 
            this.udRandlichtB3.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtB3.Location = new System.Drawing.Point(513, 114);
            this.udRandlichtB3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRandlichtB3.Name = "udRandlichtB3";
            this.udRandlichtB3.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtB3.TabIndex = 30;
            this.udRandlichtB3.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.udRandlichtB3.ValueChanged += new System.EventHandler(this.udRandlichtB3_ValueChanged);
            // 
            // udRandlichtG3
            // 
            this.udRandlichtG3.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtG3.Location = new System.Drawing.Point(365, 112);
            this.udRandlichtG3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRandlichtG3.Name = "udRandlichtG3";
            this.udRandlichtG3.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtG3.TabIndex = 29;
            this.udRandlichtG3.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.udRandlichtG3.ValueChanged += new System.EventHandler(this.udRandlichtG3_ValueChanged);
            // 
            // udRandlichtR3
            // 
            this.udRandlichtR3.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtR3.Location = new System.Drawing.Point(213, 114);
            this.udRandlichtR3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRandlichtR3.Name = "udRandlichtR3";
            this.udRandlichtR3.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtR3.TabIndex = 28;
            this.udRandlichtR3.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.udRandlichtR3.ValueChanged += new System.EventHandler(this.udRandlichtR3_ValueChanged);
            // 
            // udRandlichtB0
            // 
            this.udRandlichtB0.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtB0.Location = new System.Drawing.Point(513, 6);
            this.udRandlichtB0.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRandlichtB0.Name = "udRandlichtB0";
            this.udRandlichtB0.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtB0.TabIndex = 33;
            this.udRandlichtB0.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.udRandlichtB0.ValueChanged += new System.EventHandler(this.udRandlichtB0_ValueChanged);
            // 
            // udRandlichtG0
            // 
            this.udRandlichtG0.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtG0.Location = new System.Drawing.Point(365, 4);
            this.udRandlichtG0.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRandlichtG0.Name = "udRandlichtG0";
            this.udRandlichtG0.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtG0.TabIndex = 32;
            this.udRandlichtG0.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.udRandlichtG0.ValueChanged += new System.EventHandler(this.udRandlichtG0_ValueChanged);
            // 
            // udRandlichtR0
            // 
            this.udRandlichtR0.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udRandlichtR0.Location = new System.Drawing.Point(213, 6);
            this.udRandlichtR0.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRandlichtR0.Name = "udRandlichtR0";
            this.udRandlichtR0.Size = new System.Drawing.Size(60, 32);
            this.udRandlichtR0.TabIndex = 31;
            this.udRandlichtR0.Value = new decimal(new int[] { 192, 0, 0, 0 });
            this.udRandlichtR0.ValueChanged += new System.EventHandler(this.udRandlichtR0_ValueChanged);
            // 
            // lbSharp2
            // 
            this.lbSharp2.AutoSize = true;
            this.lbSharp2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbSharp2.Location = new System.Drawing.Point(69, 428);
            this.lbSharp2.Name = "lbSharp2";
            this.lbSharp2.Size = new System.Drawing.Size(138, 25);
            this.lbSharp2.TabIndex = 34;
            this.lbSharp2.Text = "Sharpen2 Par:";
            // 
            // udSharpen2b
            // 
            this.udSharpen2b.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udSharpen2b.Location = new System.Drawing.Point(365, 426);
            this.udSharpen2b.Maximum = new decimal(new int[] { 11, 0, 0, 0 });
            this.udSharpen2b.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udSharpen2b.Name = "udSharpen2b";
            this.udSharpen2b.Size = new System.Drawing.Size(60, 32);
            this.udSharpen2b.TabIndex = 37;
            this.udSharpen2b.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.udSharpen2b.ValueChanged += new System.EventHandler(this.udSharpen2b_ValueChanged);
            // 
            // udSharpen2a
            // 
            this.udSharpen2a.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udSharpen2a.Location = new System.Drawing.Point(213, 426);
            this.udSharpen2a.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.udSharpen2a.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udSharpen2a.Name = "udSharpen2a";
            this.udSharpen2a.Size = new System.Drawing.Size(60, 32);
            this.udSharpen2a.TabIndex = 36;
            this.udSharpen2a.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.udSharpen2a.ValueChanged += new System.EventHandler(this.udSharpen2a_ValueChanged);
            // 
            // cbFind
            // 
            this.cbFind.AutoSize = true;
            this.cbFind.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.cbFind.Location = new System.Drawing.Point(664, 174);
            this.cbFind.Name = "cbFind";
            this.cbFind.Size = new System.Drawing.Size(70, 29);
            this.cbFind.TabIndex = 38;
            this.cbFind.Text = "Find";
            this.cbFind.UseVisualStyleBackColor = true;
            this.cbFind.CheckedChanged += new System.EventHandler(this.cbFind_CheckedChanged);
            // 
            // udFindDif
            // 
            this.udFindDif.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udFindDif.Location = new System.Drawing.Point(513, 176);
            this.udFindDif.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udFindDif.Name = "udFindDif";
            this.udFindDif.Size = new System.Drawing.Size(60, 32);
            this.udFindDif.TabIndex = 39;
            this.udFindDif.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.udFindDif.ValueChanged += new System.EventHandler(this.udFindDif_ValueChanged);
            // 
            // lbFindDif
            // 
            this.lbFindDif.AutoSize = true;
            this.lbFindDif.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbFindDif.Location = new System.Drawing.Point(424, 178);
            this.lbFindDif.Name = "lbFindDif";
            this.lbFindDif.Size = new System.Drawing.Size(83, 25);
            this.lbFindDif.TabIndex = 40;
            this.lbFindDif.Text = "FindDif:";
            // 
            // lbProfil
            // 
            this.lbProfil.AutoSize = true;
            this.lbProfil.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbProfil.Location = new System.Drawing.Point(144, 485);
            this.lbProfil.Name = "lbProfil";
            this.lbProfil.Size = new System.Drawing.Size(66, 25);
            this.lbProfil.TabIndex = 41;
            this.lbProfil.Text = "Profil:";
            // 
            // btLoad
            // 
            this.btLoad.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.btLoad.Location = new System.Drawing.Point(213, 478);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(81, 39);
            this.btLoad.TabIndex = 42;
            this.btLoad.Text = "Load";
            this.btLoad.UseVisualStyleBackColor = true;
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            // 
            // btSave
            // 
            this.btSave.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.btSave.Location = new System.Drawing.Point(356, 478);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(81, 39);
            this.btSave.TabIndex = 43;
            this.btSave.Text = "Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // lbGrayBal
            // 
            this.lbGrayBal.AutoSize = true;
            this.lbGrayBal.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbGrayBal.Location = new System.Drawing.Point(121, 178);
            this.lbGrayBal.Name = "lbGrayBal";
            this.lbGrayBal.Size = new System.Drawing.Size(86, 25);
            this.lbGrayBal.TabIndex = 44;
            this.lbGrayBal.Text = "GrayBal:";
            // 
            // udGrayBal
            // 
            this.udGrayBal.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udGrayBal.Location = new System.Drawing.Point(213, 176);
            this.udGrayBal.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udGrayBal.Name = "udGrayBal";
            this.udGrayBal.Size = new System.Drawing.Size(60, 32);
            this.udGrayBal.TabIndex = 45;
            this.udGrayBal.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.udGrayBal.ValueChanged += new System.EventHandler(this.udGrayBal_ValueChanged);
            // 
            // udKontrastHmax
            // 
            this.udKontrastHmax.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udKontrastHmax.Location = new System.Drawing.Point(513, 302);
            this.udKontrastHmax.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udKontrastHmax.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udKontrastHmax.Name = "udKontrastHmax";
            this.udKontrastHmax.Size = new System.Drawing.Size(72, 32);
            this.udKontrastHmax.TabIndex = 49;
            this.udKontrastHmax.Value = new decimal(new int[] { 255, 0, 0, 0 });
            this.udKontrastHmax.ValueChanged += new System.EventHandler(this.udKontrastHmax_ValueChanged);
            // 
            // lbHmax
            // 
            this.lbHmax.AutoSize = true;
            this.lbHmax.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbHmax.Location = new System.Drawing.Point(440, 306);
            this.lbHmax.Name = "lbHmax";
            this.lbHmax.Size = new System.Drawing.Size(70, 25);
            this.lbHmax.TabIndex = 48;
            this.lbHmax.Text = "Hmax:";
            // 
            // udKontrastHmin
            // 
            this.udKontrastHmin.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.udKontrastHmin.Location = new System.Drawing.Point(365, 302);
            this.udKontrastHmin.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.udKontrastHmin.Name = "udKontrastHmin";
            this.udKontrastHmin.Size = new System.Drawing.Size(60, 32);
            this.udKontrastHmin.TabIndex = 47;
            this.udKontrastHmin.ValueChanged += new System.EventHandler(this.udKontrastHmin_ValueChanged);
            // 
            // lbHmin
            // 
            this.lbHmin.AutoSize = true;
            this.lbHmin.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbHmin.Location = new System.Drawing.Point(297, 306);
            this.lbHmin.Name = "lbHmin";
            this.lbHmin.Size = new System.Drawing.Size(66, 25);
            this.lbHmin.TabIndex = 46;
            this.lbHmin.Text = "Hmin:";
            // 
            // cbInvert
            // 
            this.cbInvert.AutoSize = true;
            this.cbInvert.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.cbInvert.Location = new System.Drawing.Point(664, 81);
            this.cbInvert.Name = "cbInvert";
            this.cbInvert.Size = new System.Drawing.Size(85, 29);
            this.cbInvert.TabIndex = 50;
            this.cbInvert.Text = "Invert";
            this.cbInvert.UseVisualStyleBackColor = true;
            this.cbInvert.CheckedChanged += new System.EventHandler(this.cbInvert_CheckedChanged);
            // 
            // FormParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 522);
            this.Controls.Add(this.cbInvert);
            this.Controls.Add(this.udKontrastHmax);
            this.Controls.Add(this.lbHmax);
            this.Controls.Add(this.udKontrastHmin);
            this.Controls.Add(this.lbHmin);
            this.Controls.Add(this.udGrayBal);
            this.Controls.Add(this.lbGrayBal);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btLoad);
            this.Controls.Add(this.lbProfil);
            this.Controls.Add(this.lbFindDif);
            this.Controls.Add(this.udFindDif);
            this.Controls.Add(this.cbFind);
            this.Controls.Add(this.udSharpen2b);
            this.Controls.Add(this.udSharpen2a);
            this.Controls.Add(this.lbSharp2);
            this.Controls.Add(this.udRandlichtB0);
            this.Controls.Add(this.udRandlichtG0);
            this.Controls.Add(this.udRandlichtR0);
            this.Controls.Add(this.udRandlichtB3);
            this.Controls.Add(this.udRandlichtG3);
            this.Controls.Add(this.udRandlichtR3);
            this.Controls.Add(this.udRandlichtB2);
            this.Controls.Add(this.udRandlichtG2);
            this.Controls.Add(this.udRandlichtR2);
            this.Controls.Add(this.udRandlichtYmax);
            this.Controls.Add(this.lbYmax);
            this.Controls.Add(this.udRandlichtXmax);
            this.Controls.Add(this.lbXmax);
            this.Controls.Add(this.udRandlichtYmin);
            this.Controls.Add(this.lbYmin);
            this.Controls.Add(this.udRandlichtXmin);
            this.Controls.Add(this.lbXmin);
            this.Controls.Add(this.lbrandlichtKoord);
            this.Controls.Add(this.udKnick);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbFarbkurve);
            this.Controls.Add(this.cbAuto);
            this.Controls.Add(this.udLimDiv);
            this.Controls.Add(this.lbLimDiv);
            this.Controls.Add(this.lbLimDivAuto);
            this.Controls.Add(this.udRandlichtB1);
            this.Controls.Add(this.lbRandlichtB);
            this.Controls.Add(this.udRandlichtG1);
            this.Controls.Add(this.lbRandlichtG);
            this.Controls.Add(this.udRandlichtR1);
            this.Controls.Add(this.lbRandlichtR);
            this.Controls.Add(this.lbRandlicht);
            this.Name = "FormParams";
            this.Text = "FormParams";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormParams_FormClosing);
            this.Load += new System.EventHandler(this.FormParams_Load);
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtR1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtG1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLimDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKnick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtYmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtXmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtYmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtXmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtG2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtG3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtR3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtB0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtG0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRandlichtR0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSharpen2b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSharpen2a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFindDif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGrayBal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKontrastHmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKontrastHmin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbRandlicht;
        private System.Windows.Forms.Label lbRandlichtR;
        private System.Windows.Forms.NumericUpDown udRandlichtR1;
        private System.Windows.Forms.NumericUpDown udRandlichtG1;
        private System.Windows.Forms.Label lbRandlichtG;
        private System.Windows.Forms.NumericUpDown udRandlichtB1;
        private System.Windows.Forms.Label lbRandlichtB;
        private System.Windows.Forms.Label lbLimDivAuto;
        private System.Windows.Forms.NumericUpDown udLimDiv;
        private System.Windows.Forms.Label lbLimDiv;
        private System.Windows.Forms.CheckBox cbAuto;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NumericUpDown udKnick;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbFarbkurve;
        private System.Windows.Forms.NumericUpDown udRandlichtYmax;
        private System.Windows.Forms.Label lbYmax;
        private System.Windows.Forms.NumericUpDown udRandlichtXmax;
        private System.Windows.Forms.Label lbXmax;
        private System.Windows.Forms.NumericUpDown udRandlichtYmin;
        private System.Windows.Forms.Label lbYmin;
        private System.Windows.Forms.NumericUpDown udRandlichtXmin;
        private System.Windows.Forms.Label lbXmin;
        private System.Windows.Forms.Label lbrandlichtKoord;
        private System.Windows.Forms.NumericUpDown udRandlichtR2;
        private System.Windows.Forms.NumericUpDown udRandlichtG2;
        private System.Windows.Forms.NumericUpDown udRandlichtB2;
        private System.Windows.Forms.NumericUpDown udRandlichtB3;
        private System.Windows.Forms.NumericUpDown udRandlichtG3;
        private System.Windows.Forms.NumericUpDown udRandlichtR3;
        private System.Windows.Forms.NumericUpDown udRandlichtB0;
        private System.Windows.Forms.NumericUpDown udRandlichtG0;
        private System.Windows.Forms.NumericUpDown udRandlichtR0;
        private System.Windows.Forms.Label lbSharp2;
        private System.Windows.Forms.NumericUpDown udSharpen2b;
        private System.Windows.Forms.NumericUpDown udSharpen2a;
        private System.Windows.Forms.CheckBox cbFind;
        private System.Windows.Forms.NumericUpDown udFindDif;
        private System.Windows.Forms.Label lbFindDif;
        private System.Windows.Forms.Label lbProfil;
        private System.Windows.Forms.Button btLoad;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Label lbGrayBal;
        private System.Windows.Forms.NumericUpDown udGrayBal;
        private System.Windows.Forms.NumericUpDown udKontrastHmax;
        private System.Windows.Forms.Label lbHmax;
        private System.Windows.Forms.NumericUpDown udKontrastHmin;
        private System.Windows.Forms.Label lbHmin;
        private System.Windows.Forms.CheckBox cbInvert;
    }
}

namespace WebCam
{
	partial class Form1
	{
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Clean up any resources being used.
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
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            cboCamera = new ComboBox();
            pic = new PictureBox();
            lb_camera = new Label();
            splitContainer1 = new SplitContainer();
            btnDrakMode = new Button();
            ptOpenPic = new Button();
            btParams = new Button();
            btHelp = new Button();
            btFoto = new Button();
            cbMitteln = new CheckBox();
            cbSharpen2 = new CheckBox();
            cbSharpen1 = new CheckBox();
            cbInvert = new CheckBox();
            gbZoom = new GroupBox();
            RbZoomVar = new RadioButton();
            rbZoomFit = new RadioButton();
            rbZoom2 = new RadioButton();
            rbZoom1 = new RadioButton();
            gbDirection = new GroupBox();
            rbBottom = new RadioButton();
            rbLeft = new RadioButton();
            rbTop = new RadioButton();
            rbRight = new RadioButton();
            lblZoomTooltip = new Label();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            btnDarkMode = new Button();
            toolTip1 = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)pic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            gbZoom.SuspendLayout();
            gbDirection.SuspendLayout();
            SuspendLayout();
            // 
            // cboCamera
            // 
            cboCamera.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            cboCamera.FormattingEnabled = true;
            cboCamera.Location = new Point(144, 4);
            cboCamera.Name = "cboCamera";
            cboCamera.Size = new Size(193, 36);
            cboCamera.TabIndex = 1;
            cboCamera.SelectedIndexChanged += CboCamera_SelectedIndexChanged;
            cboCamera.MouseClick += cboCamera_MouseClick;
            // 
            // pic
            // 
            pic.BackColor = SystemColors.ControlLight;
            pic.Location = new Point(0, 0);
            pic.Name = "pic";
            pic.Size = new Size(1264, 940);
            pic.SizeMode = PictureBoxSizeMode.StretchImage;
            pic.TabIndex = 2;
            pic.TabStop = false;
            pic.MouseDown += Pic_MouseDown;
            pic.MouseMove += Pic_MouseMove;
            pic.MouseUp += Pic_MouseUp;
            // 
            // lb_camera
            // 
            lb_camera.AutoSize = true;
            lb_camera.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            lb_camera.Location = new Point(54, 9);
            lb_camera.Name = "lb_camera";
            lb_camera.Size = new Size(84, 25);
            lb_camera.TabIndex = 3;
            lb_camera.Text = "Camera:";
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.BackColor = SystemColors.Control;
            splitContainer1.Panel1.Controls.Add(btnDrakMode);
            splitContainer1.Panel1.Controls.Add(ptOpenPic);
            splitContainer1.Panel1.Controls.Add(btParams);
            splitContainer1.Panel1.Controls.Add(btHelp);
            splitContainer1.Panel1.Controls.Add(btFoto);
            splitContainer1.Panel1.Controls.Add(cbMitteln);
            splitContainer1.Panel1.Controls.Add(cbSharpen2);
            splitContainer1.Panel1.Controls.Add(cbSharpen1);
            splitContainer1.Panel1.Controls.Add(cbInvert);
            splitContainer1.Panel1.Controls.Add(gbZoom);
            splitContainer1.Panel1.Controls.Add(gbDirection);
            splitContainer1.Panel1.Controls.Add(lb_camera);
            splitContainer1.Panel1.Controls.Add(cboCamera);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.AutoScroll = true;
            splitContainer1.Panel2.Controls.Add(lblZoomTooltip);
            splitContainer1.Panel2.Controls.Add(pic);
            splitContainer1.Panel2.SizeChanged += Button1_Click;
            splitContainer1.Size = new Size(1264, 985);
            splitContainer1.SplitterDistance = 44;
            splitContainer1.SplitterIncrement = 2000;
            splitContainer1.SplitterWidth = 1;
            splitContainer1.TabIndex = 4;
            // 
            // btnDrakMode
            // 
            btnDrakMode.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDrakMode.Location = new Point(1140, 4);
            btnDrakMode.Margin = new Padding(0);
            btnDrakMode.Name = "btnDrakMode";
            btnDrakMode.Size = new Size(58, 36);
            btnDrakMode.TabIndex = 12;
            btnDrakMode.Text = "Dark";
            btnDrakMode.UseVisualStyleBackColor = true;
            btnDrakMode.Click += BtnDarkMode_Click;
            // 
            // ptOpenPic
            // 
            ptOpenPic.BackgroundImage = Properties.Resources.image2;
            ptOpenPic.BackgroundImageLayout = ImageLayout.Center;
            ptOpenPic.Font = new Font("Rockwell Extra Bold", 19F, FontStyle.Bold);
            ptOpenPic.ForeColor = Color.Red;
            ptOpenPic.Location = new Point(1082, 5);
            ptOpenPic.Name = "ptOpenPic";
            ptOpenPic.Size = new Size(52, 36);
            ptOpenPic.TabIndex = 11;
            ptOpenPic.Text = " ";
            ptOpenPic.TextAlign = ContentAlignment.TopCenter;
            ptOpenPic.UseVisualStyleBackColor = false;
            ptOpenPic.Click += ptOpenPic_Click;
            // 
            // btParams
            // 
            btParams.BackgroundImage = (Image)resources.GetObject("btParams.BackgroundImage");
            btParams.BackgroundImageLayout = ImageLayout.Center;
            btParams.Location = new Point(2, 0);
            btParams.Name = "btParams";
            btParams.Size = new Size(48, 44);
            btParams.TabIndex = 10;
            btParams.UseVisualStyleBackColor = true;
            btParams.Click += BtParams_Click;
            // 
            // btHelp
            // 
            btHelp.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btHelp.Location = new Point(1204, 4);
            btHelp.Name = "btHelp";
            btHelp.Size = new Size(56, 36);
            btHelp.TabIndex = 9;
            btHelp.Text = "Help";
            btHelp.UseVisualStyleBackColor = true;
            btHelp.Click += BtHelp_Click;
            // 
            // btFoto
            // 
            btFoto.BackgroundImage = (Image)resources.GetObject("btFoto.BackgroundImage");
            btFoto.BackgroundImageLayout = ImageLayout.Center;
            btFoto.Font = new Font("Rockwell Extra Bold", 19F, FontStyle.Bold);
            btFoto.ForeColor = Color.Red;
            btFoto.Location = new Point(1024, 5);
            btFoto.Name = "btFoto";
            btFoto.Size = new Size(52, 36);
            btFoto.TabIndex = 8;
            btFoto.Text = " ";
            btFoto.TextAlign = ContentAlignment.TopCenter;
            btFoto.UseVisualStyleBackColor = false;
            btFoto.Click += BtFoto_Click;
            // 
            // cbMitteln
            // 
            cbMitteln.BackgroundImage = (Image)resources.GetObject("cbMitteln.BackgroundImage");
            cbMitteln.BackgroundImageLayout = ImageLayout.Center;
            cbMitteln.Font = new Font("Segoe UI", 16F, FontStyle.Bold);
            cbMitteln.Location = new Point(906, 6);
            cbMitteln.Name = "cbMitteln";
            cbMitteln.Size = new Size(52, 36);
            cbMitteln.TabIndex = 7;
            cbMitteln.Text = "        ";
            cbMitteln.UseVisualStyleBackColor = true;
            cbMitteln.CheckedChanged += CbMitteln_CheckedChanged;
            // 
            // cbSharpen2
            // 
            cbSharpen2.BackgroundImage = Properties.Resources.Ash2;
            cbSharpen2.BackgroundImageLayout = ImageLayout.Center;
            cbSharpen2.Font = new Font("Segoe UI", 16F, FontStyle.Bold);
            cbSharpen2.Location = new Point(846, 6);
            cbSharpen2.Name = "cbSharpen2";
            cbSharpen2.Size = new Size(60, 36);
            cbSharpen2.TabIndex = 6;
            cbSharpen2.Text = "        ";
            cbSharpen2.UseVisualStyleBackColor = true;
            cbSharpen2.CheckedChanged += CbSharpen2_CheckedChanged;
            // 
            // cbSharpen1
            // 
            cbSharpen1.BackgroundImage = Properties.Resources.Ash1;
            cbSharpen1.BackgroundImageLayout = ImageLayout.Center;
            cbSharpen1.Font = new Font("Segoe UI", 16F);
            cbSharpen1.Location = new Point(780, 6);
            cbSharpen1.Name = "cbSharpen1";
            cbSharpen1.Size = new Size(60, 36);
            cbSharpen1.TabIndex = 5;
            cbSharpen1.Text = "        ";
            cbSharpen1.UseVisualStyleBackColor = true;
            cbSharpen1.CheckedChanged += CbSharpen1_CheckedChanged;
            // 
            // cbInvert
            // 
            cbInvert.BackgroundImage = ((Image)(resources.GetObject("cbInvert.BackgroundImage")));
            cbInvert.BackgroundImageLayout = ImageLayout.Center;
            cbInvert.Font = new Font("Segoe UI", 16F);
            cbInvert.Location = new Point(966, 6);
            cbInvert.Name = "cbInvert";
            cbInvert.Size = new Size(60, 36);
            cbInvert.TabIndex = 7;
            cbInvert.Text = "        ";
            cbInvert.UseVisualStyleBackColor = true;
            cbInvert.CheckedChanged += CbInvert_CheckedChanged;
            // 
            // gbZoom
            // 
            gbZoom.Controls.Add(RbZoomVar);
            gbZoom.Controls.Add(rbZoomFit);
            gbZoom.Controls.Add(rbZoom2);
            gbZoom.Controls.Add(rbZoom1);
            gbZoom.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            gbZoom.Location = new Point(564, 1);
            gbZoom.Name = "gbZoom";
            gbZoom.Size = new Size(204, 41);
            gbZoom.TabIndex = 5;
            gbZoom.TabStop = false;
            gbZoom.Text = "Zoom";
            // 
            // RbZoomVar
            // 
            RbZoomVar.BackColor = Color.Cyan;
            RbZoomVar.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            RbZoomVar.ForeColor = Color.Black;
            RbZoomVar.Location = new Point(136, 14);
            RbZoomVar.Name = "RbZoomVar";
            RbZoomVar.Size = new Size(68, 24);
            RbZoomVar.TabIndex = 6;
            RbZoomVar.Text = "1.4";
            RbZoomVar.UseVisualStyleBackColor = false;
            RbZoomVar.CheckedChanged += ReZoom;
            RbZoomVar.TextChanged += ReZoom;
            // 
            // rbZoomFit
            // 
            rbZoomFit.BackColor = Color.Brown;
            rbZoomFit.Checked = true;
            rbZoomFit.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            rbZoomFit.ForeColor = Color.White;
            rbZoomFit.Location = new Point(3, 14);
            rbZoomFit.Name = "rbZoomFit";
            rbZoomFit.Size = new Size(36, 24);
            rbZoomFit.TabIndex = 5;
            rbZoomFit.TabStop = true;
            rbZoomFit.Text = "F";
            rbZoomFit.UseVisualStyleBackColor = false;
            rbZoomFit.CheckedChanged += ReZoom;
            // 
            // rbZoom2
            // 
            rbZoom2.BackColor = Color.Yellow;
            rbZoom2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            rbZoom2.ForeColor = Color.Black;
            rbZoom2.Location = new Point(93, 14);
            rbZoom2.Name = "rbZoom2";
            rbZoom2.Size = new Size(36, 24);
            rbZoom2.TabIndex = 1;
            rbZoom2.Text = "2";
            rbZoom2.UseVisualStyleBackColor = false;
            rbZoom2.CheckedChanged += ReZoom;
            // 
            // rbZoom1
            // 
            rbZoom1.BackColor = Color.Red;
            rbZoom1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            rbZoom1.ForeColor = Color.Black;
            rbZoom1.Location = new Point(48, 14);
            rbZoom1.Name = "rbZoom1";
            rbZoom1.Size = new Size(36, 24);
            rbZoom1.TabIndex = 0;
            rbZoom1.Text = "1";
            rbZoom1.UseVisualStyleBackColor = false;
            rbZoom1.CheckedChanged += ReZoom;
            // 
            // gbDirection
            // 
            gbDirection.Controls.Add(rbBottom);
            gbDirection.Controls.Add(rbLeft);
            gbDirection.Controls.Add(rbTop);
            gbDirection.Controls.Add(rbRight);
            gbDirection.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            gbDirection.Location = new Point(346, 1);
            gbDirection.Margin = new Padding(3, 0, 3, 3);
            gbDirection.Name = "gbDirection";
            gbDirection.Size = new Size(212, 41);
            gbDirection.TabIndex = 4;
            gbDirection.TabStop = false;
            gbDirection.Text = "Direction";
            // 
            // rbBottom
            // 
            rbBottom.AutoSize = true;
            rbBottom.BackgroundImage = (Image)resources.GetObject("rbBottom.BackgroundImage");
            rbBottom.BackgroundImageLayout = ImageLayout.Center;
            rbBottom.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            rbBottom.Location = new Point(164, 13);
            rbBottom.Name = "rbBottom";
            rbBottom.Size = new Size(44, 25);
            rbBottom.TabIndex = 3;
            rbBottom.Text = "    ";
            rbBottom.UseVisualStyleBackColor = true;
            rbBottom.CheckedChanged += DoRestart;
            // 
            // rbLeft
            // 
            rbLeft.AutoSize = true;
            rbLeft.BackgroundImage = (Image)resources.GetObject("rbLeft.BackgroundImage");
            rbLeft.BackgroundImageLayout = ImageLayout.Center;
            rbLeft.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            rbLeft.Location = new Point(114, 13);
            rbLeft.Name = "rbLeft";
            rbLeft.Size = new Size(44, 25);
            rbLeft.TabIndex = 2;
            rbLeft.Text = "    ";
            rbLeft.UseVisualStyleBackColor = true;
            rbLeft.CheckedChanged += DoRestart;
            // 
            // rbTop
            // 
            rbTop.AutoSize = true;
            rbTop.BackgroundImage = (Image)resources.GetObject("rbTop.BackgroundImage");
            rbTop.BackgroundImageLayout = ImageLayout.Center;
            rbTop.Checked = true;
            rbTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            rbTop.Location = new Point(58, 13);
            rbTop.Name = "rbTop";
            rbTop.Size = new Size(44, 25);
            rbTop.TabIndex = 1;
            rbTop.TabStop = true;
            rbTop.Text = "    ";
            rbTop.UseVisualStyleBackColor = true;
            rbTop.CheckedChanged += DoRestart;
            // 
            // rbRight
            // 
            rbRight.AutoSize = true;
            rbRight.BackgroundImage = (Image)resources.GetObject("rbRight.BackgroundImage");
            rbRight.BackgroundImageLayout = ImageLayout.Center;
            rbRight.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            rbRight.Location = new Point(4, 13);
            rbRight.Name = "rbRight";
            rbRight.Size = new Size(44, 25);
            rbRight.TabIndex = 0;
            rbRight.Text = "    ";
            rbRight.UseVisualStyleBackColor = true;
            rbRight.CheckedChanged += DoRestart;
            // 
            // lblZoomTooltip
            // 
            lblZoomTooltip.BackColor = Color.Black;
            lblZoomTooltip.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblZoomTooltip.ForeColor = Color.White;
            lblZoomTooltip.Location = new Point(490, 0);
            lblZoomTooltip.Name = "lblZoomTooltip";
            lblZoomTooltip.Size = new Size(503, 35);
            lblZoomTooltip.TabIndex = 0;
            lblZoomTooltip.Text = "Zoom über dem hellblauen Feld mit dem Mausrad einstellen";
            lblZoomTooltip.TextAlign = ContentAlignment.MiddleCenter;
            lblZoomTooltip.Visible = false;
            // 
            // timer1
            // 
            timer1.Interval = 20;
            timer1.Tick += Timer1_Tick;
            // 
            // timer2
            // 
            timer2.Interval = 20;
            // 
            // btnDarkMode
            // 
            btnDarkMode.Font = new Font("Segoe UI", 10F);
            btnDarkMode.Location = new Point(10, 10);
            btnDarkMode.Name = "btnDarkMode";
            btnDarkMode.Size = new Size(100, 30);
            btnDarkMode.TabIndex = 500;
            btnDarkMode.Text = "Dark Mode";
            btnDarkMode.UseVisualStyleBackColor = true;
            btnDarkMode.Click += BtnDarkMode_Click;
            // 
            // toolTip1
            // 
            toolTip1.BackColor = SystemColors.Desktop;
            toolTip1.Tag = "Zoom über hellblauem Feld mit Mausrad einstellen";
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1264, 985);
            Controls.Add(splitContainer1);
            Controls.Add(btnDarkMode);
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "WebCam";
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            ((System.ComponentModel.ISupportInitialize)pic).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            gbZoom.ResumeLayout(false);
            gbDirection.ResumeLayout(false);
            gbDirection.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private ComboBox cboCamera;
        private PictureBox pic;
        private Label lb_camera;
        private SplitContainer splitContainer1;
        private GroupBox gbDirection;
        private RadioButton rbBottom;
        private RadioButton rbLeft;
        private RadioButton rbTop;
        private RadioButton rbRight;
        private GroupBox gbZoom;
        private RadioButton rbZoom1;
        private RadioButton rbZoom2;
        private CheckBox cbSharpen1;
        private CheckBox cbSharpen2;
        public CheckBox cbMitteln;
        public CheckBox cbInvert;
        private RadioButton rbZoomFit;
        private System.Windows.Forms.Timer timer1;
        private Button btFoto;
        private Button btHelp;
        private Button btParams;
        private System.Windows.Forms.Timer timer2;
        private RadioButton RbZoomVar;
        private Button ptOpenPic;
        private Button btnDarkMode;
        private Button btnDrakMode;
        private ToolTip toolTip1;
        private Label lblZoomTooltip;
    }
}

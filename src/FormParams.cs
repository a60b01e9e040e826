/*
 * Runs a settings window that mirrors image-processing parameters held in the static Form1.Params
 * and Form1.paramVal objects. IniVal copies the shared values into the spin boxes and the Invert
 * check box, applies the dark or light color scheme and starts a 1000 ms timer. From then on, each
 * ValueChanged or CheckedChanged handler writes its control's value straight back to the matching
 * shared field. The timer works in the other direction: it pulls ring values in Auto mode, frame
 * bounds in Find mode, and the contrast values, so changes made outside the window show up here.
 * Load and FormClosing switch ParMean and ParOpt around the window's lifetime, and the Load and
 * Save buttons pass a chosen ini path to Form1.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WebCam
{
    public partial class FormParams : Form
    {
        // Fenster mit den Parametern 
        public FormParams()
        {
            // Only builds the controls with their designer defaults; the shared values are loaded
            // later by IniVal.
            InitializeComponent();
        }

        /// <summary>
        /// Must be called after construction, because FormParams_Load does not start the timer.
        /// Assigning a Value raises that control's ValueChanged when it differs from the designer
        /// default, so the handlers store the same number back; for the two sharpen boxes this also
        /// calls Form1.ChangeFilter. Each shared value must lie within its control's Minimum and
        /// Maximum, e.g. ring values 0..255 and Knick 0..64, otherwise the assignment throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void IniVal()
        {
            // Parameter ins Fenster
            udRandlichtR0.Value = Form1.Params.parRingR[0];
            udRandlichtG0.Value = Form1.Params.parRingG[0];
            udRandlichtB0.Value = Form1.Params.parRingB[0];
            udRandlichtR1.Value = Form1.Params.parRingR[1];
            udRandlichtG1.Value = Form1.Params.parRingG[1];
            udRandlichtB1.Value = Form1.Params.parRingB[1];
            udRandlichtR2.Value = Form1.Params.parRingR[2];
            udRandlichtG2.Value = Form1.Params.parRingG[2];
            udRandlichtB2.Value = Form1.Params.parRingB[2];
            udRandlichtR3.Value = Form1.Params.parRingR[3];
            udRandlichtG3.Value = Form1.Params.parRingG[3];
            udRandlichtB3.Value = Form1.Params.parRingB[3];
            udKnick.Value = Form1.paramVal.ParKnick;
            udLimDiv.Value = Form1.paramVal.ParKontrastDiv;
            udKontrastHmin.Value = Form1.paramVal.ParKontrastHmin;
            udKontrastHmax.Value = Form1.paramVal.ParKontrastHmax;
            udGrayBal.Value = Form1.paramVal.ParGrayBal;
            // ParFrame is ordered Xmin, Ymin, Xmax, Ymax. Xmax and Ymax have a minimum of 1, so a
            // stored 0 in slot 2 or 3 is outside their range.
            udRandlichtXmin.Value = Form1.paramVal.ParFrame[0];
            udRandlichtYmin.Value = Form1.paramVal.ParFrame[1];
            udRandlichtXmax.Value = Form1.paramVal.ParFrame[2];
            udRandlichtYmax.Value = Form1.paramVal.ParFrame[3];
            udFindDif.Value = Form1.paramVal.ParFindDif;
            udSharpen2a.Value = Form1.Params.parSharp2[0];
            udSharpen2b.Value = Form1.Params.parSharp2[1];
            cbInvert.Checked = Form1.paramVal.ParInvert;
            // Only the form itself and the two buttons get explicit colors here.
            if (Form1.paramVal.ParDarkMode)
            {
                this.BackColor = Color.FromArgb(40, 40, 40);
                this.ForeColor = Color.WhiteSmoke;
                btLoad.BackColor = Color.FromArgb(50, 50, 50);
                btLoad.ForeColor = Color.WhiteSmoke;
                btSave.BackColor = Color.FromArgb(50, 50, 50);
                btSave.ForeColor = Color.WhiteSmoke;
            }
            else
            {
                this.BackColor = SystemColors.Control;
                this.ForeColor = SystemColors.ControlText;
                btLoad.BackColor = SystemColors.Control;
                btLoad.ForeColor = SystemColors.ControlText;
                btSave.BackColor = SystemColors.Control;
                btSave.ForeColor = SystemColors.ControlText;
            }
            // ParOpt stays true until FormParams_FormClosing sets it back to false.
            Form1.paramVal.ParOpt = true;
            timer1.Start();
            
        }

        private void udLimDiv_ValueChanged(object sender, EventArgs e)
        {
            // The cast is exact because the box shows no decimal places. The timer copies
            // ParKontrastDiv back into this box on every tick.
            Form1.paramVal.ParKontrastDiv = (int)udLimDiv.Value;
        }

        /// <summary>
        /// Undoes what Load and IniVal set up. The timer is stopped first so Tick no longer fires
        /// during closing, then ParMean returns to 1, ParOpt to false, and Form1.pf is cleared.
        /// </summary>
        private void FormParams_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Stop();
            Form1.paramVal.ParMean = 1;
            Form1.paramVal.ParOpt = false;
            Form1.pf = null;
        }

        private void cbAuto_CheckedChanged(object sender, EventArgs e)
        {
            Form1.paramVal.ParAuto = cbAuto.Checked;

        }

        /// <summary>
        /// Fires every 1000 ms once IniVal has started the timer. Ring values are copied only while
        /// Auto is checked, and frame bounds only while Find is checked, so in those modes a user's
        /// edit to these boxes is replaced on the next tick. NumericUpDown raises ValueChanged only
        /// on a real change, and the handler then stores the same number back, so this round trip
        /// leaves the shared fields as they were.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Parameter ggf. anzeigen
            if (cbAuto.Checked)
            {
                udRandlichtR0.Value = Form1.Params.parRingR[0];
                // Invalidate followed by Refresh repaints the box at once instead of waiting for
                // the message loop.
                udRandlichtR0.Invalidate();
                udRandlichtR0.Refresh();
                udRandlichtG0.Value = Form1.Params.parRingG[0];
                udRandlichtG0.Invalidate();
                udRandlichtG0.Refresh();
                udRandlichtB0.Value = Form1.Params.parRingB[0];
                udRandlichtB0.Invalidate();
                udRandlichtB0.Refresh();
                udRandlichtR1.Value = Form1.Params.parRingR[1];
                udRandlichtR1.Invalidate();
                udRandlichtR1.Refresh();
                udRandlichtG1.Value = Form1.Params.parRingG[1];
                udRandlichtG1.Invalidate();
                udRandlichtG1.Refresh();
                udRandlichtB1.Value = Form1.Params.parRingB[1];
                udRandlichtB1.Invalidate();
                udRandlichtB1.Refresh();
                udRandlichtR2.Value = Form1.Params.parRingR[2];
                udRandlichtR2.Invalidate();
                udRandlichtR2.Refresh();
                udRandlichtG2.Value = Form1.Params.parRingG[2];
                udRandlichtG2.Invalidate();
                udRandlichtG2.Refresh();
                udRandlichtB2.Value = Form1.Params.parRingB[2];
                udRandlichtB2.Invalidate();
                udRandlichtB2.Refresh();
                udRandlichtR3.Value = Form1.Params.parRingR[3];
                udRandlichtR3.Invalidate();
                udRandlichtR3.Refresh();
                udRandlichtG3.Value = Form1.Params.parRingG[3];
                udRandlichtG3.Invalidate();
                udRandlichtG3.Refresh();
                udRandlichtB3.Value = Form1.Params.parRingB[3];
                udRandlichtB3.Invalidate();
                udRandlichtB3.Refresh();
            }
            if (cbFind.Checked)
            {
                udRandlichtXmin.Value = Form1.paramVal.ParFrame[0];
                udRandlichtXmin.Invalidate();
                udRandlichtXmin.Refresh();
                udRandlichtYmin.Value = Form1.paramVal.ParFrame[1];
                udRandlichtYmin.Invalidate();
                udRandlichtYmin.Refresh();
                udRandlichtXmax.Value = Form1.paramVal.ParFrame[2];
                udRandlichtXmax.Invalidate();
                udRandlichtXmax.Refresh();
                udRandlichtYmax.Value = Form1.paramVal.ParFrame[3];
                udRandlichtYmax.Invalidate();
                udRandlichtYmax.Refresh();
            }
            // Copied on every tick regardless of the check boxes, so these boxes always show
            // paramVal's current contrast values, including ones set outside this window; Hmax
            // must stay within 1..255.
            udLimDiv.Value = Form1.paramVal.ParKontrastDiv;
            udKontrastHmin.Value = Form1.paramVal.ParKontrastHmin;
            udKontrastHmax.Value = Form1.paramVal.ParKontrastHmax;

        }

        private void udKnick_ValueChanged(object sender, EventArgs e)
        {
            Form1.paramVal.ParKnick = (int)udKnick.Value;
        }

        private void udRandlichtYmin_ValueChanged(object sender, EventArgs e)
        {
            Form1.paramVal.ParFrame[1] = (int)udRandlichtYmin.Value;
        }

        private void udRandlichtXmin_ValueChanged(object sender, EventArgs e)
        {
            Form1.paramVal.ParFrame[0] = (int)udRandlichtXmin.Value;
        }

        private void udRandlichtXmax_ValueChanged(object sender, EventArgs e)
        {
            Form1.paramVal.ParFrame[2] = (int)udRandlichtXmax.Value;
        }

        private void udRandlichtYmax_ValueChanged(object sender, EventArgs e)
        {
            Form1.paramVal.ParFrame[3] = (int)udRandlichtYmax.Value;
        }

        /// <summary>
        /// Runs before the window is first shown; ParMean is set back to 1 in
        /// FormParams_FormClosing.
        /// </summary>
        private void FormParams_Load(object sender, EventArgs e)
        {
            Form1.paramVal.ParMean = 0;         // gleitendes Mittel ein
            Form1.paramVal.ParOpt = true;
        }

        /// <summary>
        /// Each ring handler stores its box's value into one slot of parRingR, parRingG or
        /// parRingB, and the index 0..3 matches the digit in the control name.
        /// </summary>
        private void udRandlichtR0_ValueChanged(object sender, EventArgs e)
        {
            Form1.Params.parRingR[0] = (int)udRandlichtR0.Value;
        }

        private void udRandlichtR1_ValueChanged(object sender, EventArgs e)
        {
            Form1.Params.parRingR[1] = (int)udRandlichtR1.Value;
        }

        private void udRandlichtR2_ValueChanged(object sender, EventArgs e)
        {
            Form1.Params.parRingR[2] = (int)udRandlichtR2.Value;
        }

        private void udRandlichtR3_ValueChanged(object sender, EventArgs e)
        {
            Form1.Params.parRingR[3] = (int)udRandlichtR3.Value;
        }

        private void udRandlichtG0_ValueChanged(object sender, EventArgs e)
        {
            Form1.Params.parRingG[0] = (int)udRandlichtG0.Value;
        }

        private void udRandlichtG1_ValueChanged(object sender, EventArgs e)
        {
            Form1.Params.parRingG[1] = (int)udRandlichtG1.Value;
        }

        private void udRandlichtG2_ValueChanged(object sender, EventArgs e)
        {
            Form1.Params.parRingG[2] = (int)udRandlichtG2.Value;
        }

        private void udRandlichtG3_ValueChanged(object sender, EventArgs e)
        {
            Form1.Params.parRingG[3] = (int)udRandlichtG3.Value;
        }

        private void udRandlichtB0_ValueChanged(object sender, EventArgs e)
        { 
            Form1.Params.parRingB[0] = (int)udRandlichtB0.Value;
        }

        private void udRandlichtB1_ValueChanged(object sender, EventArgs e)
        {
            Form1.Params.parRingB[1] = (int)udRandlichtB1.Value;
        }

        private void udRandlichtB2_ValueChanged(object sender, EventArgs e)
        {
            Form1.Params.parRingB[2] = (int)udRandlichtB2.Value;
        }

        private void udRandlichtB3_ValueChanged(object sender, EventArgs e)
        {
            Form1.Params.parRingB[3] = (int)udRandlichtB3.Value;
        }

        private void udSharpen2a_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the other numeric handlers, which only store their value, both sharpen
            // handlers then call Form1.ChangeFilter; udSharpen2b does the same for index 1.
            Form1.Params.parSharp2[0] = (int)udSharpen2a.Value;
            Form1.ChangeFilter();
        }

        private void udSharpen2b_ValueChanged(object sender, EventArgs e)
        {
            Form1.Params.parSharp2[1] = (int)udSharpen2b.Value;
            Form1.ChangeFilter();
        }

        private void cbFind_CheckedChanged(object sender, EventArgs e)
        {
            // Turning Find on also checks the main window's cbMitteln if it is unchecked, while
            // turning Find off leaves cbMitteln as it is. Setting Checked there raises that box's
            // own CheckedChanged in the main form.
            Form1.paramVal.ParFind = cbFind.Checked;
            if (cbFind.Checked && !Form1.mainForm.cbMitteln.Checked)
                Form1.mainForm.cbMitteln.Checked = true;
        }

        private void udFindDif_ValueChanged(object sender, EventArgs e)
        {
            Form1.paramVal.ParFindDif = (int)udFindDif.Value;
        }

        private void btLoad_Click(object sender, EventArgs e)
        {
            using OpenFileDialog f = new OpenFileDialog()
            {
                Title = "Ini-File auswählen",
                FileName = Form1.ininame,
                Filter = "Ini-Dateien (*.ini)|*.ini;"
            };

            // The dialog opens on Form1.ininame. The File.Exists check skips getIniData when the
            // chosen path is not an existing file.
            if (f.ShowDialog() == DialogResult.OK)
            {
                var path = f.FileName;
                if (File.Exists(path))
                {
                    Form1.getIniData(path);
                }
            }
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog f = new SaveFileDialog())
            {
                f.FileName = Form1.ininame;
                f.Filter = "Ini-Dateien (*.ini)|*.ini;";
                f.Title = "Datei speichern unter";
                // OverwritePrompt asks before an existing file is replaced, and RestoreDirectory
                // puts the working directory back after the dialog closes.
                f.OverwritePrompt = true;
                f.RestoreDirectory = true;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Form1.saveIniData(f.FileName);
                }
            }
        }

        private void udGrayBal_ValueChanged(object sender, EventArgs e)
        {
            Form1.paramVal.ParGrayBal = (int)udGrayBal.Value;
        }

        private void udKontrastHmin_ValueChanged(object sender, EventArgs e)
        {
            Form1.paramVal.ParKontrastHmin = (int)udKontrastHmin.Value;
        }

        private void udKontrastHmax_ValueChanged(object sender, EventArgs e)
        {
            Form1.paramVal.ParKontrastHmax = (int)udKontrastHmax.Value;
        }

        private void cbInvert_CheckedChanged(object sender, EventArgs e)
        {
            Form1.paramVal.ParInvert = cbInvert.Checked;
            // The shared ParInvert is written first, and then the main window's cbInvert is set to
            // match this box.
            Form1.mainForm.cbInvert.Checked = cbInvert.Checked;
        }
    }

}

using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SelriLor
{
    /// <summary>
    /// Clickable ad picture which opens the sponsor's website.
    /// </summary>
    public partial class SelriLor : PictureBox
    {
        public SelriLor()
        {
            // InitializeComponent never assigns components, so it stays null and Dispose skips it.
            components = null;

            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            // Runs on both paths so the PictureBox base releases its own resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pictureBox1 = new PictureBox();

            // pictureBox1
            pictureBox1.Cursor = Cursors.Hand;
            pictureBox1.Location = new System.Drawing.Point(17, 17);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;

            // SelriLor 
            this.Cursor = Cursors.Hand;
            this.Size = new System.Drawing.Size(62, 20);

            this.Click += new System.EventHandler(this.SelriLor_Click);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;

        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Subscribed in InitializeComponent, so this runs on any click within the 62 by 20 control
        /// area.
        /// </summary>
        private void SelriLor_Click(object sender, EventArgs e)
        {
            // Starts the named executable with the address as its argument; Process.Start throws
            // if the program cannot be launched.
            Process.Start("Iexplore.exe", "http://adsponsor.example");
        }
    }
}

/*
 * A PictureBox that works as a three-state image button: it shows Image1 at rest, Image2 while the
 * pointer hovers, and Image3 while a mouse button is held. The mouse handlers hooked up in
 * InitializeComponent switch the displayed Image between these stored images, and entering the
 * control also plays Sound.wav.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace ME
{
	public partial class MEButtonNew : PictureBox
	{
		private System.ComponentModel.IContainer components;
		private Image Image11;
		private Image Image12;
		private Image Image13;

		[DllImport("winmm.dll")]
		static extern bool PlaySound(string pszSound, int hmod, int fdwSound);

		public MEButtonNew()
		{
			this.components = null;
			this.Image11 = null; 
			this.Image12 = null; 
			this.Image13 = null; 

			InitializeComponent();
			this.SetStyle(ControlStyles.SupportsTransparentBackColor,true);
			this.BackColor = Color.Transparent;
			// Image11 is still null here, so the control starts blank until Image1 is assigned.
			this.Image = Image11;
			
		}

		public Image Image1
		{
			get 
			{
				return this.Image11; 
			} 
			set 
			{
				// The shown image is replaced only when the rest image is on display, so setting
				// Image1 during hover or press keeps the current image.
				if (this.Image == this.Image11)
					this.Image = value;
				this.Image11 = value;
			}
		}

		public Image Image2
		{
			get 
			{
				return this.Image12; 
			} 
			set 
			{
				// The new image appears only after the next mouse event.
				this.Image12 = value;
			}
		}

		public Image Image3
		{
			get 
			{
				return this.Image13; 
			} 
			set 
			{
				this.Image13 = value;
			}
		}
		protected override void Dispose( bool disposing )
		{
			if (disposing)
				if (components != null)
				components.Dispose();
			
			base.Dispose (disposing);
		}

		#region 組件設計器產生的程式碼
		private void InitializeComponent()
		{		
			// MEButtonNew
			this.Name = "MEButtonNew";
			this.MouseEnter += new System.EventHandler(this.MEButtonNew_MouseEnter);
			this.MouseUp +=new MouseEventHandler(this.MEButtonNew_MouseUp);
			this.MouseLeave += new EventHandler(MEButtonNew_MouseLeave);
			this.MouseDown +=new MouseEventHandler(MEButtonNew_MouseDown);
		}
		#endregion
		private void MEButtonNew_MouseEnter(object sender, System.EventArgs e)
		{
			this.Image = this.Image2; 
			// The relative path resolves against the process's current directory.
			PlaySound(@"Sound.wav",1,1);
		}
		private void MEButtonNew_MouseLeave( object sender, System.EventArgs e)
		{
			this.Image = this.Image1;	
		}
		private void MEButtonNew_MouseDown( object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Image = this.Image3;	
		}
		private void MEButtonNew_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Returns to the hover image, because the pointer is usually still over the control on
			// release.
			this.Image = this.Image2;	
		}
	}
}

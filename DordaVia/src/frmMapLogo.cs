/*
 * Shows the corporate logo in a borderless, partly transparent window and lets the user drag it
 * with the left mouse button: MouseDown stores the grab point inside the form, MouseMove keeps
 * that point under the cursor, and MouseUp ends the drag.
 */
using System.Windows.Forms;

namespace DordaVia
{
	public partial class frmMapLogo : Form
    {
        private int _offsetX;
        private int _offsetY;
        private bool _moving;

        public frmMapLogo()
        {
            InitializeComponent();
			this.AutoScaleMode = AutoScaleMode.Dpi;

            // Without a logo, the form keeps its designer size of 216 by 101 and shows no image.
            if( cGeneralFunctions.CorporateLogo != null)
            {
                this.BackgroundImage = cGeneralFunctions.CorporateLogo;
                this.Width = cGeneralFunctions.CorporateLogo.Width;
                this.Height = cGeneralFunctions.CorporateLogo.Height;
            }
        }

        private void frmMapCompass_MouseDown(object sender, MouseEventArgs e)
        {
            // start moving only when we press the mouse button 1 inside the form
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                _moving = true;
                _offsetX = e.X;
                _offsetY = e.Y;
            }
        }

        private void frmMapCompass_MouseMove(object sender, MouseEventArgs e)
        {
            if (_moving)
            {
                // Example: grabbed at (30, 10) with the cursor at screen point (500, 300), the
                // form moves to Left 470, Top 290.
                this.Left = Form.MousePosition.X - _offsetX;
                this.Top = Form.MousePosition.Y - _offsetY;
            }
        }

        private void frmMapCompass_MouseUp(object sender, MouseEventArgs e)
        {
            _moving = false;
        }
    }
}

/*
 * Shows a world map as the background of a small tool window and lets the user change how
 * see-through that window is with a spinner; the map must be assigned through WorldMap after
 * construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DordaVia
{
    public partial class frmMapWorld : Form
    {
        public frmMapWorld()
        {
            InitializeComponent();
            InitializeLanguage();

            // Replaces the Font scaling set by the designer with DPI scaling.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        private void InitializeLanguage()
        {
            this.spnTransparency.ToolTip = cGeneralFunctions.ResourceString("Use this to alter the transparency of the information popup.");
            this.spnTransparency.ToolTipTitle = cGeneralFunctions.ResourceString("Transparency Level");

            this.Text = cGeneralFunctions.ResourceString("World Location");
        }

        private void spnTransparency_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The spinner's 0.4 to 1 range maps directly onto Opacity, so the window never
                // drops below 40% visible.
                this.Opacity = cGeneralFunctions.ConvertCultureDouble(this.spnTransparency.Value);
                this.Refresh();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        public Image WorldMap
        {
            set
            {
                this.BackgroundImage = value;
                // The background layout is None, so sizing the form to the image shows the whole
                // map unstretched.
                this.Size = value.Size;
            }
        }
    }
}

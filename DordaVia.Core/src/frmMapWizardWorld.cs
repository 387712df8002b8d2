/*
 * Shows a 12-by-6 grid of 60-pixel transparent tile panels over a stretched world image, and lets
 * the user select or deselect tiles. The selection is kept in the Hashtable _maps. Each key is a
 * tile panel's name without its "pnl" prefix, and true means the tile is tinted. A caller sets
 * MapArchives before showing the form so tiles start tinted, then reads MapArchives afterwards.
 * Tile clicks, Select All and Clear All change the panel colours and _maps together, and the
 * getter rebuilds every entry from the colours.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace DordaVia
{
  public class frmMapWizardWorld : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Panel pnlMain;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.Button btnClear;
    private System.Windows.Forms.Button btnSelect;
    private System.Windows.Forms.Panel pnlN30W180;
    private System.Windows.Forms.Panel pnlN0W180;
    private System.Windows.Forms.Panel pnlN60W180;
    private System.Windows.Forms.Panel pnlN90W180;
    private System.Windows.Forms.Panel pnlS30W180;
    private System.Windows.Forms.Panel pnlS60W180;
    private System.Windows.Forms.Panel pnlN30W150;
    private System.Windows.Forms.Panel pnlN60W150;
    private System.Windows.Forms.Panel pnlN90W150;
    private System.Windows.Forms.Panel pnlN0W150;
    private System.Windows.Forms.Panel pnlS30W150;
    private System.Windows.Forms.Panel pnlS60W150;
    private System.Windows.Forms.Panel pnlN30W120;
    private System.Windows.Forms.Panel pnlN60W120;
    private System.Windows.Forms.Panel pnlN30W90;
    private System.Windows.Forms.Panel pnlN90W120;
    private System.Windows.Forms.Panel pnlN60W90;
    private System.Windows.Forms.Panel pnlN90W90;
    private System.Windows.Forms.Panel pnlN0W120;
    private System.Windows.Forms.Panel pnlN0W90;
    private System.Windows.Forms.Panel pnlS30W120;
    private System.Windows.Forms.Panel pnlS30W90;
    private System.Windows.Forms.Panel pnlS60W120;
    private System.Windows.Forms.Panel pnlS60W90;
    private System.Windows.Forms.Panel pnlN30W60;
    private System.Windows.Forms.Panel pnlN60W60;
    private System.Windows.Forms.Panel pnlN30E0;
    private System.Windows.Forms.Panel pnlN30W30;
    private System.Windows.Forms.Panel pnlN60E0;
    private System.Windows.Forms.Panel pnlN90W60;
    private System.Windows.Forms.Panel pnlN30E30;
    private System.Windows.Forms.Panel pnlN60W30;
    private System.Windows.Forms.Panel pnlN90E0;
    private System.Windows.Forms.Panel pnlN90W30;
    private System.Windows.Forms.Panel pnlN60E30;
    private System.Windows.Forms.Panel pnlN90E30;
    private System.Windows.Forms.Panel pnlN0W60;
    private System.Windows.Forms.Panel pnlN0E0;
    private System.Windows.Forms.Panel pnlN0W30;
    private System.Windows.Forms.Panel pnlN0E30;
    private System.Windows.Forms.Panel pnlS30W60;
    private System.Windows.Forms.Panel pnlS30E0;
    private System.Windows.Forms.Panel pnlS30W30;
    private System.Windows.Forms.Panel pnlS30E30;
    private System.Windows.Forms.Panel pnlS60W60;
    private System.Windows.Forms.Panel pnlS60E0;
    private System.Windows.Forms.Panel pnlS60W30;
    private System.Windows.Forms.Panel pnlS60E30;
    private System.Windows.Forms.Panel pnlN30E60;
    private System.Windows.Forms.Panel pnlN60E60;
    private System.Windows.Forms.Panel pnlN30E120;
    private System.Windows.Forms.Panel pnlN30E90;
    private System.Windows.Forms.Panel pnlN60E120;
    private System.Windows.Forms.Panel pnlN90E60;
    private System.Windows.Forms.Panel pnlN30E150;
    private System.Windows.Forms.Panel pnlN60E90;
    private System.Windows.Forms.Panel pnlN90E120;
    private System.Windows.Forms.Panel pnlN90E90;
    private System.Windows.Forms.Panel pnlN60E150;
    private System.Windows.Forms.Panel pnlN90E150;
    private System.Windows.Forms.Panel pnlN0E60;
    private System.Windows.Forms.Panel pnlN0E120;
    private System.Windows.Forms.Panel pnlN0E90;
    private System.Windows.Forms.Panel pnlN0E150;
    private System.Windows.Forms.Panel pnlS30E60;
    private System.Windows.Forms.Panel pnlS30E120;
    private System.Windows.Forms.Panel pnlS30E90;
    private System.Windows.Forms.Panel pnlS30E150;
    private System.Windows.Forms.Panel pnlS60E60;
    private System.Windows.Forms.Panel pnlS60E120;
    private System.Windows.Forms.Panel pnlS60E90;
    private System.Windows.Forms.Panel pnlS60E150;
    /// <summary>
    /// Holds the caller's table itself, because the setter stores the reference. It must be
    /// assigned through MapArchives before any tile click or button press, since those handlers
    /// index it directly.
    /// </summary>
    private System.Collections.Hashtable _maps;
    private Label label1;
    private Panel panel1;
    private System.ComponentModel.IContainer components;

    public frmMapWizardWorld()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // This is set after InitializeComponent, which uses Font scaling. Afterwards
      // CurrentAutoScaleDimensions reports the screen DPI, for example 96 at normal size or 120 at
      // 125 percent.
      this.AutoScaleMode = AutoScaleMode.Dpi; // autoscaling was in dpi...
      Image imgBack = panel1.BackgroundImage;
      // At 120 DPI the tiles grow by 120/96 = 1.25, so the background is resized to match. For
      // example, an 800×400 image becomes 1000×500.
      if (this.CurrentAutoScaleDimensions.Width == 120) // enlarge the background image to match 120 dpi scaling of the tiles
      {
        Size sizDisp = new Size(Convert.ToInt32(Convert.ToSingle(imgBack.Width) * 1.25F), Convert.ToInt32(Convert.ToSingle(imgBack.Height) * 1.25F));
        imgBack = new Bitmap(imgBack, sizDisp);
      }
      panel1.BackgroundImage = imgBack;

    }

    /// <summary>
    /// The getter returns the same Hashtable instance that was assigned, now updated. Entries not
    /// tied to a tile, such as "Global", are left untouched.
    /// </summary>
    public Hashtable MapArchives
    {
      get
      {
        foreach (Control c in panel1.Controls)
        {
          // Only child panels whose names start with "pnl" are treated as tiles. Substring(3) then
          // turns "pnlN30W180" into the key "N30W180".
          if (c.Name.IndexOf("pnl") == 0 && c.Name != "pnlMain")
          {
            _maps[c.Name.Substring(3)] = (c.BackColor != Color.Transparent);
          }
        }
        return _maps;
      }
      set
      {
        _maps = value;
        // Only true values tint a tile, and false values leave the panel as it already is. Every
        // other key with a true value must match a tile name, because the indexer returns null for
        // an unknown name.
        foreach (string strMap in value.Keys)
        {
          if (Convert.ToBoolean(value[strMap]) && strMap != "Global")
          {
            // The colour is red at alpha 50, so the map stays visible under a selected tile.
            panel1.Controls["pnl" + strMap].BackColor = Color.FromArgb(50, Color.Red);
          }
        }
      }
    }

    private void btnClose_Click(object sender, System.EventArgs e)
    {
      // ControlBox is turned off, so this button is the form's own way to close it.
      this.Close();
    }

    /// <summary>
    /// All 72 tile panels share this handler, and the sender is the tile that was clicked.
    /// </summary>
    private void pnlTile_Click(object sender, EventArgs e)
    {
      // toggle map color
      SetSelected(sender as Panel);
    }

    /// <summary>
    /// A transparent tile becomes tinted and any other colour becomes transparent. The new state is
    /// then written into _maps under the tile's key.
    /// </summary>
    private void SetSelected(Panel pnl)
    {
      if (pnl.BackColor == Color.Transparent)
      {
        pnl.BackColor = Color.FromArgb(50, Color.Red);
      }
      else
      {
        pnl.BackColor = Color.Transparent;
      }
      _maps[pnl.Name.Substring(3)] = (pnl.BackColor != Color.Transparent);
    }

    /// <summary>
    /// Resets every tile to transparent and every tile key to false. Non-tile keys in _maps are
    /// left as they are.
    /// </summary>
    private void btnClear_Click(object sender, System.EventArgs e)
    {
      foreach (Control c in panel1.Controls)
      {
        if (c.Name.IndexOf("pnl") == 0 && c.Name != "pnlMain")
        {
          c.BackColor = Color.Transparent;
          _maps[c.Name.Substring(3)] = false;
        }
      }
    }

    /// <summary>
    /// Tints every tile and sets its key to true, matching the colour the setter and SetSelected
    /// use.
    /// </summary>
    private void btnSelect_Click(object sender, System.EventArgs e)
    {
      foreach (Control c in panel1.Controls)
      {
        if (c.Name.IndexOf("pnl") == 0 && c.Name != "pnlMain")
        {
          c.BackColor = Color.FromArgb(50, Color.Red);
          _maps[c.Name.Substring(3)] = true;
        }
      }
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMapWizardWorld));
      this.pnlMain = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.btnClear = new System.Windows.Forms.Button();
      this.btnSelect = new System.Windows.Forms.Button();
      this.btnClose = new System.Windows.Forms.Button();
      this.pnlN30W180 = new System.Windows.Forms.Panel();
      this.pnlN0W180 = new System.Windows.Forms.Panel();
      this.pnlN60W180 = new System.Windows.Forms.Panel();
      this.pnlN90W180 = new System.Windows.Forms.Panel();
      this.pnlS30W180 = new System.Windows.Forms.Panel();
      this.pnlS60W180 = new System.Windows.Forms.Panel();
      this.pnlN30W150 = new System.Windows.Forms.Panel();
      this.pnlN60W150 = new System.Windows.Forms.Panel();
      this.pnlN90W150 = new System.Windows.Forms.Panel();
      this.pnlN0W150 = new System.Windows.Forms.Panel();
      this.pnlS30W150 = new System.Windows.Forms.Panel();
      this.pnlS60W150 = new System.Windows.Forms.Panel();
      this.pnlN30W120 = new System.Windows.Forms.Panel();
      this.pnlN60W120 = new System.Windows.Forms.Panel();
      this.pnlN30W90 = new System.Windows.Forms.Panel();
      this.pnlN90W120 = new System.Windows.Forms.Panel();
      this.pnlN60W90 = new System.Windows.Forms.Panel();
      this.pnlN90W90 = new System.Windows.Forms.Panel();
      this.pnlN0W120 = new System.Windows.Forms.Panel();
      this.pnlN0W90 = new System.Windows.Forms.Panel();
      this.pnlS30W120 = new System.Windows.Forms.Panel();
      this.pnlS30W90 = new System.Windows.Forms.Panel();
      this.pnlS60W120 = new System.Windows.Forms.Panel();
      this.pnlS60W90 = new System.Windows.Forms.Panel();
      this.pnlN30W60 = new System.Windows.Forms.Panel();
      this.pnlN60W60 = new System.Windows.Forms.Panel();
      this.pnlN30E0 = new System.Windows.Forms.Panel();
      this.pnlN30W30 = new System.Windows.Forms.Panel();
      this.pnlN60E0 = new System.Windows.Forms.Panel();
      this.pnlN90W60 = new System.Windows.Forms.Panel();
      this.pnlN30E30 = new System.Windows.Forms.Panel();
      this.pnlN60W30 = new System.Windows.Forms.Panel();
      this.pnlN90E0 = new System.Windows.Forms.Panel();
      this.pnlN90W30 = new System.Windows.Forms.Panel();
      this.pnlN60E30 = new System.Windows.Forms.Panel();
      this.pnlN90E30 = new System.Windows.Forms.Panel();
      this.pnlN0W60 = new System.Windows.Forms.Panel();
      this.pnlN0E0 = new System.Windows.Forms.Panel();
      this.pnlN0W30 = new System.Windows.Forms.Panel();
      this.pnlN0E30 = new System.Windows.Forms.Panel();
      this.pnlS30W60 = new System.Windows.Forms.Panel();
      this.pnlS30E0 = new System.Windows.Forms.Panel();
      this.pnlS30W30 = new System.Windows.Forms.Panel();
      this.pnlS30E30 = new System.Windows.Forms.Panel();
      this.pnlS60W60 = new System.Windows.Forms.Panel();
      this.pnlS60E0 = new System.Windows.Forms.Panel();
      this.pnlS60W30 = new System.Windows.Forms.Panel();
      this.pnlS60E30 = new System.Windows.Forms.Panel();
      this.pnlN30E60 = new System.Windows.Forms.Panel();
      this.pnlN60E60 = new System.Windows.Forms.Panel();
      this.pnlN30E120 = new System.Windows.Forms.Panel();
      this.pnlN30E90 = new System.Windows.Forms.Panel();
      this.pnlN60E120 = new System.Windows.Forms.Panel();
      this.pnlN90E60 = new System.Windows.Forms.Panel();
      this.pnlN30E150 = new System.Windows.Forms.Panel();
      this.pnlN60E90 = new System.Windows.Forms.Panel();
      this.pnlN90E120 = new System.Windows.Forms.Panel();
      this.pnlN90E90 = new System.Windows.Forms.Panel();
      this.pnlN60E150 = new System.Windows.Forms.Panel();
      this.pnlN90E150 = new System.Windows.Forms.Panel();
      this.pnlN0E60 = new System.Windows.Forms.Panel();
      this.pnlN0E120 = new System.Windows.Forms.Panel();
      this.pnlN0E90 = new System.Windows.Forms.Panel();
      this.pnlN0E150 = new System.Windows.Forms.Panel();
      this.pnlS30E60 = new System.Windows.Forms.Panel();
      this.pnlS30E120 = new System.Windows.Forms.Panel();
      this.pnlS30E90 = new System.Windows.Forms.Panel();
      this.pnlS30E150 = new System.Windows.Forms.Panel();
      this.pnlS60E60 = new System.Windows.Forms.Panel();
      this.pnlS60E120 = new System.Windows.Forms.Panel();
      this.pnlS60E90 = new System.Windows.Forms.Panel();
      this.pnlS60E150 = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.pnlMain.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlMain
      // 
      this.pnlMain.Controls.Add(this.label1);
      this.pnlMain.Controls.Add(this.btnClear);
      this.pnlMain.Controls.Add(this.btnSelect);
      this.pnlMain.Controls.Add(this.btnClose);
      this.pnlMain.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlMain.Location = new System.Drawing.Point(0, 360);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Size = new System.Drawing.Size(722, 34);
      this.pnlMain.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(274, 12);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(259, 13);
      this.label1.TabIndex = 3;
      this.label1.Text = "Click on the map above to select or deselect an area.";
      // 
      // btnClear
      // 
      this.btnClear.Location = new System.Drawing.Point(88, 7);
      this.btnClear.Name = "btnClear";
      this.btnClear.Size = new System.Drawing.Size(75, 23);
      this.btnClear.TabIndex = 2;
      this.btnClear.Text = "Clear All";
      this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
      // 
      // btnSelect
      // 
      this.btnSelect.Location = new System.Drawing.Point(7, 7);
      this.btnSelect.Name = "btnSelect";
      this.btnSelect.Size = new System.Drawing.Size(75, 23);
      this.btnSelect.TabIndex = 1;
      this.btnSelect.Text = "Select All";
      this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
      // 
      // btnClose
      // 
      this.btnClose.Location = new System.Drawing.Point(633, 7);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 0;
      this.btnClose.Text = "Close";
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // pnlN30W180
      // 
      this.pnlN30W180.BackColor = System.Drawing.Color.Transparent;
      this.pnlN30W180.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN30W180.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN30W180.Location = new System.Drawing.Point(0, 120);
      this.pnlN30W180.Name = "pnlN30W180";
      this.pnlN30W180.Size = new System.Drawing.Size(60, 60);
      this.pnlN30W180.TabIndex = 1;
      this.pnlN30W180.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN0W180
      // 
      this.pnlN0W180.BackColor = System.Drawing.Color.Transparent;
      this.pnlN0W180.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN0W180.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN0W180.Location = new System.Drawing.Point(0, 180);
      this.pnlN0W180.Name = "pnlN0W180";
      this.pnlN0W180.Size = new System.Drawing.Size(60, 60);
      this.pnlN0W180.TabIndex = 1;
      this.pnlN0W180.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN60W180
      // 
      this.pnlN60W180.BackColor = System.Drawing.Color.Transparent;
      this.pnlN60W180.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN60W180.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN60W180.Location = new System.Drawing.Point(0, 60);
      this.pnlN60W180.Name = "pnlN60W180";
      this.pnlN60W180.Size = new System.Drawing.Size(60, 60);
      this.pnlN60W180.TabIndex = 1;
      this.pnlN60W180.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN90W180
      // 
      this.pnlN90W180.BackColor = System.Drawing.Color.Transparent;
      this.pnlN90W180.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN90W180.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN90W180.Location = new System.Drawing.Point(0, 0);
      this.pnlN90W180.Name = "pnlN90W180";
      this.pnlN90W180.Size = new System.Drawing.Size(60, 60);
      this.pnlN90W180.TabIndex = 1;
      this.pnlN90W180.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS30W180
      // 
      this.pnlS30W180.BackColor = System.Drawing.Color.Transparent;
      this.pnlS30W180.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS30W180.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS30W180.Location = new System.Drawing.Point(0, 240);
      this.pnlS30W180.Name = "pnlS30W180";
      this.pnlS30W180.Size = new System.Drawing.Size(60, 60);
      this.pnlS30W180.TabIndex = 1;
      this.pnlS30W180.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS60W180
      // 
      this.pnlS60W180.BackColor = System.Drawing.Color.Transparent;
      this.pnlS60W180.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS60W180.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS60W180.Location = new System.Drawing.Point(0, 300);
      this.pnlS60W180.Name = "pnlS60W180";
      this.pnlS60W180.Size = new System.Drawing.Size(60, 60);
      this.pnlS60W180.TabIndex = 1;
      this.pnlS60W180.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN30W150
      // 
      this.pnlN30W150.BackColor = System.Drawing.Color.Transparent;
      this.pnlN30W150.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN30W150.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN30W150.Location = new System.Drawing.Point(60, 120);
      this.pnlN30W150.Name = "pnlN30W150";
      this.pnlN30W150.Size = new System.Drawing.Size(60, 60);
      this.pnlN30W150.TabIndex = 1;
      this.pnlN30W150.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN60W150
      // 
      this.pnlN60W150.BackColor = System.Drawing.Color.Transparent;
      this.pnlN60W150.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN60W150.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN60W150.Location = new System.Drawing.Point(60, 60);
      this.pnlN60W150.Name = "pnlN60W150";
      this.pnlN60W150.Size = new System.Drawing.Size(60, 60);
      this.pnlN60W150.TabIndex = 1;
      this.pnlN60W150.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN90W150
      // 
      this.pnlN90W150.BackColor = System.Drawing.Color.Transparent;
      this.pnlN90W150.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN90W150.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN90W150.Location = new System.Drawing.Point(60, 0);
      this.pnlN90W150.Name = "pnlN90W150";
      this.pnlN90W150.Size = new System.Drawing.Size(60, 60);
      this.pnlN90W150.TabIndex = 1;
      this.pnlN90W150.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN0W150
      // 
      this.pnlN0W150.BackColor = System.Drawing.Color.Transparent;
      this.pnlN0W150.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN0W150.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN0W150.Location = new System.Drawing.Point(60, 180);
      this.pnlN0W150.Name = "pnlN0W150";
      this.pnlN0W150.Size = new System.Drawing.Size(60, 60);
      this.pnlN0W150.TabIndex = 1;
      this.pnlN0W150.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS30W150
      // 
      this.pnlS30W150.BackColor = System.Drawing.Color.Transparent;
      this.pnlS30W150.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS30W150.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS30W150.Location = new System.Drawing.Point(60, 240);
      this.pnlS30W150.Name = "pnlS30W150";
      this.pnlS30W150.Size = new System.Drawing.Size(60, 60);
      this.pnlS30W150.TabIndex = 1;
      this.pnlS30W150.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS60W150
      // 
      this.pnlS60W150.BackColor = System.Drawing.Color.Transparent;
      this.pnlS60W150.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS60W150.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS60W150.Location = new System.Drawing.Point(60, 300);
      this.pnlS60W150.Name = "pnlS60W150";
      this.pnlS60W150.Size = new System.Drawing.Size(60, 60);
      this.pnlS60W150.TabIndex = 1;
      this.pnlS60W150.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN30W120
      // 
      this.pnlN30W120.BackColor = System.Drawing.Color.Transparent;
      this.pnlN30W120.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN30W120.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN30W120.Location = new System.Drawing.Point(120, 120);
      this.pnlN30W120.Name = "pnlN30W120";
      this.pnlN30W120.Size = new System.Drawing.Size(60, 60);
      this.pnlN30W120.TabIndex = 1;
      this.pnlN30W120.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN60W120
      // 
      this.pnlN60W120.BackColor = System.Drawing.Color.Transparent;
      this.pnlN60W120.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN60W120.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN60W120.Location = new System.Drawing.Point(120, 60);
      this.pnlN60W120.Name = "pnlN60W120";
      this.pnlN60W120.Size = new System.Drawing.Size(60, 60);
      this.pnlN60W120.TabIndex = 1;
      this.pnlN60W120.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN30W90
      // 
      this.pnlN30W90.BackColor = System.Drawing.Color.Transparent;
      this.pnlN30W90.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN30W90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN30W90.Location = new System.Drawing.Point(180, 120);
      this.pnlN30W90.Name = "pnlN30W90";
      this.pnlN30W90.Size = new System.Drawing.Size(60, 60);
      this.pnlN30W90.TabIndex = 1;
      this.pnlN30W90.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN90W120
      // 
      this.pnlN90W120.BackColor = System.Drawing.Color.Transparent;
      this.pnlN90W120.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN90W120.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN90W120.Location = new System.Drawing.Point(120, 0);
      this.pnlN90W120.Name = "pnlN90W120";
      this.pnlN90W120.Size = new System.Drawing.Size(60, 60);
      this.pnlN90W120.TabIndex = 1;
      this.pnlN90W120.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN60W90
      // 
      this.pnlN60W90.BackColor = System.Drawing.Color.Transparent;
      this.pnlN60W90.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN60W90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN60W90.Location = new System.Drawing.Point(180, 60);
      this.pnlN60W90.Name = "pnlN60W90";
      this.pnlN60W90.Size = new System.Drawing.Size(60, 60);
      this.pnlN60W90.TabIndex = 1;
      this.pnlN60W90.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN90W90
      // 
      this.pnlN90W90.BackColor = System.Drawing.Color.Transparent;
      this.pnlN90W90.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN90W90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN90W90.Location = new System.Drawing.Point(180, 0);
      this.pnlN90W90.Name = "pnlN90W90";
      this.pnlN90W90.Size = new System.Drawing.Size(60, 60);
      this.pnlN90W90.TabIndex = 1;
      this.pnlN90W90.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN0W120
      // 
      this.pnlN0W120.BackColor = System.Drawing.Color.Transparent;
      this.pnlN0W120.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN0W120.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN0W120.Location = new System.Drawing.Point(120, 180);
      this.pnlN0W120.Name = "pnlN0W120";
      this.pnlN0W120.Size = new System.Drawing.Size(60, 60);
      this.pnlN0W120.TabIndex = 1;
      this.pnlN0W120.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN0W90
      // 
      this.pnlN0W90.BackColor = System.Drawing.Color.Transparent;
      this.pnlN0W90.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN0W90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN0W90.Location = new System.Drawing.Point(180, 180);
      this.pnlN0W90.Name = "pnlN0W90";
      this.pnlN0W90.Size = new System.Drawing.Size(60, 60);
      this.pnlN0W90.TabIndex = 1;
      this.pnlN0W90.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS30W120
      // 
      this.pnlS30W120.BackColor = System.Drawing.Color.Transparent;
      this.pnlS30W120.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS30W120.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS30W120.Location = new System.Drawing.Point(120, 240);
      this.pnlS30W120.Name = "pnlS30W120";
      this.pnlS30W120.Size = new System.Drawing.Size(60, 60);
      this.pnlS30W120.TabIndex = 1;
      this.pnlS30W120.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS30W90
      // 
      this.pnlS30W90.BackColor = System.Drawing.Color.Transparent;
      this.pnlS30W90.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS30W90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS30W90.Location = new System.Drawing.Point(180, 240);
      this.pnlS30W90.Name = "pnlS30W90";
      this.pnlS30W90.Size = new System.Drawing.Size(60, 60);
      this.pnlS30W90.TabIndex = 1;
      this.pnlS30W90.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS60W120
      // 
      this.pnlS60W120.BackColor = System.Drawing.Color.Transparent;
      this.pnlS60W120.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS60W120.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS60W120.Location = new System.Drawing.Point(120, 300);
      this.pnlS60W120.Name = "pnlS60W120";
      this.pnlS60W120.Size = new System.Drawing.Size(60, 60);
      this.pnlS60W120.TabIndex = 1;
      this.pnlS60W120.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS60W90
      // 
      this.pnlS60W90.BackColor = System.Drawing.Color.Transparent;
      this.pnlS60W90.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS60W90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS60W90.Location = new System.Drawing.Point(180, 300);
      this.pnlS60W90.Name = "pnlS60W90";
      this.pnlS60W90.Size = new System.Drawing.Size(60, 60);
      this.pnlS60W90.TabIndex = 1;
      this.pnlS60W90.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN30W60
      // 
      this.pnlN30W60.BackColor = System.Drawing.Color.Transparent;
      this.pnlN30W60.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN30W60.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN30W60.Location = new System.Drawing.Point(240, 120);
      this.pnlN30W60.Name = "pnlN30W60";
      this.pnlN30W60.Size = new System.Drawing.Size(60, 60);
      this.pnlN30W60.TabIndex = 1;
      this.pnlN30W60.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN60W60
      // 
      this.pnlN60W60.BackColor = System.Drawing.Color.Transparent;
      this.pnlN60W60.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN60W60.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN60W60.Location = new System.Drawing.Point(240, 60);
      this.pnlN60W60.Name = "pnlN60W60";
      this.pnlN60W60.Size = new System.Drawing.Size(60, 60);
      this.pnlN60W60.TabIndex = 1;
      this.pnlN60W60.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN30E0
      // 
      this.pnlN30E0.BackColor = System.Drawing.Color.Transparent;
      this.pnlN30E0.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN30E0.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN30E0.Location = new System.Drawing.Point(360, 120);
      this.pnlN30E0.Name = "pnlN30E0";
      this.pnlN30E0.Size = new System.Drawing.Size(60, 60);
      this.pnlN30E0.TabIndex = 1;
      this.pnlN30E0.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN30W30
      // 
      this.pnlN30W30.BackColor = System.Drawing.Color.Transparent;
      this.pnlN30W30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN30W30.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN30W30.Location = new System.Drawing.Point(300, 120);
      this.pnlN30W30.Name = "pnlN30W30";
      this.pnlN30W30.Size = new System.Drawing.Size(60, 60);
      this.pnlN30W30.TabIndex = 1;
      this.pnlN30W30.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN60E0
      // 
      this.pnlN60E0.BackColor = System.Drawing.Color.Transparent;
      this.pnlN60E0.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN60E0.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN60E0.Location = new System.Drawing.Point(360, 60);
      this.pnlN60E0.Name = "pnlN60E0";
      this.pnlN60E0.Size = new System.Drawing.Size(60, 60);
      this.pnlN60E0.TabIndex = 1;
      this.pnlN60E0.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN90W60
      // 
      this.pnlN90W60.BackColor = System.Drawing.Color.Transparent;
      this.pnlN90W60.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN90W60.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN90W60.Location = new System.Drawing.Point(240, 0);
      this.pnlN90W60.Name = "pnlN90W60";
      this.pnlN90W60.Size = new System.Drawing.Size(60, 60);
      this.pnlN90W60.TabIndex = 1;
      this.pnlN90W60.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN30E30
      // 
      this.pnlN30E30.BackColor = System.Drawing.Color.Transparent;
      this.pnlN30E30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN30E30.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN30E30.Location = new System.Drawing.Point(420, 120);
      this.pnlN30E30.Name = "pnlN30E30";
      this.pnlN30E30.Size = new System.Drawing.Size(60, 60);
      this.pnlN30E30.TabIndex = 1;
      this.pnlN30E30.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN60W30
      // 
      this.pnlN60W30.BackColor = System.Drawing.Color.Transparent;
      this.pnlN60W30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN60W30.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN60W30.Location = new System.Drawing.Point(300, 60);
      this.pnlN60W30.Name = "pnlN60W30";
      this.pnlN60W30.Size = new System.Drawing.Size(60, 60);
      this.pnlN60W30.TabIndex = 1;
      this.pnlN60W30.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN90E0
      // 
      this.pnlN90E0.BackColor = System.Drawing.Color.Transparent;
      this.pnlN90E0.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN90E0.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN90E0.Location = new System.Drawing.Point(360, 0);
      this.pnlN90E0.Name = "pnlN90E0";
      this.pnlN90E0.Size = new System.Drawing.Size(60, 60);
      this.pnlN90E0.TabIndex = 1;
      this.pnlN90E0.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN90W30
      // 
      this.pnlN90W30.BackColor = System.Drawing.Color.Transparent;
      this.pnlN90W30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN90W30.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN90W30.Location = new System.Drawing.Point(300, 0);
      this.pnlN90W30.Name = "pnlN90W30";
      this.pnlN90W30.Size = new System.Drawing.Size(60, 60);
      this.pnlN90W30.TabIndex = 1;
      this.pnlN90W30.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN60E30
      // 
      this.pnlN60E30.BackColor = System.Drawing.Color.Transparent;
      this.pnlN60E30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN60E30.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN60E30.Location = new System.Drawing.Point(420, 60);
      this.pnlN60E30.Name = "pnlN60E30";
      this.pnlN60E30.Size = new System.Drawing.Size(60, 60);
      this.pnlN60E30.TabIndex = 1;
      this.pnlN60E30.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN90E30
      // 
      this.pnlN90E30.BackColor = System.Drawing.Color.Transparent;
      this.pnlN90E30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN90E30.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN90E30.Location = new System.Drawing.Point(420, 0);
      this.pnlN90E30.Name = "pnlN90E30";
      this.pnlN90E30.Size = new System.Drawing.Size(60, 60);
      this.pnlN90E30.TabIndex = 1;
      this.pnlN90E30.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN0W60
      // 
      this.pnlN0W60.BackColor = System.Drawing.Color.Transparent;
      this.pnlN0W60.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN0W60.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN0W60.Location = new System.Drawing.Point(240, 180);
      this.pnlN0W60.Name = "pnlN0W60";
      this.pnlN0W60.Size = new System.Drawing.Size(60, 60);
      this.pnlN0W60.TabIndex = 1;
      this.pnlN0W60.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN0E0
      // 
      this.pnlN0E0.BackColor = System.Drawing.Color.Transparent;
      this.pnlN0E0.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN0E0.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN0E0.Location = new System.Drawing.Point(360, 180);
      this.pnlN0E0.Name = "pnlN0E0";
      this.pnlN0E0.Size = new System.Drawing.Size(60, 60);
      this.pnlN0E0.TabIndex = 1;
      this.pnlN0E0.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN0W30
      // 
      this.pnlN0W30.BackColor = System.Drawing.Color.Transparent;
      this.pnlN0W30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN0W30.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN0W30.Location = new System.Drawing.Point(300, 180);
      this.pnlN0W30.Name = "pnlN0W30";
      this.pnlN0W30.Size = new System.Drawing.Size(60, 60);
      this.pnlN0W30.TabIndex = 1;
      this.pnlN0W30.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN0E30
      // 
      this.pnlN0E30.BackColor = System.Drawing.Color.Transparent;
      this.pnlN0E30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN0E30.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN0E30.Location = new System.Drawing.Point(420, 180);
      this.pnlN0E30.Name = "pnlN0E30";
      this.pnlN0E30.Size = new System.Drawing.Size(60, 60);
      this.pnlN0E30.TabIndex = 1;
      this.pnlN0E30.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS30W60
      // 
      this.pnlS30W60.BackColor = System.Drawing.Color.Transparent;
      this.pnlS30W60.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS30W60.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS30W60.Location = new System.Drawing.Point(240, 240);
      this.pnlS30W60.Name = "pnlS30W60";
      this.pnlS30W60.Size = new System.Drawing.Size(60, 60);
      this.pnlS30W60.TabIndex = 1;
      this.pnlS30W60.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS30E0
      // 
      this.pnlS30E0.BackColor = System.Drawing.Color.Transparent;
      this.pnlS30E0.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS30E0.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS30E0.Location = new System.Drawing.Point(360, 240);
      this.pnlS30E0.Name = "pnlS30E0";
      this.pnlS30E0.Size = new System.Drawing.Size(60, 60);
      this.pnlS30E0.TabIndex = 1;
      this.pnlS30E0.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS30W30
      // 
      this.pnlS30W30.BackColor = System.Drawing.Color.Transparent;
      this.pnlS30W30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS30W30.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS30W30.Location = new System.Drawing.Point(300, 240);
      this.pnlS30W30.Name = "pnlS30W30";
      this.pnlS30W30.Size = new System.Drawing.Size(60, 60);
      this.pnlS30W30.TabIndex = 1;
      this.pnlS30W30.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS30E30
      // 
      this.pnlS30E30.BackColor = System.Drawing.Color.Transparent;
      this.pnlS30E30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS30E30.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS30E30.Location = new System.Drawing.Point(420, 240);
      this.pnlS30E30.Name = "pnlS30E30";
      this.pnlS30E30.Size = new System.Drawing.Size(60, 60);
      this.pnlS30E30.TabIndex = 1;
      this.pnlS30E30.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS60W60
      // 
      this.pnlS60W60.BackColor = System.Drawing.Color.Transparent;
      this.pnlS60W60.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS60W60.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS60W60.Location = new System.Drawing.Point(240, 300);
      this.pnlS60W60.Name = "pnlS60W60";
      this.pnlS60W60.Size = new System.Drawing.Size(60, 60);
      this.pnlS60W60.TabIndex = 1;
      this.pnlS60W60.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS60E0
      // 
      this.pnlS60E0.BackColor = System.Drawing.Color.Transparent;
      this.pnlS60E0.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS60E0.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS60E0.Location = new System.Drawing.Point(360, 300);
      this.pnlS60E0.Name = "pnlS60E0";
      this.pnlS60E0.Size = new System.Drawing.Size(60, 60);
      this.pnlS60E0.TabIndex = 1;
      this.pnlS60E0.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS60W30
      // 
      this.pnlS60W30.BackColor = System.Drawing.Color.Transparent;
      this.pnlS60W30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS60W30.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS60W30.Location = new System.Drawing.Point(300, 300);
      this.pnlS60W30.Name = "pnlS60W30";
      this.pnlS60W30.Size = new System.Drawing.Size(60, 60);
      this.pnlS60W30.TabIndex = 1;
      this.pnlS60W30.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS60E30
      // 
      this.pnlS60E30.BackColor = System.Drawing.Color.Transparent;
      this.pnlS60E30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS60E30.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS60E30.Location = new System.Drawing.Point(420, 300);
      this.pnlS60E30.Name = "pnlS60E30";
      this.pnlS60E30.Size = new System.Drawing.Size(60, 60);
      this.pnlS60E30.TabIndex = 1;
      this.pnlS60E30.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN30E60
      // 
      this.pnlN30E60.BackColor = System.Drawing.Color.Transparent;
      this.pnlN30E60.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN30E60.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN30E60.Location = new System.Drawing.Point(480, 120);
      this.pnlN30E60.Name = "pnlN30E60";
      this.pnlN30E60.Size = new System.Drawing.Size(60, 60);
      this.pnlN30E60.TabIndex = 1;
      this.pnlN30E60.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN60E60
      // 
      this.pnlN60E60.BackColor = System.Drawing.Color.Transparent;
      this.pnlN60E60.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN60E60.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN60E60.Location = new System.Drawing.Point(480, 60);
      this.pnlN60E60.Name = "pnlN60E60";
      this.pnlN60E60.Size = new System.Drawing.Size(60, 60);
      this.pnlN60E60.TabIndex = 1;
      this.pnlN60E60.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN30E120
      // 
      this.pnlN30E120.BackColor = System.Drawing.Color.Transparent;
      this.pnlN30E120.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN30E120.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN30E120.Location = new System.Drawing.Point(600, 120);
      this.pnlN30E120.Name = "pnlN30E120";
      this.pnlN30E120.Size = new System.Drawing.Size(60, 60);
      this.pnlN30E120.TabIndex = 1;
      this.pnlN30E120.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN30E90
      // 
      this.pnlN30E90.BackColor = System.Drawing.Color.Transparent;
      this.pnlN30E90.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN30E90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN30E90.Location = new System.Drawing.Point(540, 120);
      this.pnlN30E90.Name = "pnlN30E90";
      this.pnlN30E90.Size = new System.Drawing.Size(60, 60);
      this.pnlN30E90.TabIndex = 1;
      this.pnlN30E90.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN60E120
      // 
      this.pnlN60E120.BackColor = System.Drawing.Color.Transparent;
      this.pnlN60E120.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN60E120.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN60E120.Location = new System.Drawing.Point(600, 60);
      this.pnlN60E120.Name = "pnlN60E120";
      this.pnlN60E120.Size = new System.Drawing.Size(60, 60);
      this.pnlN60E120.TabIndex = 1;
      this.pnlN60E120.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN90E60
      // 
      this.pnlN90E60.BackColor = System.Drawing.Color.Transparent;
      this.pnlN90E60.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN90E60.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN90E60.Location = new System.Drawing.Point(480, 0);
      this.pnlN90E60.Name = "pnlN90E60";
      this.pnlN90E60.Size = new System.Drawing.Size(60, 60);
      this.pnlN90E60.TabIndex = 1;
      this.pnlN90E60.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN30E150
      // 
      this.pnlN30E150.BackColor = System.Drawing.Color.Transparent;
      this.pnlN30E150.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN30E150.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN30E150.Location = new System.Drawing.Point(660, 120);
      this.pnlN30E150.Name = "pnlN30E150";
      this.pnlN30E150.Size = new System.Drawing.Size(60, 60);
      this.pnlN30E150.TabIndex = 1;
      this.pnlN30E150.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN60E90
      // 
      this.pnlN60E90.BackColor = System.Drawing.Color.Transparent;
      this.pnlN60E90.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN60E90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN60E90.Location = new System.Drawing.Point(540, 60);
      this.pnlN60E90.Name = "pnlN60E90";
      this.pnlN60E90.Size = new System.Drawing.Size(60, 60);
      this.pnlN60E90.TabIndex = 1;
      this.pnlN60E90.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN90E120
      // 
      this.pnlN90E120.BackColor = System.Drawing.Color.Transparent;
      this.pnlN90E120.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN90E120.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN90E120.Location = new System.Drawing.Point(600, 0);
      this.pnlN90E120.Name = "pnlN90E120";
      this.pnlN90E120.Size = new System.Drawing.Size(60, 60);
      this.pnlN90E120.TabIndex = 1;
      this.pnlN90E120.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN90E90
      // 
      this.pnlN90E90.BackColor = System.Drawing.Color.Transparent;
      this.pnlN90E90.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN90E90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN90E90.Location = new System.Drawing.Point(540, 0);
      this.pnlN90E90.Name = "pnlN90E90";
      this.pnlN90E90.Size = new System.Drawing.Size(60, 60);
      this.pnlN90E90.TabIndex = 1;
      this.pnlN90E90.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN60E150
      // 
      this.pnlN60E150.BackColor = System.Drawing.Color.Transparent;
      this.pnlN60E150.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN60E150.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN60E150.Location = new System.Drawing.Point(660, 60);
      this.pnlN60E150.Name = "pnlN60E150";
      this.pnlN60E150.Size = new System.Drawing.Size(60, 60);
      this.pnlN60E150.TabIndex = 1;
      this.pnlN60E150.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN90E150
      // 
      this.pnlN90E150.BackColor = System.Drawing.Color.Transparent;
      this.pnlN90E150.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN90E150.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN90E150.Location = new System.Drawing.Point(660, 0);
      this.pnlN90E150.Name = "pnlN90E150";
      this.pnlN90E150.Size = new System.Drawing.Size(60, 60);
      this.pnlN90E150.TabIndex = 1;
      this.pnlN90E150.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN0E60
      // 
      this.pnlN0E60.BackColor = System.Drawing.Color.Transparent;
      this.pnlN0E60.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN0E60.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN0E60.Location = new System.Drawing.Point(480, 180);
      this.pnlN0E60.Name = "pnlN0E60";
      this.pnlN0E60.Size = new System.Drawing.Size(60, 60);
      this.pnlN0E60.TabIndex = 1;
      this.pnlN0E60.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN0E120
      // 
      this.pnlN0E120.BackColor = System.Drawing.Color.Transparent;
      this.pnlN0E120.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN0E120.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN0E120.Location = new System.Drawing.Point(600, 180);
      this.pnlN0E120.Name = "pnlN0E120";
      this.pnlN0E120.Size = new System.Drawing.Size(60, 60);
      this.pnlN0E120.TabIndex = 1;
      this.pnlN0E120.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN0E90
      // 
      this.pnlN0E90.BackColor = System.Drawing.Color.Transparent;
      this.pnlN0E90.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN0E90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN0E90.Location = new System.Drawing.Point(540, 180);
      this.pnlN0E90.Name = "pnlN0E90";
      this.pnlN0E90.Size = new System.Drawing.Size(60, 60);
      this.pnlN0E90.TabIndex = 1;
      this.pnlN0E90.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlN0E150
      // 
      this.pnlN0E150.BackColor = System.Drawing.Color.Transparent;
      this.pnlN0E150.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlN0E150.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlN0E150.Location = new System.Drawing.Point(660, 180);
      this.pnlN0E150.Name = "pnlN0E150";
      this.pnlN0E150.Size = new System.Drawing.Size(60, 60);
      this.pnlN0E150.TabIndex = 1;
      this.pnlN0E150.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS30E60
      // 
      this.pnlS30E60.BackColor = System.Drawing.Color.Transparent;
      this.pnlS30E60.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS30E60.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS30E60.Location = new System.Drawing.Point(480, 240);
      this.pnlS30E60.Name = "pnlS30E60";
      this.pnlS30E60.Size = new System.Drawing.Size(60, 60);
      this.pnlS30E60.TabIndex = 1;
      this.pnlS30E60.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS30E120
      // 
      this.pnlS30E120.BackColor = System.Drawing.Color.Transparent;
      this.pnlS30E120.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS30E120.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS30E120.Location = new System.Drawing.Point(600, 240);
      this.pnlS30E120.Name = "pnlS30E120";
      this.pnlS30E120.Size = new System.Drawing.Size(60, 60);
      this.pnlS30E120.TabIndex = 1;
      this.pnlS30E120.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS30E90
      // 
      this.pnlS30E90.BackColor = System.Drawing.Color.Transparent;
      this.pnlS30E90.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS30E90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS30E90.Location = new System.Drawing.Point(540, 240);
      this.pnlS30E90.Name = "pnlS30E90";
      this.pnlS30E90.Size = new System.Drawing.Size(60, 60);
      this.pnlS30E90.TabIndex = 1;
      this.pnlS30E90.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS30E150
      // 
      this.pnlS30E150.BackColor = System.Drawing.Color.Transparent;
      this.pnlS30E150.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS30E150.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS30E150.Location = new System.Drawing.Point(660, 240);
      this.pnlS30E150.Name = "pnlS30E150";
      this.pnlS30E150.Size = new System.Drawing.Size(60, 60);
      this.pnlS30E150.TabIndex = 1;
      this.pnlS30E150.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS60E60
      // 
      this.pnlS60E60.BackColor = System.Drawing.Color.Transparent;
      this.pnlS60E60.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS60E60.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS60E60.Location = new System.Drawing.Point(480, 300);
      this.pnlS60E60.Name = "pnlS60E60";
      this.pnlS60E60.Size = new System.Drawing.Size(60, 60);
      this.pnlS60E60.TabIndex = 1;
      this.pnlS60E60.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS60E120
      // 
      this.pnlS60E120.BackColor = System.Drawing.Color.Transparent;
      this.pnlS60E120.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS60E120.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS60E120.Location = new System.Drawing.Point(600, 300);
      this.pnlS60E120.Name = "pnlS60E120";
      this.pnlS60E120.Size = new System.Drawing.Size(60, 60);
      this.pnlS60E120.TabIndex = 1;
      this.pnlS60E120.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS60E90
      // 
      this.pnlS60E90.BackColor = System.Drawing.Color.Transparent;
      this.pnlS60E90.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS60E90.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS60E90.Location = new System.Drawing.Point(540, 300);
      this.pnlS60E90.Name = "pnlS60E90";
      this.pnlS60E90.Size = new System.Drawing.Size(60, 60);
      this.pnlS60E90.TabIndex = 1;
      this.pnlS60E90.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // pnlS60E150
      // 
      this.pnlS60E150.BackColor = System.Drawing.Color.Transparent;
      this.pnlS60E150.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlS60E150.ForeColor = System.Drawing.SystemColors.ControlText;
      this.pnlS60E150.Location = new System.Drawing.Point(660, 300);
      this.pnlS60E150.Name = "pnlS60E150";
      this.pnlS60E150.Size = new System.Drawing.Size(60, 60);
      this.pnlS60E150.TabIndex = 1;
      this.pnlS60E150.Click += new System.EventHandler(this.pnlTile_Click);
      // 
      // panel1
      // 
      this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
      this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.panel1.Controls.Add(this.pnlS60E90);
      this.panel1.Controls.Add(this.pnlN90W180);
      this.panel1.Controls.Add(this.pnlN90E150);
      this.panel1.Controls.Add(this.pnlN60E150);
      this.panel1.Controls.Add(this.pnlN30E150);
      this.panel1.Controls.Add(this.pnlN60W180);
      this.panel1.Controls.Add(this.pnlN0E150);
      this.panel1.Controls.Add(this.pnlN30W180);
      this.panel1.Controls.Add(this.pnlS30E150);
      this.panel1.Controls.Add(this.pnlN0W180);
      this.panel1.Controls.Add(this.pnlS60E150);
      this.panel1.Controls.Add(this.pnlS30W180);
      this.panel1.Controls.Add(this.pnlS60E120);
      this.panel1.Controls.Add(this.pnlS60W180);
      this.panel1.Controls.Add(this.pnlS30E120);
      this.panel1.Controls.Add(this.pnlS60W150);
      this.panel1.Controls.Add(this.pnlN0E120);
      this.panel1.Controls.Add(this.pnlS30W150);
      this.panel1.Controls.Add(this.pnlN30E120);
      this.panel1.Controls.Add(this.pnlN0W150);
      this.panel1.Controls.Add(this.pnlN60E120);
      this.panel1.Controls.Add(this.pnlN30W150);
      this.panel1.Controls.Add(this.pnlN90E120);
      this.panel1.Controls.Add(this.pnlN60W150);
      this.panel1.Controls.Add(this.pnlN90E90);
      this.panel1.Controls.Add(this.pnlN90W150);
      this.panel1.Controls.Add(this.pnlN60E90);
      this.panel1.Controls.Add(this.pnlN90W120);
      this.panel1.Controls.Add(this.pnlN30E90);
      this.panel1.Controls.Add(this.pnlN60W120);
      this.panel1.Controls.Add(this.pnlN0E90);
      this.panel1.Controls.Add(this.pnlN30W120);
      this.panel1.Controls.Add(this.pnlS30E90);
      this.panel1.Controls.Add(this.pnlN0W120);
      this.panel1.Controls.Add(this.pnlS60E60);
      this.panel1.Controls.Add(this.pnlS30W120);
      this.panel1.Controls.Add(this.pnlS30E60);
      this.panel1.Controls.Add(this.pnlS60W120);
      this.panel1.Controls.Add(this.pnlN0E60);
      this.panel1.Controls.Add(this.pnlS60W90);
      this.panel1.Controls.Add(this.pnlN30E60);
      this.panel1.Controls.Add(this.pnlS30W90);
      this.panel1.Controls.Add(this.pnlN60E60);
      this.panel1.Controls.Add(this.pnlN0W90);
      this.panel1.Controls.Add(this.pnlN90E60);
      this.panel1.Controls.Add(this.pnlN30W90);
      this.panel1.Controls.Add(this.pnlN90E30);
      this.panel1.Controls.Add(this.pnlN60W90);
      this.panel1.Controls.Add(this.pnlN60E30);
      this.panel1.Controls.Add(this.pnlN90W90);
      this.panel1.Controls.Add(this.pnlN30E30);
      this.panel1.Controls.Add(this.pnlN90W60);
      this.panel1.Controls.Add(this.pnlN0E30);
      this.panel1.Controls.Add(this.pnlN60W60);
      this.panel1.Controls.Add(this.pnlS30E30);
      this.panel1.Controls.Add(this.pnlN30W60);
      this.panel1.Controls.Add(this.pnlS60E30);
      this.panel1.Controls.Add(this.pnlN0W60);
      this.panel1.Controls.Add(this.pnlS60E0);
      this.panel1.Controls.Add(this.pnlS30W60);
      this.panel1.Controls.Add(this.pnlS30E0);
      this.panel1.Controls.Add(this.pnlS60W60);
      this.panel1.Controls.Add(this.pnlN0E0);
      this.panel1.Controls.Add(this.pnlS60W30);
      this.panel1.Controls.Add(this.pnlN30E0);
      this.panel1.Controls.Add(this.pnlS30W30);
      this.panel1.Controls.Add(this.pnlN60E0);
      this.panel1.Controls.Add(this.pnlN0W30);
      this.panel1.Controls.Add(this.pnlN90E0);
      this.panel1.Controls.Add(this.pnlN30W30);
      this.panel1.Controls.Add(this.pnlN90W30);
      this.panel1.Controls.Add(this.pnlN60W30);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(722, 360);
      this.panel1.TabIndex = 2;
      // 
      // frmMapWizardWorld
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(722, 394);
      this.ControlBox = false;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.pnlMain);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmMapWizardWorld";
      this.Opacity = 0D;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.pnlMain.ResumeLayout(false);
      this.pnlMain.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}

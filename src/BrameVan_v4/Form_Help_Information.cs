/*
 * A fixed-size Information dialog that shows the product title above a one-line description. It
 * closes on its button or on Esc, because the Close button is also its CancelButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrameVan
{
    public class Form_Help_Information : Form
    {
        public Form_Help_Information()
        {
            InitializeComponent();

            // Set after InitializeComponent has created the label; the tests expect this string to
            // equal the main window's title.
            label_Title.Text = new Class_EnDecryptions().EVTANOR_PTZ_form_title();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Description = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.label_Title.Location = new System.Drawing.Point(12, 12);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(276, 20);
            // 
            // label_Description
            // 
            this.label_Description.Location = new System.Drawing.Point(12, 40);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(276, 36);
            this.label_Description.Text = "Drives a Pelco-D pan/tilt/zoom unit over the PC\'s RS-232 port.";
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(213, 84);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 25);
            this.button_Close.TabIndex = 0;
            this.button_Close.Text = "Close";
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_Help_Information
            // 
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(300, 121);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_Description);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Help_Information";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Information";
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private Label label_Title;
        private Label label_Description;
        private Button button_Close;
    }
}

/*
 * Shows a small dialog for picking the PC's serial port, a Pelco-D address and a handshake. The
 * caller sets the three public fields before showing it, and Load copies them into the controls.
 * OK raises SetPTZ_Options with the chosen values and closes the dialog; Cancel closes without
 * raising it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace BrameVan
{
    /// <summary>
    /// The int parameters are the IP camera RS485, IP camera RS232 and PC RS232 addresses, in that
    /// order; button_OK_Click passes one value to all three.
    /// </summary>
    public delegate void Delegate_SetPTZ_Options(int iIPC_RS485, int iIPC_RS232, int iPC_RS232, string sPC_PortName, Handshake sioHandshake);

    public class Form_PTZ_DevicesOptions : Form
    {
        public event Delegate_SetPTZ_Options SetPTZ_Options;

        // Handed in by the main form before ShowDialog()
        public int m_iPC_RS232_address              = 1;                // PTZ pelco-D address (PC end)
        public string m_sPC_RS232_PortName          = "";               // PC's port name
        public Handshake m_sioHandshake             = Handshake.None;   // PC's com port handshake bit

        public Form_PTZ_DevicesOptions()
        {
            InitializeComponent();

            // Ports are listed once, at construction; the DropDown style still lets a name be
            // typed.
            comboBox_PortName.Items.AddRange(SerialPort.GetPortNames());
            foreach (Handshake sioHandshake in Enum.GetValues(typeof(Handshake))) {
                comboBox_Handshake.Items.Add(sioHandshake);
            } // end of foreach
        }

        private void Form_PTZ_DevicesOptions_Load(object sender, EventArgs e)
        {
            comboBox_PortName.Text          = m_sPC_RS232_PortName;
            // Value throws if the field is outside the control's 1 to 255 range.
            numericUpDown_Address.Value     = m_iPC_RS232_address;
            comboBox_Handshake.SelectedItem = m_sioHandshake;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // No IP camera in this version: the one address goes to all three.
            int iAddress = (int)numericUpDown_Address.Value;
            // With no subscriber, OK only closes the dialog.
            if (SetPTZ_Options != null) {
                SetPTZ_Options(iAddress, iAddress, iAddress, comboBox_PortName.Text, (Handshake)comboBox_Handshake.SelectedItem);
            } // end of if
            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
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
            this.label_PortName = new System.Windows.Forms.Label();
            this.comboBox_PortName = new System.Windows.Forms.ComboBox();
            this.label_Address = new System.Windows.Forms.Label();
            this.numericUpDown_Address = new System.Windows.Forms.NumericUpDown();
            this.label_Handshake = new System.Windows.Forms.Label();
            this.comboBox_Handshake = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Address)).BeginInit();
            this.SuspendLayout();
            // 
            // label_PortName
            // 
            this.label_PortName.Location = new System.Drawing.Point(12, 15);
            this.label_PortName.Name = "label_PortName";
            this.label_PortName.Size = new System.Drawing.Size(90, 20);
            this.label_PortName.Text = "Port name";
            // 
            // comboBox_PortName
            // 
            this.comboBox_PortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_PortName.Location = new System.Drawing.Point(108, 12);
            this.comboBox_PortName.Name = "comboBox_PortName";
            this.comboBox_PortName.Size = new System.Drawing.Size(150, 20);
            this.comboBox_PortName.TabIndex = 0;
            // 
            // label_Address
            // 
            this.label_Address.Location = new System.Drawing.Point(12, 45);
            this.label_Address.Name = "label_Address";
            this.label_Address.Size = new System.Drawing.Size(90, 20);
            this.label_Address.Text = "Pelco-D address";
            // 
            // numericUpDown_Address
            // 
            this.numericUpDown_Address.Location = new System.Drawing.Point(108, 42);
            this.numericUpDown_Address.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_Address.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Address.Name = "numericUpDown_Address";
            this.numericUpDown_Address.Size = new System.Drawing.Size(150, 20);
            this.numericUpDown_Address.TabIndex = 1;
            this.numericUpDown_Address.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label_Handshake
            // 
            this.label_Handshake.Location = new System.Drawing.Point(12, 75);
            this.label_Handshake.Name = "label_Handshake";
            this.label_Handshake.Size = new System.Drawing.Size(90, 20);
            this.label_Handshake.Text = "Handshake";
            // 
            // comboBox_Handshake
            // 
            this.comboBox_Handshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Handshake.Location = new System.Drawing.Point(108, 72);
            this.comboBox_Handshake.Name = "comboBox_Handshake";
            this.comboBox_Handshake.Size = new System.Drawing.Size(150, 20);
            this.comboBox_Handshake.TabIndex = 2;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(102, 108);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(183, 108);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 25);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form_PTZ_DevicesOptions
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(270, 145);
            this.Controls.Add(this.label_PortName);
            this.Controls.Add(this.comboBox_PortName);
            this.Controls.Add(this.label_Address);
            this.Controls.Add(this.numericUpDown_Address);
            this.Controls.Add(this.label_Handshake);
            this.Controls.Add(this.comboBox_Handshake);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_PTZ_DevicesOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RS232 Options";
            this.Load += new System.EventHandler(this.Form_PTZ_DevicesOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Address)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private Label label_PortName;
        private ComboBox comboBox_PortName;
        private Label label_Address;
        private NumericUpDown numericUpDown_Address;
        private Label label_Handshake;
        private ComboBox comboBox_Handshake;
        private Button button_OK;
        private Button button_Cancel;
    }
}

/*
 * Checks the main form on its own, with no device attached: its title and icon, the error shown
 * when a command finds no open port, and the RS232 Options and Information dialogs. Each test gets
 * a freshly shown form. The options tests seed the form with SetPTZ_Options and then work the
 * modal dialog through WhileOptionsOpen.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using NUnit.Framework;

namespace BrameVan.Tests
{
    [TestFixture]
    public class MainFormTests
    {
        private BrameVan_V4 m_Form;

        [SetUp]
        public void OpenMainForm()
        {
            m_Form = new BrameVan_V4();
            m_Form.Show();
        }

        [TearDown]
        public void CloseMainForm()
        {
            // Only the main form is disposed here, so a test that opens another window disposes
            // that window itself.
            m_Form.Dispose();
        }

        [Test]
        public void Start_ShowsTitleAndIcon()
        {
            Assert.IsTrue(m_Form.Visible);
            Assert.AreEqual(new Class_EnDecryptions().EVTANOR_PTZ_form_title(), m_Form.Text);
            StringAssert.Contains("BrameVan V4", m_Form.Text);
            Assert.IsNotNull(m_Form.Icon);
        }

        [Test]
        public void CommandWithNoPortOpen_ReportsCommunicationError()
        {
            // With no port opened by SetPTZ_Options and IniPC_RS232, a preset click can only
            // report the communication error.
            FormDriver.Raise(m_Form, "button_Preset_Go_1", "Click");

            Assert.AreEqual("Serial Port Closed / Not connected / Communication Error.", FormDriver.StatusText(m_Form));
        }

        [Test]
        public void RS232Options_ShowsHandedValues_OKHandsEnteredValuesToMainForm()
        {
            // A port name that does not exist, so the form holds an error state before the dialog
            // opens.
            m_Form.SetPTZ_Options(5, 5, 5, "/dev/brameVan_old", Handshake.XOnXOff);
            // Leaves the communication error in the status bar; the final assertion then shows
            // that the port error set after OK replaces it.
            FormDriver.Raise(m_Form, "button_Left", "MouseDown"); // fails: its error must not hide the port's
            string sShownPort = null;
            decimal dShownAddress = 0;
            object shownHandshake = null;

            // The first three reads capture what the dialog displays before anything is changed,
            // so they show the values handed in by SetPTZ_Options.
            WhileOptionsOpen(delegate(Form_PTZ_DevicesOptions dialog) {
                sShownPort = FormDriver.Field<ComboBox>(dialog, "comboBox_PortName").Text;
                dShownAddress = FormDriver.Field<NumericUpDown>(dialog, "numericUpDown_Address").Value;
                shownHandshake = FormDriver.Field<ComboBox>(dialog, "comboBox_Handshake").SelectedItem;

                FormDriver.Field<ComboBox>(dialog, "comboBox_PortName").Text = "/dev/brameVan_no_such_port";
                FormDriver.Field<NumericUpDown>(dialog, "numericUpDown_Address").Value = 9;
                FormDriver.Field<ComboBox>(dialog, "comboBox_Handshake").SelectedItem = Handshake.RequestToSend;
                // OK must close the dialog; otherwise the menu click in WhileOptionsOpen would not
                // return.
                FormDriver.Field<Button>(dialog, "button_OK").PerformClick();
            });

            Assert.AreEqual("/dev/brameVan_old", sShownPort);
            Assert.AreEqual(5, dShownAddress);
            Assert.AreEqual(Handshake.XOnXOff, shownHandshake);
            Assert.AreEqual("/dev/brameVan_no_such_port", m_Form.m_sPC_RS232_PortName);
            // One address entered in the dialog is copied to all three address fields, e.g. 9
            // becomes 9, 9, 9.
            Assert.AreEqual(new[] { 9, 9, 9 }, new[] { m_Form.m_iPC_RS232_PTZ_Address, m_Form.m_iIPCam_RS232_PTZ_Address, m_Form.m_iIPCam_RS485_PTZ_Address });
            Assert.AreEqual(Handshake.RequestToSend, FormDriver.Field<Handshake>(m_Form, "m_sioHandshake"));
            // Opening the unknown port after OK is what puts this text in the status bar.
            Assert.AreEqual("PC RS232 port error!", FormDriver.StatusText(m_Form));
        }

        [Test]
        public void RS232Options_Cancel_ChangesNothing()
        {
            // An empty port name, so after Cancel the form must not even try to open a port.
            m_Form.SetPTZ_Options(5, 5, 5, "", Handshake.XOnXOff);

            WhileOptionsOpen(delegate(Form_PTZ_DevicesOptions dialog) {
                FormDriver.Field<ComboBox>(dialog, "comboBox_PortName").Text = "/dev/brameVan_no_such_port";
                FormDriver.Field<NumericUpDown>(dialog, "numericUpDown_Address").Value = 9;
                FormDriver.Field<Button>(dialog, "button_Cancel").PerformClick();
            });

            Assert.AreEqual("", m_Form.m_sPC_RS232_PortName);
            Assert.AreEqual(5, m_Form.m_iPC_RS232_PTZ_Address);
            Assert.AreEqual(Handshake.XOnXOff, FormDriver.Field<Handshake>(m_Form, "m_sioHandshake"));
            // Cancel must not trigger a port reopen, so the port error text must not appear.
            Assert.AreNotEqual("PC RS232 port error!", FormDriver.StatusText(m_Form));
        }

        [Test]
        public void Information_OpensAndShowsTitle()
        {
            FormDriver.Field<ToolStripMenuItem>(m_Form, "informationToolStripMenuItem").PerformClick();

            // OpenForms is indexed by the form's Name set in InitializeComponent; finding it after
            // PerformClick returns relies on the menu item showing the dialog without blocking.
            Form_Help_Information information = (Form_Help_Information)Application.OpenForms["Form_Help_Information"];
            Assert.IsNotNull(information);
            Assert.AreEqual("Information", information.Text);
            Assert.AreEqual(m_Form.Text, FormDriver.Field<Label>(information, "label_Title").Text);
            information.Dispose();
        }

        // Opens Setup > RS232 Options as the user does; dialogAction runs on the modal dialog once it shows.
        private void WhileOptionsOpen(Action<Form_PTZ_DevicesOptions> dialogAction)
        {
            Exception error = null;
            // A Windows Forms timer, so its Tick runs on the UI thread inside the modal dialog's
            // message loop, which keeps running while PerformClick below is blocked.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate {
                Form_PTZ_DevicesOptions dialog = (Form_PTZ_DevicesOptions)Application.OpenForms["Form_PTZ_DevicesOptions"];
                // Polls every 100 ms until the dialog exists and is visible, so the action never
                // touches controls that are not shown yet.
                if ((dialog == null) || !dialog.Visible) {
                    return;
                } // end of if
                // Stopped before dialogAction runs, so the action runs exactly once even if it
                // takes longer than a tick.
                timer.Stop();
                try {
                    dialogAction(dialog);
                } catch (Exception ex) {
                    // An exception here would otherwise be lost inside the message loop; it is
                    // kept, and the dialog is closed so that PerformClick can return.
                    error = ex;
                    dialog.Close();
                } // try{} catch(){}
            };
            timer.Start();
            // Blocks until the dialog closes, either through dialogAction's OK or Cancel or
            // through the catch above.
            FormDriver.Field<ToolStripMenuItem>(m_Form, "pTZDevicesOptionsToolStripMenuItem").PerformClick();
            timer.Dispose();
            if (error != null) {
                // Rethrown on the test's own call path, so an assertion failure inside
                // dialogAction fails the test.
                throw error;
            } // end of if
        }
    }
}

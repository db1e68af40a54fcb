/*
 * Runs the main form against a Python device process over a real serial port and compares every
 * byte frame the device reports with the expected Pelco-D frame. One device process serves the
 * whole fixture. A background thread queues each line the device prints. Each test shows a new
 * form, opens the port at address 1, raises control events and takes frames from the queue in
 * order. Teardown drains the queue, so a test never reads a frame left over from the one before
 * it.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using NUnit.Framework;

namespace BrameVan.Tests
{
    // The main form drives the stand-in pan/tilt unit (stubs/ptz_device.py) through its real serial port;
    // the frames are read back from the stand-in's output. Expected frames come from the Pelco-D table in BrameVan_V4.cs.
    [TestFixture]
    public class PtzDeviceTests
    {
        /// <summary>
        /// The frame sent on release at address 1: no command bits and no speed, so the checksum
        /// equals the address byte.
        /// </summary>
        private const string m_sSTOP = "ff 01 00 00 00 00 01";

        private Process m_Device;
        private string m_sDevicePath;
        /// <summary>
        /// Filled by the reader thread and emptied by NextFrame and CloseMainForm;
        /// BlockingCollection lets the test thread wait for a frame with a timeout.
        /// </summary>
        private BlockingCollection<string> m_Frames = new BlockingCollection<string>();
        private BrameVan_V4 m_Form;

        [TestFixtureSetUp]
        public void StartDevice()
        {
            // Three levels above the test binaries' directory, where the stubs folder is expected.
            string sRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../.."));
            ProcessStartInfo startInfo = new ProcessStartInfo("python3", Path.Combine(sRoot, "stubs/ptz_device.py"));
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            m_Device = Process.Start(startInfo);
            // The device's first output line is its serial port path; every later line is one
            // received frame, printed as lowercase hex bytes.
            m_sDevicePath = m_Device.StandardOutput.ReadLine();
            // A background thread, so it cannot keep the test process alive; it ends when the
            // device's output closes after Kill.
            new System.Threading.Thread(delegate() {
                string sLine;
                while ((sLine = m_Device.StandardOutput.ReadLine()) != null) {
                    m_Frames.Add(sLine);
                } // end of while
            }) { IsBackground = true }.Start();
        }

        [TestFixtureTearDown]
        public void StopDevice()
        {
            m_Device.Kill();
        }

        [SetUp]
        public void OpenMainFormOnDevice()
        {
            m_Form = new BrameVan_V4();
            m_Form.Show();
            OpenPort(1);
        }

        [TearDown]
        public void CloseMainForm()
        {
            m_Form.Dispose();
            string sLeftOver;
            // Waits up to 200 ms per item and stops at the first timeout, so late frames, such as
            // a stop sent while the form is disposed, are dropped here.
            while (m_Frames.TryTake(out sLeftOver, 200)) {
            } // end of while
        }

        // As after Setup > RS232 Options: SetPTZ_Options, then IniPC_RS232.
        private void OpenPort(int iAddress)
        {
            // The same address goes to all three address fields, and Handshake.None is used
            // because the device takes plain bytes.
            m_Form.SetPTZ_Options(iAddress, iAddress, iAddress, m_sDevicePath, Handshake.None);
            FormDriver.Call(m_Form, "IniPC_RS232");
            // An empty status shows that the port opened without error.
            Assert.AreEqual("", FormDriver.StatusText(m_Form));
        }

        private string NextFrame()
        {
            string sFrame;
            // Five seconds per frame; a missing frame fails with this message instead of hanging.
            Assert.IsTrue(m_Frames.TryTake(out sFrame, 5000), "the device received no frame");
            return sFrame;
        }

        /// <summary>
        /// The last byte is the sum of bytes 2 to 6 modulo 256, e.g. for Left 01+00+04+3f+00 = 44.
        /// Pan speed 3f goes in byte 5 and tilt speed in byte 6, and diagonals carry both.
        /// </summary>
        [TestCase("button_Left",  "ff 01 00 04 3f 00 44")]
        [TestCase("button_Right", "ff 01 00 02 3f 00 42")]
        [TestCase("button_Up",    "ff 01 00 08 00 3f 48")]
        [TestCase("button_Down",  "ff 01 00 10 00 3f 50")]
        [TestCase("button_LU",    "ff 01 00 0c 3f 3f 8b")]
        [TestCase("button_LD",    "ff 01 00 14 3f 3f 93")]
        [TestCase("button_RU",    "ff 01 00 0a 3f 3f 89")]
        [TestCase("button_RD",    "ff 01 00 12 3f 3f 91")]
        public void Direction_PressMoves_ReleaseStops(string sButton, string sMove)
        {
            FormDriver.Raise(m_Form, sButton, "MouseDown");
            Assert.AreEqual(sMove, NextFrame());
            FormDriver.Raise(m_Form, sButton, "MouseUp");
            Assert.AreEqual(m_sSTOP, NextFrame());
        }

        [Test]
        public void Hover_MovesUntilTourStarts_AndAgainAfterRelease()
        {
            // Hovering alone moves the unit, and leaving sends the stop frame.
            FormDriver.Raise(m_Form, "button_Left", "MouseEnter");
            Assert.AreEqual("ff 01 00 04 3f 00 44", NextFrame());
            FormDriver.Raise(m_Form, "button_Left", "MouseLeave");
            Assert.AreEqual(m_sSTOP, NextFrame());

            // The centre key sends the same frame as button_Tour but shows a different status
            // text.
            FormDriver.Raise(m_Form, "button_centerKey", "Click");
            Assert.AreEqual("ff 01 00 07 00 0d 15", NextFrame());
            Assert.AreEqual("Tour running...", FormDriver.StatusText(m_Form));

            // A frame here would come out of the queue before the expected stop and fail the next
            // assertion.
            FormDriver.Raise(m_Form, "button_Left", "MouseEnter");     // sends nothing while the tour runs
            // Releasing the button still sends a stop during the tour, and afterwards hovering
            // moves the unit again.
            FormDriver.Raise(m_Form, "button_Left", "MouseUp");
            Assert.AreEqual(m_sSTOP, NextFrame());
            FormDriver.Raise(m_Form, "button_Left", "MouseEnter");
            Assert.AreEqual("ff 01 00 04 3f 00 44", NextFrame());
        }

        [TestCase("button_Zoom_In",    "ff 01 00 20 00 00 21", "Zoom +++")]
        [TestCase("button_Zoom_Out",   "ff 01 00 40 00 00 41", "Zoom ---")]
        [TestCase("button_Focus_Far",  "ff 01 00 80 00 00 81", "Focus ---")]
        [TestCase("button_Focus_Near", "ff 01 01 00 00 00 02", "Focus +++")]
        public void ZoomFocus_PressMoves_ReleaseAndLeaveStop(string sButton, string sMove, string sStatus)
        {
            // Zoom and focus also stop when the pointer leaves, so each case expects two stop
            // frames.
            FormDriver.Raise(m_Form, sButton, "MouseDown");
            Assert.AreEqual(sMove, NextFrame());
            Assert.AreEqual(sStatus, FormDriver.StatusText(m_Form));
            FormDriver.Raise(m_Form, sButton, "MouseUp");
            Assert.AreEqual(m_sSTOP, NextFrame());
            FormDriver.Raise(m_Form, sButton, "MouseLeave");
            Assert.AreEqual(m_sSTOP, NextFrame());
        }

        [TestCase("button_Preset_Go_1", "ff 01 00 07 00 01 09", "Goto Preset 1")]
        [TestCase("button_Preset_Go_2", "ff 01 00 07 00 02 0a", "Goto Preset 2")]
        [TestCase("button_Preset_Go_3", "ff 01 00 07 00 03 0b", "Goto Preset 3")]
        [TestCase("button_Preset_Go_4", "ff 01 00 07 00 04 0c", "Goto Preset 4")]
        [TestCase("button_Preset_Go_5", "ff 01 00 07 00 05 0d", "Goto Preset 5")]
        [TestCase("button_Preset_Go_6", "ff 01 00 07 00 06 0e", "Goto Preset 6")]
        [TestCase("button_Preset_Go_7", "ff 01 00 07 00 07 0f", "Goto Preset 7")]
        [TestCase("button_Preset_Go_8", "ff 01 00 07 00 08 10", "Goto Preset 8")]
        [TestCase("button_Preset_Set_1", "ff 01 00 03 00 01 05", "Preset 1 added")]
        [TestCase("button_Preset_Set_2", "ff 01 00 03 00 02 06", "Preset 2 added")]
        [TestCase("button_Preset_Set_3", "ff 01 00 03 00 03 07", "Preset 3 added")]
        [TestCase("button_Preset_Set_4", "ff 01 00 03 00 04 08", "Preset 4 added")]
        [TestCase("button_Preset_Set_5", "ff 01 00 03 00 05 09", "Preset 5 added")]
        [TestCase("button_Preset_Set_6", "ff 01 00 03 00 06 0a", "Preset 6 added")]
        [TestCase("button_Preset_Set_7", "ff 01 00 03 00 07 0b", "Preset 7 added")]
        [TestCase("button_Preset_Set_8", "ff 01 00 03 00 08 0c", "Preset 8 added")]
        [TestCase("button_HomePosition_enable",      "ff 01 00 07 00 0e 16", "Home / Watch position enable.")]
        [TestCase("button_Set_HomePosition_disable", "ff 01 00 03 00 0e 12", "Home / Watch position disable.")]
        [TestCase("button_home_position_Define",     "ff 01 00 03 00 0b 0f", "Home / Watch position added.")]
        [TestCase("button_tour",             "ff 01 00 07 00 0d 15", "Tour scan running...")]
        [TestCase("button_line_scan_left",   "ff 01 00 03 00 09 0d", "Left position defined.")]
        [TestCase("button_line_scan_right",  "ff 01 00 03 00 0a 0e", "Right position defined.")]
        [TestCase("button_line_scan_enable", "ff 01 00 07 00 0c 14", "Line scan running...")]
        [TestCase("button_Speed_6",  "ff 01 00 03 00 0f 13", "Speed 6 degree / seconds")]
        [TestCase("button_Speed_12", "ff 01 00 03 00 10 14", "Speed 12 degree / seconds")]
        [TestCase("button_Speed_20", "ff 01 00 03 00 11 15", "Speed 20 degree / seconds")]
        [TestCase("button_Self_test", "ff 01 00 07 00 12 1a", "Self test")]
        public void PresetButton_SendsItsPreset(string sButton, string sFrame, string sStatus)
        {
            // Each of these buttons sends one frame on Click and sends nothing on release; byte 4
            // is 07 for go-to commands and 03 for set commands, and byte 6 picks the preset.
            FormDriver.Raise(m_Form, sButton, "Click");
            Assert.AreEqual(sFrame, NextFrame());
            Assert.AreEqual(sStatus, FormDriver.StatusText(m_Form));
        }

        [Test]
        public void Address_IsCarriedInTheFrameAndItsSum()
        {
            // Reopens the port at address 2 on top of the one opened in SetUp. Both frames change:
            // the move sum becomes 02+00+04+3f+00 = 45 and the stop frame becomes 02 in both the
            // address byte and the sum byte.
            OpenPort(2);
            FormDriver.Raise(m_Form, "button_Left", "MouseDown");
            Assert.AreEqual("ff 02 00 04 3f 00 45", NextFrame());
            FormDriver.Raise(m_Form, "button_Left", "MouseUp");
            Assert.AreEqual("ff 02 00 00 00 00 02", NextFrame());
        }
    }
}

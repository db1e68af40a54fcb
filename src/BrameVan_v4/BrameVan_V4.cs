/*
 * A Windows Forms panel that drives a pan/tilt/zoom head by sending seven-byte Pelco-D frames out
 * of a PC serial port. The constructor fills a 40-entry command table, and the button handlers
 * pass a table index to PTZControl, which builds the frame, adds the checksum and writes it to
 * serialPort_PC_RS232. Direction and lens buttons send a move on press and a stop frame on
 * release. Preset, tour, line-scan and home buttons reuse the SET_PRESET (17) and GOTO_PRESET (19)
 * entries, putting their number into DAT2. The options dialog stores the port settings, and
 * IniPC_RS232 then reopens the port with them. m_bPTZ_CommandFailed ties PTZControl to
 * PTZ_OperationMessage so a send error stays in the status bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO.Ports;

namespace BrameVan
{
    /// <summary>
    /// Keeps all panel state in fields: the command table, the port settings, the hover flag and
    /// the failure flag. These are read and written only on the UI thread by the event handlers
    /// below.
    /// </summary>
    public class BrameVan_V4 : Form
    {
        // This is the byte code for Pelco-D General Command
        private const byte m_btSTX_PelcoD           = 0xff;

        // These are the storages for CMD1, CMD2, CMD3, CMD4
        private int m_iCMD1;
        /// <summary>
        /// Read by ExecutePelcoCMD as bytes 2 to 5 of its frame; Convert.ToByte throws there for
        /// any value outside 0–255.
        /// </summary>
        private int m_iCMD2;
        private int m_iDAT1;
        private int m_iDAT2;
                
        // This structure includes p/t/z commands, preset commands.
        public struct m_struPELCO_D_CMD
        {
            /// <summary>
            /// Bytes 2 to 5 of a Pelco-D frame, in wire order; PTZControl copies them unchanged
            /// between the address byte and the checksum.
            /// </summary>
            public byte iCMD1;
            public byte iCMD2;
            public byte iDAT1;
            public byte iDAT2;
        }

        /// <summary>
        /// Explicit values 0 and 1 select the serial link a camera record uses.
        /// </summary>
        public enum IPC_CommTypes{
            IPC_COMM_RS485      = 0,
            IPC_COMM_RS232      = 1,
        }

        /// <summary>
        /// Values run 0 to 3 implicitly; m_eCurrent_PTZ_DeviceType picks the preset numbers in the
        /// limit and self-test handlers, and Motorized_Control_Board falls to their default cases,
        /// which send nothing.
        /// </summary>
        public enum PTZ_DeviceType{IPC_C9201 = 0, IPC_9201_RS232, Bracket_PT01, Motorized_Control_Board};

        // Send Pelco-D Commands. This array is used to
        // convert from cmd[index] to iCMD1-2, iDAT1-2 as shown below. 
        // See Pelco-D specifications.
        //    [0]   CAMERA_UP                 iCMD1 = 0x00     iCMD2 = 0x08     iDAT1 =  PAN(0x00)     iDAT2 = speed  (0x00~0x3f)
        //    [1]   CAMERA_DOWN               iCMD1 = 0x00     iCMD2 = 0x10     iDAT1 =  PAN(0x00)     iDAT2 = speed  (0x00~0x3f)
        //    [2]   CAMERA_PAN_LEFT           iCMD1 = 0x00     iCMD2 = 0x04     iDAT1 = speed(0x00)    iDAT2 = TILT(0x00)
        //    [3]   CAMERA_PAN_RIGHT          iCMD1 = 0x00     iCMD2 = 0x02     iDAT1 = speed(0x00)    iDAT2 = TILT(0x00)
        //    [4]   CAMERA_UP_LEFT            iCMD1 = 0x00     iCMD2 = 0x0c     iDAT1 =  speed         iDAT2 = speed     
        //    [5]   CAMERA_DOWN_LEFT          iCMD1 = 0x00     iCMD2 = 0x14     iDAT1 =  speed         iDAT2 = speed     
        //    [6]   CAMERA_UP_RIGHT           iCMD1 = 0x00     iCMD2 = 0x0a     iDAT1 =  speed         iDAT2 = speed    
        //    [7]   CAMERA_DOWN_RIGHT         iCMD1 = 0x00     iCMD2 = 0x12     iDAT1 =  speed         iDAT2 = speed     
        //    [8]   LENS_ZOOM_OUT             iCMD1 = 0x00     iCMD2 = 0x40     iDAT1 =  0x00          iDAT2 = 0x00     
        //    [9]   LENS_ZOOM_IN              iCMD1 = 0x00     iCMD2 = 0x20     iDAT1 =  0x00          iDAT2 = 0x00     
        //    [10]  LENS_FOCUS_FAR            iCMD1 = 0x00     iCMD2 = 0x80     iDAT1 =  0x00          iDAT2 = 0x00     
        //    [11]  LENS_FOCUS_NEAR           iCMD1 = 0x01     iCMD2 = 0x00     iDAT1 =  0x00          iDAT2 = 0x00     
        //    [12]  RESERVED
        //    [13]  RESERVED
        //    [14]  RESERVED
        //    [15]  RESERVED
        //    [16]  RESERVED 
        //    [17]  SET_PRESET                iCMD1 = 0x00     iCMD2 = 0x03     iDAT1 =  0x00          iDAT2 = 001~255
        //    [18]  RESERVED 
        //    [19]  GOTO_PRESET               iCMD1 = 0x00     iCMD2 = 0x07     iDAT1 =  0x00          iDAT2 = 001~255
        //    [37]  SET Zone Start            iCMD1 = 0x00     iCMD2 = 0x25     iDAT1 =  0x00          iDAT2 = 0x00
        //    [38]  SET Zone End              iCMD1 = 0x00     iCMD2 = 0x27     iDAT1 =  0x00          iDAT2 = 0x00

        // The purpose of creating m_struPELCO_D_CMD[] structure and assigning
        // it with certain Pelco-D codes, is for the merit of easier code 
        // maintenance in future. When something wrong with the code, it would
        // be easier to trace back the incident upon the record of the actions.
        private m_struPELCO_D_CMD[] m_PELCO_Commands = new m_struPELCO_D_CMD[40];

        /// <summary>
        /// One camera's connection record; the strings are kept as text exactly as entered.
        /// </summary>
        public struct m_struIPCams_List
        {
            public string sIP;
            public string sTCPPort;
            public string sMAC; // Format = XX-XX-XX-XX-XX-XX
            public string sUserName;
            public string sPassword;

            /// <summary>
            /// Only declared here; no method in this form reads or writes the record fields.
            /// </summary>
            public int iLVID;
            public bool bLoginVerified;
            public IPC_CommTypes eCommPort;
            public PTZ_DeviceType ePTZ_TYPE;
        }

        public string m_sUserName = "";
        public string m_sPassword = "";

        /// <summary>
        /// Stored by SetPTZ_Options; the frame builders in this form put m_iPC_RS232_PTZ_Address in
        /// byte 1, not this value.
        /// </summary>
        public int m_iIPCam_RS485_PTZ_Address       = 1;         // PTZ pelco-D address (IP Cam end)
        public int m_iIPCam_RS232_PTZ_Address       = 1;         // PTZ pelco-D address (IP Cam end)

        /// <summary>
        /// The movement handlers pass this as iOption_SP_PRE, but PTZControl reads that argument
        /// only for indices 17 and 19, so a move frame carries the speed stored in the table.
        /// </summary>
        public long m_lIPC_PTZ_Speed        = 6L; // (IP CAM) Speed = 6 deg/sec

        /// <summary>
        /// 0x3f (63) is the top of the 0x00–0x3f speed range in the table above. IniPelcoCMDsets
        /// copies the byte into the table entries once, so changing it later does not alter frames
        /// already built.
        /// </summary>
        private byte m_iRS232_PTZ_HSpeed    = 0x3f;
        private byte m_iRS232_PTZ_VSpeed    = 0x3f;

        // Video Parameters
        private int m_iVideoStreamType          = 1;
        private bool m_bH264_I_frame_enable     = true;

        private bool m_bAutoFocalForward        = true;

        // ===========================================
        // IPC current information
        // ===========================================
        private int m_iCurrent_IPC_Index        = -1;        // Current IP Cam index = -1 means not found any IP cam yet.
        /// <summary>
        /// Sixteen value-type records, all fields default (null strings, zero, false) until
        /// assigned.
        /// </summary>
        private m_struIPCams_List[] m_IPCamsList = new m_struIPCams_List[16];
        public int m_nCurIndex                  = -1;
        private int m_iRealPlayHandle;
               
        // =================================================

        // =================================================
        // PC RS-232 : connect IP Cam
        // =================================================
        public int m_iPC_RS232_PTZ_Address          = 1;         // PTZ pelco-D address (PC end)

        /// <summary>
        /// Left empty, IniPC_RS232 does not open the port. Each Write then throws, and PTZControl's
        /// catch reports it in the status bar.
        /// </summary>
        public string m_sPC_RS232_PortName          = "";        // PC's port name
        /// <summary>
        /// These four settings are applied in IniPC_RS232 just before Open; only the port name and
        /// the handshake can be changed through SetPTZ_Options.
        /// </summary>
        private int m_iPC_RS232_BaudRate            = 9600;      // PC's baud rate
        private int m_iPC_RS232_DataBits            = 8;         // PC's data bit's length
        private StopBits m_sioPC_RS232_Stopbits     = StopBits.One; // PC's com port stop bit
        private Parity m_sioPC_RS232_Parity         = Parity.None;  // PC's com port parity bit
        private Handshake m_sioHandshake            = Handshake.None; // PC's com port handshake bit
       
        public int m_iDevNum = 0;
        
        // =================================================

        public BrameVan_V4()
        {
            // Must run first: the table and the status label used by later calls are created here.
            InitializeComponent();

            // Replaces the fixed title set in InitializeComponent with the string this helper
            // returns.
            this.Text = new Class_EnDecryptions().EVTANOR_PTZ_form_title();

            // The table has to be filled before any button can fire. Otherwise every entry is zero
            // and each press would send the same bytes as a stop frame.
            IniPelcoCMDsets();
            // Bracket_PT01 selects the 9/10 limit presets and the GOTO 18 self test.
            m_eCurrent_PTZ_DeviceType = PTZ_DeviceType.Bracket_PT01;
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        public void InitSDK()
        {
        }

        // Fill the Pelco-D command table (see the list above).
        private void IniPelcoCMDsets()
        {
            // Entries 0 to 11 are replaced whole by initializers. Moves take the speed bytes
            // (0x3f) in DAT1 for pan, DAT2 for tilt, or both for diagonals. For example, entry 4
            // (up-left) becomes CMD2 0x0c with both data bytes 0x3f.
            m_PELCO_Commands[0]  = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x08, iDAT1 = 0x00,                iDAT2 = m_iRS232_PTZ_VSpeed };
            m_PELCO_Commands[1]  = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x10, iDAT1 = 0x00,                iDAT2 = m_iRS232_PTZ_VSpeed };
            m_PELCO_Commands[2]  = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x04, iDAT1 = m_iRS232_PTZ_HSpeed, iDAT2 = 0x00 };
            m_PELCO_Commands[3]  = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x02, iDAT1 = m_iRS232_PTZ_HSpeed, iDAT2 = 0x00 };
            m_PELCO_Commands[4]  = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x0c, iDAT1 = m_iRS232_PTZ_HSpeed, iDAT2 = m_iRS232_PTZ_VSpeed };
            m_PELCO_Commands[5]  = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x14, iDAT1 = m_iRS232_PTZ_HSpeed, iDAT2 = m_iRS232_PTZ_VSpeed };
            m_PELCO_Commands[6]  = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x0a, iDAT1 = m_iRS232_PTZ_HSpeed, iDAT2 = m_iRS232_PTZ_VSpeed };
            m_PELCO_Commands[7]  = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x12, iDAT1 = m_iRS232_PTZ_HSpeed, iDAT2 = m_iRS232_PTZ_VSpeed };
            m_PELCO_Commands[8]  = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x40, iDAT1 = 0x00,                iDAT2 = 0x00 };
            m_PELCO_Commands[9]  = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x20, iDAT1 = 0x00,                iDAT2 = 0x00 };
            m_PELCO_Commands[10] = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x80, iDAT1 = 0x00,                iDAT2 = 0x00 };
            m_PELCO_Commands[11] = new m_struPELCO_D_CMD { iCMD1 = 0x01, iCMD2 = 0x00, iDAT1 = 0x00,                iDAT2 = 0x00 };
            // DAT2 starts at zero here; PTZControl overwrites it with the preset number on every
            // call to index 17, and the value stays until the next call.
            m_PELCO_Commands[17] = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x03, iDAT1 = 0x00,                iDAT2 = 0x00 };
            // Only iCMD1 is assigned, so entry 18 keeps all-zero bytes, as do entries 12–16, 20–36
            // and 39, which are never assigned.
            m_PELCO_Commands[18].iCMD1 = 0x00;
            // Same shape as entry 17 but CMD2 0x07; PTZControl also fills its DAT2 per call.
            m_PELCO_Commands[19] = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x07, iDAT1 = 0x00,                iDAT2 = 0x00 };
            m_PELCO_Commands[37] = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x25, iDAT1 = 0x00,                iDAT2 = 0x00 };
            m_PELCO_Commands[38] = new m_struPELCO_D_CMD { iCMD1 = 0x00, iCMD2 = 0x27, iDAT1 = 0x00,                iDAT2 = 0x00 };
        }

        // Sends the Pelco-D command held in m_iCMD1, m_iCMD2, m_iDAT1 and m_iDAT2
        // through the IP camera's RS-485 serial port.
        private void ExecutePelcoCMD()
        {
            // Sends through the camera's RS-485 link via the SDK rather than the PC serial port.
            // Any exception from the conversions or the write only sets the status text.
            try
            {
                // The checksum uses the PC address, the same value packed into byte 1 below.
                byte btCheckSum = PelcoDcheckSum(m_iPC_RS232_PTZ_Address, m_iCMD1, m_iCMD2, m_iDAT1, m_iDAT2);
                // Convert.ToByte throws OverflowException for any field outside 0–255, so an
                // out-of-range value never reaches the wire.
                byte[] btPTZ_Command = new byte[7] { m_btSTX_PelcoD, System.Convert.ToByte(m_iPC_RS232_PTZ_Address), System.Convert.ToByte(m_iCMD1), System.Convert.ToByte(m_iCMD2), System.Convert.ToByte(m_iDAT1), System.Convert.ToByte(m_iDAT2), btCheckSum };

                // Uses the login id held by m_TheIPC_VideoForm; while that field is null the
                // access throws and lands in the catch below.
                EVTANOR_SDK.H264_DVR_SerialWrite(m_TheIPC_VideoForm.m_iLoginID, SERIAL_TYPE.RS485, btPTZ_Command, 7);
            }

            catch (Exception ex)
            {
                // The exception text is dropped; only this fixed message reaches the user.
                toolStripStatusLabel1.Text = "Serial Port Closed / Not connected / Communication Error.";
            } // try{} catch(){}
        }
        
        /// <summary>
        /// Converts only the address; an address outside 0–255 makes Convert.ToByte throw, and the
        /// catch sets the status text.
        /// </summary>
        private void PelcoDstopCMD()
        {
            try
            {
                byte btDevAddress = System.Convert.ToByte(m_iPC_RS232_PTZ_Address);
            }

            catch (Exception ex)
            {
                toolStripStatusLabel1.Text = "Serial Port Closed / Not connected / Communication Error.";
            } // try{} catch(){}
        }

        // Calculate Pelco-D command's SUM code.
        private byte PelcoDcheckSum(int DeviceAddress, int Cmd1, int Cmd2, int Data1, int Data2)
        {
            // Adds the five bytes after the 0xff sync byte and keeps the low eight bits. Pan left
            // at address 1: 1+0x00+0x04+0x3f+0x00 = 68, so 0x44. A negative address gives a
            // negative remainder, and ToByte then throws.
            Int32 iCheckSum = (DeviceAddress + Cmd1 + Cmd2 + Data1 + Data2) % 256;
            return System.Convert.ToByte(iCheckSum);
        }
        
        // This PTZ method simplified the operation of
        // studying a table of 64 PTZ commands which
        // only 12 of them were used in this Control Panel.
        // The purpose is for convenience to backtrack cause
        // of errors and code maintenance.
        private void PTZControl(int iCommand, bool bStopPELCO, long iOption_SP_PRE){
            // Cleared on every call so one failure does not block later status messages once a
            // send works.
            m_bPTZ_CommandFailed = false;
            try
            {  
                // A stop frame has all four command and data bytes at zero; at address 1 it is FF
                // 01 00 00 00 00 01, the checksum being just the address. iCommand is ignored in
                // this branch.
                if (bStopPELCO == true)
                {
                    // Calculate Pelco-D command's SUM code.
                    byte btCheckSum = PelcoDcheckSum(m_iPC_RS232_PTZ_Address, 0, 0, 0, 0);

                    // Pack it with Pelco-D general code.
                    byte[] btPTZ_Command = new byte[7] { m_btSTX_PelcoD, (byte)m_iPC_RS232_PTZ_Address, 0, 0x00, 0, 0, btCheckSum };

                    // Send it out
                    serialPort_PC_RS232.Write(btPTZ_Command, 0, 7);
                }

                else
                {
                    // Only SET and GOTO take a caller value; the long is cast to byte unchecked,
                    // so 256 wraps to 0. The frame then copies the entry's bytes: GOTO preset 5 at
                    // address 1 sums 1+0+7+0+5 = 13, giving FF 01 00 07 00 05 0D. An index of 40
                    // or more throws IndexOutOfRangeException, which is caught below.
                    switch (iCommand) {
                        case 17:    // for SET PRESET
                            // Writes into the shared table, so the number persists in entry 17
                            // until the next SET call.
                            m_PELCO_Commands[iCommand].iDAT2 = (byte)iOption_SP_PRE;
                            break;
                        case 19:    // for GOTO PRESET
                            m_PELCO_Commands[iCommand].iDAT2 = (byte)iOption_SP_PRE;
                            break;
                        default:
                            break;
                    } // switch (iCommand)


                   // Calculate Pelco-D command's SUM code.
                    byte btCheckSum = PelcoDcheckSum(m_iPC_RS232_PTZ_Address, m_PELCO_Commands[iCommand].iCMD1, m_PELCO_Commands[iCommand].iCMD2, m_PELCO_Commands[iCommand].iDAT1, m_PELCO_Commands[iCommand].iDAT2);

                    // Pack it with Pelco-D general code.
                    byte[] btPTZ_Command = new byte[7] { m_btSTX_PelcoD,                      // byte 0 : 0xff
                                                   (byte)m_iPC_RS232_PTZ_Address,             // byte 1 : device address (0x01)
                                                   m_PELCO_Commands[iCommand].iCMD1,          // byte 2 
                                                   m_PELCO_Commands[iCommand].iCMD2,          // byte 3
                                                   m_PELCO_Commands[iCommand].iDAT1,          // byte 4
                                                   m_PELCO_Commands[iCommand].iDAT2,          // byte 5
                                                   btCheckSum };                            // byte 6 : check sum

                    // Send it out
                    serialPort_PC_RS232.Write(btPTZ_Command, 0, 7);

                } // if bStopPelco = true;
            } // Try block

            catch (Exception ex)
            {
                // Reached when the port is closed, the name is invalid, the write times out or the
                // index is out of range.
                toolStripStatusLabel1.Text = "Serial Port Closed / Not connected / Communication Error.";
                // Set after the message so PTZ_OperationMessage, called next by most handlers,
                // leaves this error on screen.
                m_bPTZ_CommandFailed = true;
            } // Catch Block
        }

        // Set when the last PTZControl() failed, so its error stays in the status bar.
        private bool m_bPTZ_CommandFailed = false;
        /// <summary>
        /// Handlers call this after PTZControl, so it sees that call's outcome.
        /// </summary>
        public void PTZ_OperationMessage(string sMessage)
        {
            // Skips the update after a failed send; otherwise a success message would overwrite
            // the error text.
            if (m_bPTZ_CommandFailed == false) {
                toolStripStatusLabel1.Text = sMessage;
            } // end of if
        }

        // PT Control
        private void button_Left_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 2 is pan left, with DAT1 holding the pan speed.
            PTZControl(2, false, m_lIPC_PTZ_Speed);
        }

        // Pelco-D General Byte - The below two lines will give a stop command immediately
        private void button_Left_MouseUp(object sender, MouseEventArgs e)
        {
            // Sends the all-zero stop frame, then turns hover driving back on after the center key
            // disabled it.
            PTZControl(2, true, m_lIPC_PTZ_Speed); // STOP PELCO
            m_bMouseMovingHoverPT_operation = true;
        } // end of button_Left_MouseUp

        /// <summary>
        /// While true, moving the pointer onto a direction button starts that move and moving it
        /// off sends a stop. The center key clears the flag, and a MouseUp on any of the eight
        /// direction buttons sets it again.
        /// </summary>
        private bool m_bMouseMovingHoverPT_operation = true;
        private void button_Left_MouseEnter(object sender, EventArgs e)
        {
            // Hover starts a move without a click, so a stop reaches the device only through the
            // matching MouseLeave or MouseUp.
            if (m_bMouseMovingHoverPT_operation == true) { 
                PTZControl(2, false, m_lIPC_PTZ_Speed); 
            } // end of if
        }

        private void button_Left_MouseLeave(object sender, EventArgs e)
        {
            // Guarded by the same flag as MouseEnter, so the enter and leave pair either both send
            // or both skip.
            if (m_bMouseMovingHoverPT_operation == true) {
                PTZControl(2, true, m_lIPC_PTZ_Speed);
            } //  end of if
        }
        
        private void button_Right_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void button_Right_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 3 is pan right.
            PTZControl(3, false, m_lIPC_PTZ_Speed);
        }

        // Pelco-D General Byte - The below two lines will give a stop command immediately
        private void button_Right_MouseUp(object sender, MouseEventArgs e)
        {
            // Same stop-and-rearm sequence as the left button.
            PTZControl(3, true, m_lIPC_PTZ_Speed); // STOP PELCO 
            m_bMouseMovingHoverPT_operation = true;
        }

        private void button_Right_MouseEnter(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) { 
                PTZControl(3, false, m_lIPC_PTZ_Speed); 
            } // end of if
        }

        private void button_Right_MouseLeave(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) {
                PTZControl(3, true, m_lIPC_PTZ_Speed);  
            } //  end of if
        }

        #region Six Compass Direction/ Focal Control/ Zoom Control
        private void button_LU_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 4 is up-left: CMD2 0x0c with both speed bytes.
            PTZControl(4, false, m_lIPC_PTZ_Speed);
        }

        // Pelco-D General Byte - The below two lines will give a stop command immediately
        private void button_LU_MouseUp(object sender, MouseEventArgs e)
        {
            // A MouseUp on any direction button sends the same stop frame; the index passed is
            // ignored.
            PTZControl(4, true, m_lIPC_PTZ_Speed); // STOP PELCO
            m_bMouseMovingHoverPT_operation = true;
        }

        private void button_LU_MouseEnter(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) { 
                PTZControl(4, false, m_lIPC_PTZ_Speed); 
            } // end of if
        }

        private void button_LU_MouseLeave(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) {
                PTZControl(4, true, m_lIPC_PTZ_Speed);  
            } //  end of if
        }

        private void button_Up_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 0 is tilt up: CMD2 0x08 with the tilt speed in DAT2.
            PTZControl(0, false, m_lIPC_PTZ_Speed);
        }

        // Pelco-D General Byte - The below two lines will give a stop command immediately
        private void button_Up_MouseUp(object sender, MouseEventArgs e)
        {
            // Stops the move and re-enables hover driving.
            PTZControl(0, true, m_lIPC_PTZ_Speed); // STOP PELCO
            m_bMouseMovingHoverPT_operation = true;
        }

        private void button_Up_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void button_Up_MouseEnter(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) { 
                PTZControl(0, false, m_lIPC_PTZ_Speed); 
            } // end of if
        }

        private void button_Up_MouseLeave(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) {
                PTZControl(0, true, m_lIPC_PTZ_Speed);  
            } //  end of if
        }

        private void button_Down_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 1 is tilt down: CMD2 0x10.
            PTZControl(1, false, m_lIPC_PTZ_Speed);
        }

        // Pelco-D General Byte - The below two lines will give a stop command immediately
        private void button_Down_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl(1, true, m_lIPC_PTZ_Speed); // STOP PELCO
            m_bMouseMovingHoverPT_operation = true;
        }

        private void button_Down_MouseEnter(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) { 
                PTZControl(1, false, m_lIPC_PTZ_Speed); 
            } // end of if
        }

        private void button_Down_MouseLeave(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) {
                PTZControl(1, true, m_lIPC_PTZ_Speed);  
            } //  end of if
        }

        private void button_LD_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 5 is down-left: CMD2 0x14.
            PTZControl(5, false, m_lIPC_PTZ_Speed);
        }

        // Pelco-D General Byte - The below two lines will give a stop command immediately
        private void button_LD_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl(5, true, m_lIPC_PTZ_Speed); // STOP PELCO
            m_bMouseMovingHoverPT_operation = true;
        }

        private void button_LD_MouseEnter(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) { 
                PTZControl(5, false, m_lIPC_PTZ_Speed); 
            } // end of if
        }

        private void button_LD_MouseLeave(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) {
                PTZControl(5, true, m_lIPC_PTZ_Speed);  
            } //  end of if
        }

        private void button_RD_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 7 is down-right: CMD2 0x12.
            PTZControl(7, false, m_lIPC_PTZ_Speed);
        }

        // Pelco-D General Byte - The below two lines will give a stop command immediately
        private void button_RD_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl(7, true, m_lIPC_PTZ_Speed); // STOP PELCO
            m_bMouseMovingHoverPT_operation = true;
        }

        private void button_RD_MouseEnter(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) { 
                PTZControl(7, false, m_lIPC_PTZ_Speed); 
            } // end of if
        }

        private void button_RD_MouseLeave(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) {
                PTZControl(7, true, m_lIPC_PTZ_Speed);  
            } //  end of if
        }

        private void button_RU_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 6 is up-right: CMD2 0x0a.
            PTZControl(6, false, m_lIPC_PTZ_Speed);
        }

        // Pelco-D General Byte - The below two lines will give a stop command immediately
        private void button_RU_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl(6, true, m_lIPC_PTZ_Speed); // STOP PELCO
            m_bMouseMovingHoverPT_operation = true;
        }

        private void button_RU_MouseEnter(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) { 
                PTZControl(6, false, m_lIPC_PTZ_Speed); 
            } // end of if
        }

        private void button_RU_MouseLeave(object sender, EventArgs e)
        {
            if (m_bMouseMovingHoverPT_operation == true) {
                PTZControl(6, true, m_lIPC_PTZ_Speed);  
            } //  end of if
        }

        // Preset Control
        private void button_Preset_Go_1_Click(object sender, EventArgs e)
        {
            // GOTO_PRESET with DAT2 = 1. At address 1 the frame is FF 01 00 07 00 01 09.
            PTZControl(19, false, 1L);
            PTZ_OperationMessage("Goto Preset 1");
        }

        private void button_Preset_Go_2_Click(object sender, EventArgs e)
        {
            // Presets 2 to 16 differ only in DAT2, and so in the checksum.
            PTZControl(19, false, 2L);
            PTZ_OperationMessage("Goto Preset 2");
        }

        private void button_Preset_Go_3_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 3L);
            PTZ_OperationMessage("Goto Preset 3");
        }

        private void button_Preset_Go_4_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 4L);
            PTZ_OperationMessage("Goto Preset 4");
        }

        private void button_Preset_Go_5_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 5L);
            PTZ_OperationMessage("Goto Preset 5");
        }

        private void button_Preset_Go_6_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 6L);
            PTZ_OperationMessage("Goto Preset 6");
        }

        private void button_Preset_Go_7_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 7L);
            PTZ_OperationMessage("Goto Preset 7");
        }

        private void button_Preset_Go_8_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 8L);
            PTZ_OperationMessage("Goto Preset 8");
        }

        private void button_Preset_Go_9_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 9L);
            PTZ_OperationMessage("Goto Preset 9");
        }

        private void button_Preset_Go_10_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 10L);
            PTZ_OperationMessage("Goto Preset 10");
        }

        private void button_Preset_Go_11_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 11L);
            PTZ_OperationMessage("Goto Preset 11");
        }

        private void button_Preset_Go_12_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 12L);
            PTZ_OperationMessage("Goto Preset 12");
        }

        private void button_Preset_Go_13_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 13L);
            PTZ_OperationMessage("Goto Preset 13");
        }

        private void button_Preset_Go_14_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 14L);
            PTZ_OperationMessage("Goto Preset 14");
        }

        private void button_Preset_Go_15_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 15L);
            PTZ_OperationMessage("Goto Preset 15");
        }

        private void button_Preset_Go_16_Click(object sender, EventArgs e)
        {
            PTZControl(19, false, 16L);
            PTZ_OperationMessage("Goto Preset 16");
        }

        private void button_Preset_Set_1_Click(object sender, EventArgs e)
        {
            // SET_PRESET with DAT2 = 1 stores the current position. At address 1: 1+0+3+0+1 = 5,
            // so FF 01 00 03 00 01 05.
            PTZControl(17, false, 1L);
            PTZ_OperationMessage("Preset 1 added");
        }

        private void button_Preset_Set_2_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 2L);
            PTZ_OperationMessage("Preset 2 added");
        }

        private void button_Preset_Set_3_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 3L);
            PTZ_OperationMessage("Preset 3 added");
        }

        private void button_Preset_Set_4_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 4L);
            PTZ_OperationMessage("Preset 4 added");
        }

        private void button_Preset_Set_5_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 5L);
            PTZ_OperationMessage("Preset 5 added");
        }

        private void button_Preset_Set_6_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 6L);
            PTZ_OperationMessage("Preset 6 added");
        }

        private void button_Preset_Set_7_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 7L);
            PTZ_OperationMessage("Preset 7 added");
        }

        private void button_Preset_Set_8_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 8L);
            PTZ_OperationMessage("Preset 8 added");
        }

        private void button_Preset_Set_9_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 9L);
            PTZ_OperationMessage("Preset 9 added");
        }

        private void button_Preset_Set_10_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 10L);
            PTZ_OperationMessage("Preset 10 added");
        }

        private void button_Preset_Set_11_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 11L);
            PTZ_OperationMessage("Preset 11 added");
        }

        private void button_Preset_Set_12_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 12L);
            PTZ_OperationMessage("Preset 12 added");
        }

        private void button_Preset_Set_13_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 13L);
            PTZ_OperationMessage("Preset 13 added");
        }

        private void button_Preset_Set_14_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 14L);
            PTZ_OperationMessage("Preset 14 added");
        }

        private void button_Preset_Set_15_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 15L);
            PTZ_OperationMessage("Preset 15 added");
        }

        private void button_Preset_Set_16_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 16L);
            PTZ_OperationMessage("Preset 16 added");
        }

        #endregion 

        #region Speed selection

        /// <summary>
        /// Sends SET_PRESET 15 and leaves m_lIPC_PTZ_Speed unchanged. The 12 and 20 buttons send
        /// SET 16 and SET 17, so the frame itself selects the speed.
        /// </summary>
        private void button_Speed_6_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 15L);
            PTZ_OperationMessage("Speed 6 degree / seconds");
        }

        private void button_Speed_12_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 16L);
            PTZ_OperationMessage("Speed 12 degree / seconds");
        }

        private void button_Speed_20_Click(object sender, EventArgs e)
        {
            PTZControl(17, false, 17L);
            PTZ_OperationMessage("Speed 20 degree / seconds");
        }

        #endregion

        #region Left and Right limitation setup (if thre's no stop pin for searcher)

        private void button_Left_Limited_Click(object sender, EventArgs e)
        {
            // The preset number depends on the device type chosen in the constructor: 92 for the
            // two camera types, 9 for the bracket.
            switch (m_eCurrent_PTZ_DeviceType) {
                case PTZ_DeviceType.IPC_C9201:
                case PTZ_DeviceType.IPC_9201_RS232:
                    PTZControl(17, false, 92L);
                    break;
                case PTZ_DeviceType.Bracket_PT01:
                    PTZControl(17, false, 9L);  
                    break;
                // For Motorized_Control_Board nothing is sent, yet the message below is still
                // shown. m_bPTZ_CommandFailed then keeps its value from the last call.
                default: break;
            } // end of switch
            PTZ_OperationMessage("Left limite position");
        }

        private void button_Right_Limited_Click(object sender, EventArgs e)
        {
            // 93 for the camera types and 10 for the bracket. The bracket value is the same frame
            // the line-scan right button sends.
            switch (m_eCurrent_PTZ_DeviceType) {
                case PTZ_DeviceType.IPC_C9201:
                case PTZ_DeviceType.IPC_9201_RS232:
                    PTZControl(17, false, 93L);
                    break;
                case PTZ_DeviceType.Bracket_PT01:
                    PTZControl(17, false, 10L);  
                    break;
                default: break;
            }
            PTZ_OperationMessage("Right limite position");
        }

        #endregion 

        #region Center key: tour

        private void button_Menu_Click(object sender, EventArgs e)
        {
            // Clears hover driving before starting the tour, so passing the pointer over arrows
            // does not interrupt it. A MouseUp on any direction button restores the flag.
            m_bMouseMovingHoverPT_operation = false;
            // GOTO 13 is the same frame as the Start Tour button.
            PTZControl(19, false, 13L);
            PTZ_OperationMessage("Tour running...");
        }

        #endregion

        #region Execution of self test and system reset

        private void button_Self_test_Click(object sender, EventArgs e)
        {
            // GOTO 94 for the camera types and GOTO 18 for the bracket. The bracket value matches
            // the go-home button's frame.
            switch (m_eCurrent_PTZ_DeviceType) {
                case PTZ_DeviceType.IPC_C9201:
                case PTZ_DeviceType.IPC_9201_RS232:
                    PTZControl(19, false, 94L);
                    break;
                case PTZ_DeviceType.Bracket_PT01:
                    PTZControl(19, false, 18L);  // Goto certain position: self test
                    break;
                default: break;
            } // end of switch
            PTZ_OperationMessage("Self test");
        }

        private void button_Reset_Click(object sender, EventArgs e)
        {
            // SET_PRESET 20 on every device type, with no switch.
            PTZControl(17, false, 20L); // Execute PT's reset program
            PTZ_OperationMessage("Reset");
        }

        #endregion

        #region Zoom control

        private void button_Zoom_In_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 9 sets CMD2 0x20 and zero data. At address 1 the frame is FF 01 00 20 00 00
            // 21.
            PTZControl(9, false, m_lIPC_PTZ_Speed);
            PTZ_OperationMessage("Zoom +++");
        }

        private void button_Zoom_In_MouseUp(object sender, MouseEventArgs e)
        {
            // The lens buttons stop with the same all-zero frame as the pan/tilt buttons.
            PTZControl(9, true, m_lIPC_PTZ_Speed);
        }

        /// <summary>
        /// Unlike the direction buttons, leaving sends a stop on every exit, pressed or not, and
        /// ignores the hover flag.
        /// </summary>
        private void button_Zoom_In_MouseLeave(object sender, EventArgs e)
        {
            PTZControl(9, true, m_lIPC_PTZ_Speed);
        }

        private void button_Zoom_Out_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 8 sets CMD2 0x40.
            PTZControl(8, false, m_lIPC_PTZ_Speed);
            PTZ_OperationMessage("Zoom ---");
        }

        private void button_Zoom_Out_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl(8, true, m_lIPC_PTZ_Speed);
        }

        private void button_Zoom_Out_MouseLeave(object sender, EventArgs e)
        {
            PTZControl(8, true, m_lIPC_PTZ_Speed);
        }


        private void button_Focus_Near_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 11 is the only entry with iCMD1 set: 0x01 with CMD2 0x00. At address 1 the
            // frame is FF 01 01 00 00 00 02.
            PTZControl(11, false, m_lIPC_PTZ_Speed);
            PTZ_OperationMessage("Focus +++");
        }

        private void button_Focus_Near_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl(11, true, m_lIPC_PTZ_Speed);
        }

        private void button_Focus_Near_MouseLeave(object sender, EventArgs e)
        {
            PTZControl(11, true, m_lIPC_PTZ_Speed);
        }

        private void button_Focus_Far_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 10 sets CMD2 0x80.
            PTZControl(10, false, m_lIPC_PTZ_Speed);
            PTZ_OperationMessage("Focus ---");
        }

        private void button_Focus_Far_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl(10, true, m_lIPC_PTZ_Speed);
        }

        private void button_Focus_Far_MouseLeave(object sender, EventArgs e)
        {
            PTZControl(10, true, m_lIPC_PTZ_Speed);
        }
        #endregion

        #region Information Processing
        private void informationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modeless, so each click opens another window.
            Form_Help_Information newHelpInfo = new Form_Help_Information();
            newHelpInfo.Show();
        }
        #endregion

        #region Com Port Operations
        private void AllCOMMunCheck()
        {
        }

        /// <summary>
        /// Called after the options dialog closes; the flag is cleared so the error message in the
        /// catch is not suppressed.
        /// </summary>
        private void IniPC_RS232()
        {
            m_bPTZ_CommandFailed = false;
            try {
                // Closed first because SerialPort refuses a new PortName while open, and the
                // settings below only take effect on the next Open.
                if (serialPort_PC_RS232.IsOpen) {
                    serialPort_PC_RS232.Close();
                } // if

                // A null or empty name leaves the port closed after the Close above, so later
                // writes fail and show the status error.
                if ((m_sPC_RS232_PortName != null) && (m_sPC_RS232_PortName.Length > 0)) { 
                    serialPort_PC_RS232.PortName    = m_sPC_RS232_PortName;

                    // 9600 from the field replaces the 2400 set in InitializeComponent.
                    serialPort_PC_RS232.BaudRate    = m_iPC_RS232_BaudRate;

                    serialPort_PC_RS232.DataBits    = m_iPC_RS232_DataBits;

                    serialPort_PC_RS232.StopBits    = m_sioPC_RS232_Stopbits;

                    serialPort_PC_RS232.Parity      = m_sioPC_RS232_Parity;

                    serialPort_PC_RS232.Handshake   = m_sioHandshake;

                    // Throws when the port is missing, busy or denied; the catch reports it.
                    serialPort_PC_RS232.Open();
                } // if
            } // try

            catch (Exception ex) {
                PTZ_OperationMessage("PC RS232 port error!");
            } // catch
        }
        #endregion

        /// <summary>
        /// Defaults to the first enum value until the constructor sets Bracket_PT01.
        /// </summary>
        private PTZ_DeviceType m_eCurrent_PTZ_DeviceType;

        /// <summary>
        /// Public and null here; ExecutePelcoCMD reads its login id, and the resize handler
        /// refreshes it once assigned.
        /// </summary>
        public VideoForm m_TheIPC_VideoForm = null;

        private int m_iVideoFormHeight = 0;

        /// <summary>
        /// Subscribing first lets the modal dialog push new values back through SetPTZ_Options
        /// before it closes.
        /// </summary>
        private void pTZDevicesOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_PTZ_DevicesOptions newPTZ_Options = new Form_PTZ_DevicesOptions();
            newPTZ_Options.SetPTZ_Options      += new Delegate_SetPTZ_Options(SetPTZ_Options);

            // Seeds the dialog with the current address, port name and handshake.
            newPTZ_Options.m_iPC_RS232_address = m_iPC_RS232_PTZ_Address;
            newPTZ_Options.m_sPC_RS232_PortName = m_sPC_RS232_PortName;
            newPTZ_Options.m_sioHandshake      = m_sioHandshake;
            // Blocks until the dialog closes, so the reopen below sees any values it applied.
            newPTZ_Options.ShowDialog();

            // Reopens the port even when the dialog changed nothing; a port left open is closed
            // and reopened.
            IniPC_RS232();
        }

        /// <summary>
        /// Only stores the values; the port keeps its old settings until IniPC_RS232 runs.
        /// </summary>
        public void SetPTZ_Options(int iIPC_RS485, int iIPC_RS232, int iPC_RS232, string sPC_PortName, Handshake sioHandshake)
        {
            m_iIPCam_RS485_PTZ_Address  = iIPC_RS485;
            m_iIPCam_RS232_PTZ_Address  = iIPC_RS232;
            m_iPC_RS232_PTZ_Address     = iPC_RS232;
            m_sPC_RS232_PortName        = sPC_PortName;
            m_sioHandshake              = sioHandshake;
        }
            
        private void BrameVan_V4_SizeChanged(object sender, EventArgs e)
        {
            // Skipped while no video form is attached.
            if (m_TheIPC_VideoForm != null) {
                m_TheIPC_VideoForm.Update();
            } // if
        }

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void button_Set_Address_Click(object sender, EventArgs e)
        {
        }

        private void textBox_new_address_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 8 is Backspace, let through so entered digits can still be erased.
            if(e.KeyChar != 8)
            {
                // Any other key outside '0' to '9' is marked handled, so the text box drops it.
                if(e.KeyChar <'0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }

        private void tabControl_Presets_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button_Right_Click(object sender, EventArgs e)
        {

        }

        private void button_recover_address_1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// GOTO 14 moves to the stored home position.
        /// </summary>
        private void button_HomePosition_enable_Click(object sender, EventArgs e)
        {
            // HOME_GOTO dat 14
            PTZControl(19, false, 14L); // WATCH_POSITION = 14
            PTZ_OperationMessage("Home / Watch position enable.");
        }

        /// <summary>
        /// SET_PRESET 14 is sent under the disable label; the frame is the same kind as a normal
        /// preset store.
        /// </summary>
        private void button_Set_HomePosition_disable_Click(object sender, EventArgs e)
        {
            // HOME_POS dat 14
            PTZControl(17, false, 14L);
            PTZ_OperationMessage("Home / Watch position disable.");
        }

        /// <summary>
        /// SET 11 stores the home position under number 11.
        /// </summary>
        private void button_home_position_Define_Click(object sender, EventArgs e)
        {
            // HOME_POS dat 11 : HOME POS/ WATCH POSITION = 11
            PTZControl(17, false, 11L); // add HOME POSITION memory 
            PTZ_OperationMessage("Home / Watch position added.");
        }

        /// <summary>
        /// GOTO 18 is the same frame the bracket self test sends.
        /// </summary>
        private void button_watch_gohome_Click(object sender, EventArgs e)
        {
            // WATCH GO HOME dat 18 : WATCH_POSITION = 14, GOHOME = 18
            PTZControl(19, false, 18L); // Goto Home Position = 18
            PTZ_OperationMessage("Go to Home / Watch position.");
        }

        private void button_tour_Click(object sender, EventArgs e)
        {
            // GOTO 13, the same frame as the center key but without clearing the hover flag.
            PTZControl(19, false, 13L); // Tour start = 13
            PTZ_OperationMessage("Tour scan running...");
        }

        private void button_tour_delete_Click(object sender, EventArgs e)
        {
            // SET 13 is the delete action for the tour.
            PTZControl(17, false, 13L); // Tour delete = 13
            PTZ_OperationMessage("Tour scan disable.");
        }
                
        private void button_line_scan_enable_Click(object sender, EventArgs e)
        {
            // GOTO 12 starts the line scan between the presets stored by the Left and Right Define
            // buttons.
            PTZControl(19, false, 12L); // Line start = 12
            PTZ_OperationMessage("Line scan running...");
        }

        private void button_line_scan_disable_Click(object sender, EventArgs e)
        {
            // SET 12 is the delete action for the line scan.
            PTZControl(17, false, 12L); // Line delete = 12
            PTZ_OperationMessage("Line scan disable.");
        }

        private void button_line_scan_left_Click(object sender, EventArgs e)
        {
            // SET 9, the same frame as the bracket's left limit.
            PTZControl(17, false, 9L); // left position: 9
            PTZ_OperationMessage("Left position defined.");
        }

        private void button_line_scan_right_Click(object sender, EventArgs e)
        {
            // SET 10, the same frame as the bracket's right limit.
            PTZControl(17, false, 10L); // right position: 10
            PTZ_OperationMessage("Right position defined.");
        }

        /// <summary>
        /// The serial port is registered in components by InitializeComponent, so disposing the
        /// container also releases the port.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and lays them out in three nested table panels: arrows in a 3×3
        /// grid, lens buttons in 2×2, and a tab control for presets. It also wires the mouse and
        /// click events to the handlers above. The serial port is created inside components with
        /// baud 2400, which IniPC_RS232 replaces before opening.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrameVan_V4));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.button_Focus_Far = new System.Windows.Forms.Button();
            this.button_Focus_Near = new System.Windows.Forms.Button();
            this.button_Zoom_In = new System.Windows.Forms.Button();
            this.button_Zoom_Out = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.button_Left = new System.Windows.Forms.Button();
            this.button_Right = new System.Windows.Forms.Button();
            this.button_centerKey = new System.Windows.Forms.Button();
            this.button_RU = new System.Windows.Forms.Button();
            this.button_Up = new System.Windows.Forms.Button();
            this.button_Down = new System.Windows.Forms.Button();
            this.button_LU = new System.Windows.Forms.Button();
            this.button_LD = new System.Windows.Forms.Button();
            this.button_RD = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl_Presets = new System.Windows.Forms.TabControl();
            this.tabPage_goto = new System.Windows.Forms.TabPage();
            this.button_Preset_Go_8 = new System.Windows.Forms.Button();
            this.button_Preset_Go_7 = new System.Windows.Forms.Button();
            this.button_Preset_Go_6 = new System.Windows.Forms.Button();
            this.button_Preset_Go_5 = new System.Windows.Forms.Button();
            this.button_Preset_Go_4 = new System.Windows.Forms.Button();
            this.button_Preset_Go_3 = new System.Windows.Forms.Button();
            this.button_Preset_Go_2 = new System.Windows.Forms.Button();
            this.button_Preset_Go_1 = new System.Windows.Forms.Button();
            this.tabPage_setPRE = new System.Windows.Forms.TabPage();
            this.button_Preset_Set_8 = new System.Windows.Forms.Button();
            this.button_Preset_Set_7 = new System.Windows.Forms.Button();
            this.button_Preset_Set_6 = new System.Windows.Forms.Button();
            this.button_Preset_Set_5 = new System.Windows.Forms.Button();
            this.button_Preset_Set_4 = new System.Windows.Forms.Button();
            this.button_Preset_Set_3 = new System.Windows.Forms.Button();
            this.button_Preset_Set_2 = new System.Windows.Forms.Button();
            this.button_Preset_Set_1 = new System.Windows.Forms.Button();
            this.tabPage_home = new System.Windows.Forms.TabPage();
            this.button_home_position_Define = new System.Windows.Forms.Button();
            this.button_Set_HomePosition_disable = new System.Windows.Forms.Button();
            this.button_HomePosition_enable = new System.Windows.Forms.Button();
            this.tabPage_tour = new System.Windows.Forms.TabPage();
            this.button_tour = new System.Windows.Forms.Button();
            this.tabPage_line = new System.Windows.Forms.TabPage();
            this.button_line_scan_right = new System.Windows.Forms.Button();
            this.button_line_scan_left = new System.Windows.Forms.Button();
            this.button_line_scan_enable = new System.Windows.Forms.Button();
            this.tabPage_others = new System.Windows.Forms.TabPage();
            this.button_Self_test = new System.Windows.Forms.Button();
            this.button_Speed_20 = new System.Windows.Forms.Button();
            this.button_Speed_12 = new System.Windows.Forms.Button();
            this.button_Speed_6 = new System.Windows.Forms.Button();
            this.serialPort_PC_RS232 = new System.IO.Ports.SerialPort(this.components);
            this.pTZDevicesOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabControl_Presets.SuspendLayout();
            this.tabPage_goto.SuspendLayout();
            this.tabPage_setPRE.SuspendLayout();
            this.tabPage_home.SuspendLayout();
            this.tabPage_tour.SuspendLayout();
            this.tabPage_line.SuspendLayout();
            this.tabPage_others.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 609);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(309, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(309, 25);
            this.menuStrip1.TabIndex = 26;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pTZDevicesOptionsToolStripMenuItem});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(53, 21);
            this.setupToolStripMenuItem.Text = "Setup";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.informationToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(88, 21);
            this.helpToolStripMenuItem.Text = "Information";
            // 
            // informationToolStripMenuItem
            // 
            this.informationToolStripMenuItem.Name = "informationToolStripMenuItem";
            this.informationToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.informationToolStripMenuItem.Text = "Information";
            this.informationToolStripMenuItem.Click += new System.EventHandler(this.informationToolStripMenuItem_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.button_Focus_Far, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.button_Focus_Near, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.button_Zoom_In, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.button_Zoom_Out, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 198);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(303, 86);
            this.tableLayoutPanel3.TabIndex = 32;
            // 
            // button_Focus_Far
            // 
            this.button_Focus_Far.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Focus_Far.Location = new System.Drawing.Point(154, 46);
            this.button_Focus_Far.Name = "button_Focus_Far";
            this.button_Focus_Far.Size = new System.Drawing.Size(146, 37);
            this.button_Focus_Far.TabIndex = 3;
            this.button_Focus_Far.Text = "FOCUS ---";
            this.button_Focus_Far.UseVisualStyleBackColor = true;
            this.button_Focus_Far.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Focus_Far_MouseDown);
            this.button_Focus_Far.MouseLeave += new System.EventHandler(this.button_Focus_Far_MouseLeave);
            this.button_Focus_Far.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Focus_Far_MouseUp);
            // 
            // button_Focus_Near
            // 
            this.button_Focus_Near.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Focus_Near.Location = new System.Drawing.Point(3, 46);
            this.button_Focus_Near.Name = "button_Focus_Near";
            this.button_Focus_Near.Size = new System.Drawing.Size(145, 37);
            this.button_Focus_Near.TabIndex = 2;
            this.button_Focus_Near.Text = "FOCUS +++";
            this.button_Focus_Near.UseVisualStyleBackColor = true;
            this.button_Focus_Near.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Focus_Near_MouseDown);
            this.button_Focus_Near.MouseLeave += new System.EventHandler(this.button_Focus_Near_MouseLeave);
            this.button_Focus_Near.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Focus_Near_MouseUp);
            // 
            // button_Zoom_In
            // 
            this.button_Zoom_In.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Zoom_In.Location = new System.Drawing.Point(3, 3);
            this.button_Zoom_In.Name = "button_Zoom_In";
            this.button_Zoom_In.Size = new System.Drawing.Size(145, 37);
            this.button_Zoom_In.TabIndex = 0;
            this.button_Zoom_In.Text = "ZOOM +++";
            this.button_Zoom_In.UseVisualStyleBackColor = true;
            this.button_Zoom_In.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Zoom_In_MouseDown);
            this.button_Zoom_In.MouseLeave += new System.EventHandler(this.button_Zoom_In_MouseLeave);
            this.button_Zoom_In.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Zoom_In_MouseUp);
            // 
            // button_Zoom_Out
            // 
            this.button_Zoom_Out.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Zoom_Out.Location = new System.Drawing.Point(154, 3);
            this.button_Zoom_Out.Name = "button_Zoom_Out";
            this.button_Zoom_Out.Size = new System.Drawing.Size(146, 37);
            this.button_Zoom_Out.TabIndex = 1;
            this.button_Zoom_Out.Text = "ZOOM ---";
            this.button_Zoom_Out.UseVisualStyleBackColor = true;
            this.button_Zoom_Out.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Zoom_Out_MouseDown);
            this.button_Zoom_Out.MouseLeave += new System.EventHandler(this.button_Zoom_Out_MouseLeave);
            this.button_Zoom_Out.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Zoom_Out_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.button_Left, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_Right, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_centerKey, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_RU, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_Up, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_Down, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.button_LU, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_LD, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.button_RD, 2, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(42, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(224, 189);
            this.tableLayoutPanel1.TabIndex = 28;
            // 
            // button_Left
            // 
            this.button_Left.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_Left.Font = new System.Drawing.Font("Wingdings 3", 21.75F);
            this.button_Left.Location = new System.Drawing.Point(3, 66);
            this.button_Left.Name = "button_Left";
            this.button_Left.Size = new System.Drawing.Size(68, 57);
            this.button_Left.TabIndex = 16;
            this.button_Left.Text = "Ñ";
            this.button_Left.UseVisualStyleBackColor = true;
            this.button_Left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseDown);
            this.button_Left.MouseEnter += new System.EventHandler(this.button_Left_MouseEnter);
            this.button_Left.MouseLeave += new System.EventHandler(this.button_Left_MouseLeave);
            this.button_Left.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseUp);
            // 
            // button_Right
            // 
            this.button_Right.Font = new System.Drawing.Font("Wingdings 3", 21.75F);
            this.button_Right.Location = new System.Drawing.Point(151, 66);
            this.button_Right.Name = "button_Right";
            this.button_Right.Size = new System.Drawing.Size(68, 57);
            this.button_Right.TabIndex = 17;
            this.button_Right.Text = "Ò";
            this.button_Right.UseVisualStyleBackColor = true;
            this.button_Right.Click += new System.EventHandler(this.button_Right_Click);
            this.button_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Right_MouseDown);
            this.button_Right.MouseEnter += new System.EventHandler(this.button_Right_MouseEnter);
            this.button_Right.MouseLeave += new System.EventHandler(this.button_Right_MouseLeave);
            this.button_Right.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_Right_MouseMove);
            this.button_Right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Right_MouseUp);
            // 
            // button_centerKey
            // 
            this.button_centerKey.Font = new System.Drawing.Font("Wingdings 3", 21.75F);
            this.button_centerKey.Location = new System.Drawing.Point(77, 66);
            this.button_centerKey.Name = "button_centerKey";
            this.button_centerKey.Size = new System.Drawing.Size(68, 57);
            this.button_centerKey.TabIndex = 24;
            this.button_centerKey.Text = "R";
            this.button_centerKey.UseVisualStyleBackColor = true;
            this.button_centerKey.Click += new System.EventHandler(this.button_Menu_Click);
            // 
            // button_RU
            // 
            this.button_RU.Font = new System.Drawing.Font("Wingdings 3", 21.75F);
            this.button_RU.Location = new System.Drawing.Point(151, 3);
            this.button_RU.Name = "button_RU";
            this.button_RU.Size = new System.Drawing.Size(68, 57);
            this.button_RU.TabIndex = 21;
            this.button_RU.Text = "Ö";
            this.button_RU.UseVisualStyleBackColor = true;
            this.button_RU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_RU_MouseDown);
            this.button_RU.MouseEnter += new System.EventHandler(this.button_RU_MouseEnter);
            this.button_RU.MouseLeave += new System.EventHandler(this.button_RU_MouseLeave);
            this.button_RU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_RU_MouseUp);
            // 
            // button_Up
            // 
            this.button_Up.Font = new System.Drawing.Font("Wingdings 3", 21.75F);
            this.button_Up.Location = new System.Drawing.Point(77, 3);
            this.button_Up.Name = "button_Up";
            this.button_Up.Size = new System.Drawing.Size(68, 57);
            this.button_Up.TabIndex = 18;
            this.button_Up.Text = "Ó";
            this.button_Up.UseVisualStyleBackColor = true;
            this.button_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Up_MouseDown);
            this.button_Up.MouseEnter += new System.EventHandler(this.button_Up_MouseEnter);
            this.button_Up.MouseLeave += new System.EventHandler(this.button_Up_MouseLeave);
            this.button_Up.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_Up_MouseMove);
            this.button_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Up_MouseUp);
            // 
            // button_Down
            // 
            this.button_Down.Font = new System.Drawing.Font("Wingdings 3", 21.75F);
            this.button_Down.Location = new System.Drawing.Point(77, 129);
            this.button_Down.Name = "button_Down";
            this.button_Down.Size = new System.Drawing.Size(68, 57);
            this.button_Down.TabIndex = 19;
            this.button_Down.Text = "Ô";
            this.button_Down.UseVisualStyleBackColor = true;
            this.button_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Down_MouseDown);
            this.button_Down.MouseEnter += new System.EventHandler(this.button_Down_MouseEnter);
            this.button_Down.MouseLeave += new System.EventHandler(this.button_Down_MouseLeave);
            this.button_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Down_MouseUp);
            // 
            // button_LU
            // 
            this.button_LU.Font = new System.Drawing.Font("Wingdings 3", 21.75F);
            this.button_LU.Location = new System.Drawing.Point(3, 3);
            this.button_LU.Name = "button_LU";
            this.button_LU.Size = new System.Drawing.Size(68, 57);
            this.button_LU.TabIndex = 20;
            this.button_LU.Text = "Õ";
            this.button_LU.UseVisualStyleBackColor = true;
            this.button_LU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_LU_MouseDown);
            this.button_LU.MouseEnter += new System.EventHandler(this.button_LU_MouseEnter);
            this.button_LU.MouseLeave += new System.EventHandler(this.button_LU_MouseLeave);
            this.button_LU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_LU_MouseUp);
            // 
            // button_LD
            // 
            this.button_LD.Font = new System.Drawing.Font("Wingdings 3", 21.75F);
            this.button_LD.Location = new System.Drawing.Point(3, 129);
            this.button_LD.Name = "button_LD";
            this.button_LD.Size = new System.Drawing.Size(68, 57);
            this.button_LD.TabIndex = 22;
            this.button_LD.Text = "×";
            this.button_LD.UseVisualStyleBackColor = true;
            this.button_LD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_LD_MouseDown);
            this.button_LD.MouseEnter += new System.EventHandler(this.button_LD_MouseEnter);
            this.button_LD.MouseLeave += new System.EventHandler(this.button_LD_MouseLeave);
            this.button_LD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_LD_MouseUp);
            // 
            // button_RD
            // 
            this.button_RD.Font = new System.Drawing.Font("Wingdings 3", 21.75F);
            this.button_RD.Location = new System.Drawing.Point(151, 129);
            this.button_RD.Name = "button_RD";
            this.button_RD.Size = new System.Drawing.Size(68, 57);
            this.button_RD.TabIndex = 23;
            this.button_RD.Text = "Ø";
            this.button_RD.UseVisualStyleBackColor = true;
            this.button_RD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_RD_MouseDown);
            this.button_RD.MouseEnter += new System.EventHandler(this.button_RD_MouseEnter);
            this.button_RD.MouseLeave += new System.EventHandler(this.button_RD_MouseLeave);
            this.button_RD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_RD_MouseUp);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tabControl_Presets, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 68F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(309, 584);
            this.tableLayoutPanel2.TabIndex = 29;
            this.tableLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel2_Paint);
            // 
            // tabControl_Presets
            // 
            this.tabControl_Presets.Controls.Add(this.tabPage_goto);
            this.tabControl_Presets.Controls.Add(this.tabPage_setPRE);
            this.tabControl_Presets.Controls.Add(this.tabPage_home);
            this.tabControl_Presets.Controls.Add(this.tabPage_tour);
            this.tabControl_Presets.Controls.Add(this.tabPage_line);
            this.tabControl_Presets.Controls.Add(this.tabPage_others);
            this.tabControl_Presets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Presets.Location = new System.Drawing.Point(3, 290);
            this.tabControl_Presets.Name = "tabControl_Presets";
            this.tabControl_Presets.SelectedIndex = 0;
            this.tabControl_Presets.Size = new System.Drawing.Size(303, 291);
            this.tabControl_Presets.TabIndex = 30;
            this.tabControl_Presets.SelectedIndexChanged += new System.EventHandler(this.tabControl_Presets_SelectedIndexChanged);
            // 
            // tabPage_goto
            // 
            this.tabPage_goto.Controls.Add(this.button_Preset_Go_8);
            this.tabPage_goto.Controls.Add(this.button_Preset_Go_7);
            this.tabPage_goto.Controls.Add(this.button_Preset_Go_6);
            this.tabPage_goto.Controls.Add(this.button_Preset_Go_5);
            this.tabPage_goto.Controls.Add(this.button_Preset_Go_4);
            this.tabPage_goto.Controls.Add(this.button_Preset_Go_3);
            this.tabPage_goto.Controls.Add(this.button_Preset_Go_2);
            this.tabPage_goto.Controls.Add(this.button_Preset_Go_1);
            this.tabPage_goto.Location = new System.Drawing.Point(4, 22);
            this.tabPage_goto.Name = "tabPage_goto";
            this.tabPage_goto.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_goto.Size = new System.Drawing.Size(295, 265);
            this.tabPage_goto.TabIndex = 0;
            this.tabPage_goto.Text = "Goto Preset";
            this.tabPage_goto.UseVisualStyleBackColor = true;
            // 
            // button_Preset_Go_8
            // 
            this.button_Preset_Go_8.Location = new System.Drawing.Point(222, 69);
            this.button_Preset_Go_8.Name = "button_Preset_Go_8";
            this.button_Preset_Go_8.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Go_8.TabIndex = 7;
            this.button_Preset_Go_8.Text = "8";
            this.button_Preset_Go_8.UseVisualStyleBackColor = true;
            this.button_Preset_Go_8.Click += new System.EventHandler(this.button_Preset_Go_8_Click);
            // 
            // button_Preset_Go_7
            // 
            this.button_Preset_Go_7.Location = new System.Drawing.Point(151, 69);
            this.button_Preset_Go_7.Name = "button_Preset_Go_7";
            this.button_Preset_Go_7.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Go_7.TabIndex = 6;
            this.button_Preset_Go_7.Text = "7";
            this.button_Preset_Go_7.UseVisualStyleBackColor = true;
            this.button_Preset_Go_7.Click += new System.EventHandler(this.button_Preset_Go_7_Click);
            // 
            // button_Preset_Go_6
            // 
            this.button_Preset_Go_6.Location = new System.Drawing.Point(80, 69);
            this.button_Preset_Go_6.Name = "button_Preset_Go_6";
            this.button_Preset_Go_6.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Go_6.TabIndex = 5;
            this.button_Preset_Go_6.Text = "6";
            this.button_Preset_Go_6.UseVisualStyleBackColor = true;
            this.button_Preset_Go_6.Click += new System.EventHandler(this.button_Preset_Go_6_Click);
            // 
            // button_Preset_Go_5
            // 
            this.button_Preset_Go_5.Location = new System.Drawing.Point(9, 69);
            this.button_Preset_Go_5.Name = "button_Preset_Go_5";
            this.button_Preset_Go_5.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Go_5.TabIndex = 4;
            this.button_Preset_Go_5.Text = "5";
            this.button_Preset_Go_5.UseVisualStyleBackColor = true;
            this.button_Preset_Go_5.Click += new System.EventHandler(this.button_Preset_Go_5_Click);
            // 
            // button_Preset_Go_4
            // 
            this.button_Preset_Go_4.Location = new System.Drawing.Point(222, 11);
            this.button_Preset_Go_4.Name = "button_Preset_Go_4";
            this.button_Preset_Go_4.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Go_4.TabIndex = 3;
            this.button_Preset_Go_4.Text = "4";
            this.button_Preset_Go_4.UseVisualStyleBackColor = true;
            this.button_Preset_Go_4.Click += new System.EventHandler(this.button_Preset_Go_4_Click);
            // 
            // button_Preset_Go_3
            // 
            this.button_Preset_Go_3.Location = new System.Drawing.Point(151, 11);
            this.button_Preset_Go_3.Name = "button_Preset_Go_3";
            this.button_Preset_Go_3.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Go_3.TabIndex = 2;
            this.button_Preset_Go_3.Text = "3";
            this.button_Preset_Go_3.UseVisualStyleBackColor = true;
            this.button_Preset_Go_3.Click += new System.EventHandler(this.button_Preset_Go_3_Click);
            // 
            // button_Preset_Go_2
            // 
            this.button_Preset_Go_2.Location = new System.Drawing.Point(80, 11);
            this.button_Preset_Go_2.Name = "button_Preset_Go_2";
            this.button_Preset_Go_2.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Go_2.TabIndex = 1;
            this.button_Preset_Go_2.Text = "2";
            this.button_Preset_Go_2.UseVisualStyleBackColor = true;
            this.button_Preset_Go_2.Click += new System.EventHandler(this.button_Preset_Go_2_Click);
            // 
            // button_Preset_Go_1
            // 
            this.button_Preset_Go_1.Location = new System.Drawing.Point(9, 11);
            this.button_Preset_Go_1.Name = "button_Preset_Go_1";
            this.button_Preset_Go_1.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Go_1.TabIndex = 0;
            this.button_Preset_Go_1.Text = "1";
            this.button_Preset_Go_1.UseVisualStyleBackColor = true;
            this.button_Preset_Go_1.Click += new System.EventHandler(this.button_Preset_Go_1_Click);
            // 
            // tabPage_setPRE
            // 
            this.tabPage_setPRE.Controls.Add(this.button_Preset_Set_8);
            this.tabPage_setPRE.Controls.Add(this.button_Preset_Set_7);
            this.tabPage_setPRE.Controls.Add(this.button_Preset_Set_6);
            this.tabPage_setPRE.Controls.Add(this.button_Preset_Set_5);
            this.tabPage_setPRE.Controls.Add(this.button_Preset_Set_4);
            this.tabPage_setPRE.Controls.Add(this.button_Preset_Set_3);
            this.tabPage_setPRE.Controls.Add(this.button_Preset_Set_2);
            this.tabPage_setPRE.Controls.Add(this.button_Preset_Set_1);
            this.tabPage_setPRE.Location = new System.Drawing.Point(4, 22);
            this.tabPage_setPRE.Name = "tabPage_setPRE";
            this.tabPage_setPRE.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_setPRE.Size = new System.Drawing.Size(295, 264);
            this.tabPage_setPRE.TabIndex = 1;
            this.tabPage_setPRE.Text = "SET Preset";
            this.tabPage_setPRE.UseVisualStyleBackColor = true;
            // 
            // button_Preset_Set_8
            // 
            this.button_Preset_Set_8.ForeColor = System.Drawing.Color.Red;
            this.button_Preset_Set_8.Location = new System.Drawing.Point(221, 68);
            this.button_Preset_Set_8.Name = "button_Preset_Set_8";
            this.button_Preset_Set_8.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Set_8.TabIndex = 15;
            this.button_Preset_Set_8.Text = "8";
            this.button_Preset_Set_8.UseVisualStyleBackColor = true;
            this.button_Preset_Set_8.Click += new System.EventHandler(this.button_Preset_Set_8_Click);
            // 
            // button_Preset_Set_7
            // 
            this.button_Preset_Set_7.ForeColor = System.Drawing.Color.Red;
            this.button_Preset_Set_7.Location = new System.Drawing.Point(150, 68);
            this.button_Preset_Set_7.Name = "button_Preset_Set_7";
            this.button_Preset_Set_7.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Set_7.TabIndex = 14;
            this.button_Preset_Set_7.Text = "7";
            this.button_Preset_Set_7.UseVisualStyleBackColor = true;
            this.button_Preset_Set_7.Click += new System.EventHandler(this.button_Preset_Set_7_Click);
            // 
            // button_Preset_Set_6
            // 
            this.button_Preset_Set_6.ForeColor = System.Drawing.Color.Red;
            this.button_Preset_Set_6.Location = new System.Drawing.Point(79, 68);
            this.button_Preset_Set_6.Name = "button_Preset_Set_6";
            this.button_Preset_Set_6.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Set_6.TabIndex = 13;
            this.button_Preset_Set_6.Text = "6";
            this.button_Preset_Set_6.UseVisualStyleBackColor = true;
            this.button_Preset_Set_6.Click += new System.EventHandler(this.button_Preset_Set_6_Click);
            // 
            // button_Preset_Set_5
            // 
            this.button_Preset_Set_5.ForeColor = System.Drawing.Color.Red;
            this.button_Preset_Set_5.Location = new System.Drawing.Point(8, 68);
            this.button_Preset_Set_5.Name = "button_Preset_Set_5";
            this.button_Preset_Set_5.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Set_5.TabIndex = 12;
            this.button_Preset_Set_5.Text = "5";
            this.button_Preset_Set_5.UseVisualStyleBackColor = true;
            this.button_Preset_Set_5.Click += new System.EventHandler(this.button_Preset_Set_5_Click);
            // 
            // button_Preset_Set_4
            // 
            this.button_Preset_Set_4.ForeColor = System.Drawing.Color.Red;
            this.button_Preset_Set_4.Location = new System.Drawing.Point(221, 10);
            this.button_Preset_Set_4.Name = "button_Preset_Set_4";
            this.button_Preset_Set_4.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Set_4.TabIndex = 11;
            this.button_Preset_Set_4.Text = "4";
            this.button_Preset_Set_4.UseVisualStyleBackColor = true;
            this.button_Preset_Set_4.Click += new System.EventHandler(this.button_Preset_Set_4_Click);
            // 
            // button_Preset_Set_3
            // 
            this.button_Preset_Set_3.ForeColor = System.Drawing.Color.Red;
            this.button_Preset_Set_3.Location = new System.Drawing.Point(150, 10);
            this.button_Preset_Set_3.Name = "button_Preset_Set_3";
            this.button_Preset_Set_3.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Set_3.TabIndex = 10;
            this.button_Preset_Set_3.Text = "3";
            this.button_Preset_Set_3.UseVisualStyleBackColor = true;
            this.button_Preset_Set_3.Click += new System.EventHandler(this.button_Preset_Set_3_Click);
            // 
            // button_Preset_Set_2
            // 
            this.button_Preset_Set_2.ForeColor = System.Drawing.Color.Red;
            this.button_Preset_Set_2.Location = new System.Drawing.Point(79, 10);
            this.button_Preset_Set_2.Name = "button_Preset_Set_2";
            this.button_Preset_Set_2.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Set_2.TabIndex = 9;
            this.button_Preset_Set_2.Text = "2";
            this.button_Preset_Set_2.UseVisualStyleBackColor = true;
            this.button_Preset_Set_2.Click += new System.EventHandler(this.button_Preset_Set_2_Click);
            // 
            // button_Preset_Set_1
            // 
            this.button_Preset_Set_1.ForeColor = System.Drawing.Color.Red;
            this.button_Preset_Set_1.Location = new System.Drawing.Point(8, 10);
            this.button_Preset_Set_1.Name = "button_Preset_Set_1";
            this.button_Preset_Set_1.Size = new System.Drawing.Size(65, 52);
            this.button_Preset_Set_1.TabIndex = 8;
            this.button_Preset_Set_1.Text = "1";
            this.button_Preset_Set_1.UseVisualStyleBackColor = true;
            this.button_Preset_Set_1.Click += new System.EventHandler(this.button_Preset_Set_1_Click);
            // 
            // tabPage_home
            // 
            this.tabPage_home.Controls.Add(this.button_home_position_Define);
            this.tabPage_home.Controls.Add(this.button_Set_HomePosition_disable);
            this.tabPage_home.Controls.Add(this.button_HomePosition_enable);
            this.tabPage_home.Location = new System.Drawing.Point(4, 22);
            this.tabPage_home.Name = "tabPage_home";
            this.tabPage_home.Size = new System.Drawing.Size(295, 264);
            this.tabPage_home.TabIndex = 3;
            this.tabPage_home.Text = "Home / Watch";
            this.tabPage_home.UseVisualStyleBackColor = true;
            // 
            // button_home_position_Define
            // 
            this.button_home_position_Define.ForeColor = System.Drawing.Color.Red;
            this.button_home_position_Define.Location = new System.Drawing.Point(197, 21);
            this.button_home_position_Define.Name = "button_home_position_Define";
            this.button_home_position_Define.Size = new System.Drawing.Size(88, 41);
            this.button_home_position_Define.TabIndex = 22;
            this.button_home_position_Define.Text = "Define";
            this.button_home_position_Define.UseVisualStyleBackColor = true;
            this.button_home_position_Define.Click += new System.EventHandler(this.button_home_position_Define_Click);
            // 
            // button_Set_HomePosition_disable
            // 
            this.button_Set_HomePosition_disable.Location = new System.Drawing.Point(103, 21);
            this.button_Set_HomePosition_disable.Name = "button_Set_HomePosition_disable";
            this.button_Set_HomePosition_disable.Size = new System.Drawing.Size(88, 41);
            this.button_Set_HomePosition_disable.TabIndex = 21;
            this.button_Set_HomePosition_disable.Text = "Disable";
            this.button_Set_HomePosition_disable.UseVisualStyleBackColor = true;
            this.button_Set_HomePosition_disable.Click += new System.EventHandler(this.button_Set_HomePosition_disable_Click);
            // 
            // button_HomePosition_enable
            // 
            this.button_HomePosition_enable.Location = new System.Drawing.Point(8, 21);
            this.button_HomePosition_enable.Name = "button_HomePosition_enable";
            this.button_HomePosition_enable.Size = new System.Drawing.Size(88, 41);
            this.button_HomePosition_enable.TabIndex = 11;
            this.button_HomePosition_enable.Text = "Go To";
            this.button_HomePosition_enable.UseVisualStyleBackColor = true;
            this.button_HomePosition_enable.Click += new System.EventHandler(this.button_HomePosition_enable_Click);
            // 
            // tabPage_tour
            // 
            this.tabPage_tour.Controls.Add(this.button_tour);
            this.tabPage_tour.Location = new System.Drawing.Point(4, 22);
            this.tabPage_tour.Name = "tabPage_tour";
            this.tabPage_tour.Size = new System.Drawing.Size(295, 264);
            this.tabPage_tour.TabIndex = 4;
            this.tabPage_tour.Text = "Tour";
            this.tabPage_tour.UseVisualStyleBackColor = true;
            // 
            // button_tour
            // 
            this.button_tour.Location = new System.Drawing.Point(14, 19);
            this.button_tour.Name = "button_tour";
            this.button_tour.Size = new System.Drawing.Size(124, 41);
            this.button_tour.TabIndex = 9;
            this.button_tour.Text = " Start Tour";
            this.button_tour.UseVisualStyleBackColor = true;
            this.button_tour.Click += new System.EventHandler(this.button_tour_Click);
            // 
            // tabPage_line
            // 
            this.tabPage_line.Controls.Add(this.button_line_scan_right);
            this.tabPage_line.Controls.Add(this.button_line_scan_left);
            this.tabPage_line.Controls.Add(this.button_line_scan_enable);
            this.tabPage_line.Location = new System.Drawing.Point(4, 22);
            this.tabPage_line.Name = "tabPage_line";
            this.tabPage_line.Size = new System.Drawing.Size(295, 264);
            this.tabPage_line.TabIndex = 5;
            this.tabPage_line.Text = "Line Scan";
            this.tabPage_line.UseVisualStyleBackColor = true;
            // 
            // button_line_scan_right
            // 
            this.button_line_scan_right.Location = new System.Drawing.Point(150, 18);
            this.button_line_scan_right.Name = "button_line_scan_right";
            this.button_line_scan_right.Size = new System.Drawing.Size(124, 41);
            this.button_line_scan_right.TabIndex = 13;
            this.button_line_scan_right.Text = "Right Define";
            this.button_line_scan_right.UseVisualStyleBackColor = true;
            this.button_line_scan_right.Click += new System.EventHandler(this.button_line_scan_right_Click);
            // 
            // button_line_scan_left
            // 
            this.button_line_scan_left.Location = new System.Drawing.Point(20, 18);
            this.button_line_scan_left.Name = "button_line_scan_left";
            this.button_line_scan_left.Size = new System.Drawing.Size(124, 41);
            this.button_line_scan_left.TabIndex = 12;
            this.button_line_scan_left.Text = "Left Define";
            this.button_line_scan_left.UseVisualStyleBackColor = true;
            this.button_line_scan_left.Click += new System.EventHandler(this.button_line_scan_left_Click);
            // 
            // button_line_scan_enable
            // 
            this.button_line_scan_enable.Location = new System.Drawing.Point(20, 65);
            this.button_line_scan_enable.Name = "button_line_scan_enable";
            this.button_line_scan_enable.Size = new System.Drawing.Size(124, 41);
            this.button_line_scan_enable.TabIndex = 10;
            this.button_line_scan_enable.Text = "Start";
            this.button_line_scan_enable.UseVisualStyleBackColor = true;
            this.button_line_scan_enable.Click += new System.EventHandler(this.button_line_scan_enable_Click);
            // 
            // tabPage_others
            // 
            this.tabPage_others.Controls.Add(this.button_Self_test);
            this.tabPage_others.Controls.Add(this.button_Speed_20);
            this.tabPage_others.Controls.Add(this.button_Speed_12);
            this.tabPage_others.Controls.Add(this.button_Speed_6);
            this.tabPage_others.Location = new System.Drawing.Point(4, 22);
            this.tabPage_others.Name = "tabPage_others";
            this.tabPage_others.Size = new System.Drawing.Size(295, 265);
            this.tabPage_others.TabIndex = 2;
            this.tabPage_others.Text = "Others / Options";
            this.tabPage_others.UseVisualStyleBackColor = true;
            // 
            // button_Self_test
            // 
            this.button_Self_test.Location = new System.Drawing.Point(11, 73);
            this.button_Self_test.Name = "button_Self_test";
            this.button_Self_test.Size = new System.Drawing.Size(124, 41);
            this.button_Self_test.TabIndex = 7;
            this.button_Self_test.Text = "Center Calibration";
            this.button_Self_test.UseVisualStyleBackColor = true;
            this.button_Self_test.Click += new System.EventHandler(this.button_Self_test_Click);
            // 
            // button_Speed_20
            // 
            this.button_Speed_20.Location = new System.Drawing.Point(195, 15);
            this.button_Speed_20.Name = "button_Speed_20";
            this.button_Speed_20.Size = new System.Drawing.Size(85, 41);
            this.button_Speed_20.TabIndex = 2;
            this.button_Speed_20.Text = "20 deg/sec";
            this.button_Speed_20.UseVisualStyleBackColor = true;
            this.button_Speed_20.Click += new System.EventHandler(this.button_Speed_20_Click);
            // 
            // button_Speed_12
            // 
            this.button_Speed_12.Location = new System.Drawing.Point(103, 15);
            this.button_Speed_12.Name = "button_Speed_12";
            this.button_Speed_12.Size = new System.Drawing.Size(85, 41);
            this.button_Speed_12.TabIndex = 1;
            this.button_Speed_12.Text = "12 deg/sec";
            this.button_Speed_12.UseVisualStyleBackColor = true;
            this.button_Speed_12.Click += new System.EventHandler(this.button_Speed_12_Click);
            // 
            // button_Speed_6
            // 
            this.button_Speed_6.Location = new System.Drawing.Point(11, 15);
            this.button_Speed_6.Name = "button_Speed_6";
            this.button_Speed_6.Size = new System.Drawing.Size(85, 41);
            this.button_Speed_6.TabIndex = 0;
            this.button_Speed_6.Text = "6 deg/sec";
            this.button_Speed_6.UseVisualStyleBackColor = true;
            this.button_Speed_6.Click += new System.EventHandler(this.button_Speed_6_Click);
            // 
            // serialPort_PC_RS232
            // 
            this.serialPort_PC_RS232.BaudRate = 2400;
            // 
            // pTZDevicesOptionsToolStripMenuItem
            // 
            this.pTZDevicesOptionsToolStripMenuItem.Name = "pTZDevicesOptionsToolStripMenuItem";
            this.pTZDevicesOptionsToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.pTZDevicesOptionsToolStripMenuItem.Text = "RS232 Options";
            this.pTZDevicesOptionsToolStripMenuItem.Click += new System.EventHandler(this.pTZDevicesOptionsToolStripMenuItem_Click);
            // 
            // BrameVan_V4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 631);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BrameVan_V4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BrameVan V2.00e";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.SizeChanged += new System.EventHandler(this.BrameVan_V4_SizeChanged);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tabControl_Presets.ResumeLayout(false);
            this.tabPage_goto.ResumeLayout(false);
            this.tabPage_setPRE.ResumeLayout(false);
            this.tabPage_home.ResumeLayout(false);
            this.tabPage_tour.ResumeLayout(false);
            this.tabPage_line.ResumeLayout(false);
            this.tabPage_others.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        /// <summary>
        /// Owns the serial port, so Dispose closes it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// PTZControl, ExecutePelcoCMD and PTZ_OperationMessage all write their messages to this
        /// label.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem informationToolStripMenuItem;
        private TableLayoutPanel tableLayoutPanel3;
        private Button button_Focus_Far;
        private Button button_Focus_Near;
        private Button button_Zoom_In;
        private Button button_Zoom_Out;
        private TableLayoutPanel tableLayoutPanel1;
        private Button button_Left;
        private Button button_Right;
        private Button button_centerKey;
        private Button button_RU;
        private Button button_Up;
        private Button button_Down;
        private Button button_LU;
        private Button button_LD;
        private Button button_RD;
        private TableLayoutPanel tableLayoutPanel2;
        private ToolStripMenuItem setupToolStripMenuItem;
        /// <summary>
        /// Opened only by IniPC_RS232; PTZControl writes every frame here.
        /// </summary>
        private SerialPort serialPort_PC_RS232;
        private TabControl tabControl_Presets;
        private TabPage tabPage_goto;
        private Button button_Preset_Go_8;
        private Button button_Preset_Go_7;
        private Button button_Preset_Go_6;
        private Button button_Preset_Go_5;
        private Button button_Preset_Go_4;
        private Button button_Preset_Go_3;
        private Button button_Preset_Go_2;
        private Button button_Preset_Go_1;
        private TabPage tabPage_setPRE;
        private Button button_Preset_Set_8;
        private Button button_Preset_Set_7;
        private Button button_Preset_Set_6;
        private Button button_Preset_Set_5;
        private Button button_Preset_Set_4;
        private Button button_Preset_Set_3;
        private Button button_Preset_Set_2;
        private Button button_Preset_Set_1;
        private TabPage tabPage_others;
        private Button button_Self_test;
        private Button button_Speed_20;
        private Button button_Speed_12;
        private Button button_Speed_6;
        private TabPage tabPage_home;
        private Button button_home_position_Define;
        private Button button_Set_HomePosition_disable;
        private Button button_HomePosition_enable;
        private TabPage tabPage_tour;
        private Button button_tour;
        private TabPage tabPage_line;
        private Button button_line_scan_enable;
        private Button button_line_scan_right;
        private Button button_line_scan_left;
        private ToolStripMenuItem pTZDevicesOptionsToolStripMenuItem;
    }
}

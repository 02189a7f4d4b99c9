/*
 * Runs a serial-port tool that sends Modbus-style frames and checks the replies; each frame is a
 * device address, a function code, data, then two CRC bytes with the low byte first. Each sender
 * copies the frame body into PacketBuffer, sets CRCPacketLength, calls ComputeCRC and appends
 * CRCLow and CRCHigh. It then writes the frame and arms timer1 with a flag naming the request.
 * timer1 gathers reply bytes into ReceivedDataArray until a tick passes with none, then dispatches
 * on those flags. Polling is a step machine in MonitorUpdateControl keyed by TransferStepCount;
 * Comms_Step02 and Comms_Step04 validate each reply, bump the poll counters and re-enter it.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using Microsoft.Win32;


namespace DalneTro
{
	public partial class MBLink : System.Windows.Forms.Form
	{
		/// <summary>
		/// DeviceDescription and DeviceCode are parallel by position: the code at index n pairs
		/// with the text at index n, so "0" pairs with the not-found text at index 0.
		/// </summary>
		string [] DeviceDescription = new string[3] {"Device Definition Not Found - Software Upgrade Required !","DZC-ProtoCon-IE1 -> SolsaFen Modbus Protocol Converter","DZC-ProtoCon-IE2 -> IE Dual Battery Modbus Protocol Converter"};
		string [] DeviceCode = new string[3] {"0","100","101"};
		/// <summary>
		/// Scratch buffer for a single timer1 tick; it is indexed from 0 again on every tick, so it
		/// holds at most 100 bytes read in one tick.
		/// </summary>
		int [] SerialBuffer = new int[100];
		/// <summary>
		/// Holds a whole reply across ticks and is 1-based. timer1 bumps Int_RcdDataPointer before
		/// storing, so the first byte lands at index 1 and the pointer equals the byte count; index
		/// 118 is the last usable slot.
		/// </summary>
		int [] ReceivedDataArray = new int[119];
		/// <summary>
		/// Input to ComputeCRC: callers copy the bytes to be checked here from index 0 and set
		/// CRCPacketLength to their count.
		/// </summary>
		int [] PacketBuffer = new int[100];

		/// <summary>
		/// StringToSend is the outgoing poll request. StringToReceive only carries the expected
		/// address and function code in slots 0 and 1, which Comms_Step02 and Comms_Step04 compare
		/// against the reply.
		/// </summary>
		byte [] StringToSend = new byte[100];
        byte [] StringToReceive = new byte[100];

		/// <summary>
		/// x is a shared loop index reused by many methods, so every loop sets it before use.
		/// TimeoutCounter is the number of silent timer1 ticks allowed; at 0 a reply counts as
		/// complete on the first tick that brings no bytes.
		/// </summary>
		int x, CRCPacketLength, TimeoutCounter, Int_Timer1Counter, Int_RcdDataPointer, Int_CharCode;
		/// <summary>
		/// SendStringLen and RcdStringLen include the two CRC bytes. ErrorsBefore and
		/// PreviousFailedPolls are snapshots of FailedPolls taken when a poll cycle starts at step
		/// 1.
		/// </summary>
		int TransferStepCount, SuccessPolls, FailedPolls, ErrorsBefore, PreviousFailedPolls, SendStringLen, RcdStringLen;
		int PS1_Watchdog, Diag_RstSlv, Diag_RstMas, Diag_MasComF, Diag_RunTimer, Diag_RunHrsLSB, Diag_RunHrsMSB, Diag_PakLength;

		/// <summary>
		/// CRCLow and CRCHigh are read right after each ComputeCRC call, either appended to a frame
		/// or compared against received CRC bytes.
		/// </summary>
		byte CRCLow, CRCHigh, PS1_Digitals1, PS1_Digitals2, PS1_Digitals3, PS1_Digitals4;

		/// <summary>
		/// ErrorSuccessCode is set before each GlobalErrorCode call; several handlers then copy it,
		/// with ErrorSuccessType and ErrorSuccessDescription, into the notice text boxes.
		/// </summary>
		string ErrorSuccessCode, ErrorSuccessType, ErrorSuccessDescription, ESCPart1, ESCPart2, HelpText, Str_ReceivedChars;

		/// <summary>
		/// Flags read by timer1_Tick when a reply ends. BtPressed* pick the command-reply handler
		/// and Comms_StepComplete01/03 pick the poll validator; the ButtonBCT* flags queue a
		/// register write for the next step 2 of the poll cycle.
		/// </summary>
		bool BtPressedGetSpecs, BtPressedSendNewComm, BtPressedSendNewSerial, BtPressedSendNewParity;
		bool Comms_StepComplete01, Comms_StepComplete03, TransferError, ContinuousUpdate;
		bool ButtonBCTStart, ButtonBCTStop, ButtonBCTEnable, ButtonBCTDisable, StartStopButtonDisable;
		bool PS1_CC, PS1_OL, PS1_MF, PS1_BCT, PS1_BP, PS1_BM, PS1_BL, PS1_BB, PS1_MQ, PS1_BQ, PS1_SD, PS1_BO, PS1_BCond, PS1_Ret, PS1_TempSign, PS1_BatSign;
		bool PS1_BCTStarted, PS1_BCTStopped, PS1_BCTEnabled, PS1_BCTDisabled, PS1_CommsFail, PS1_sbQ, PS1_sbM, PS1_sbO, PS1_sbL, PS1_sbP;

		decimal PS1_VOut, PS1_IBat, PS1_IPSU, PS1_Temp, PS1_BatDetect, PS1_VPres, PS1_VShut, PS1_VBatl, PS1_VDisco;
		decimal PS1_BCCL, PS1_BCTim, PS1_CCMins, PS1_CCHrs, PS1_CCDays, PS1_MfiBCT;



        public MBLink()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Fills the current and new port settings with defaults and starts with the parity combo
		/// disabled. It also leaves the four BCT buttons off, since only btContUpdate_Click enables
		/// them.
		/// </summary>
		private void MBLink_Load(object sender, System.EventArgs e)
		{
			this.Refresh();
    		cbCommSetBaud.Text = "9600";
			cbCommSetDBits.Text = "8";
			cbCommSetSBits.Text = "1";
    		cbCommSetParity.Text = "None";
			cbCommSetParity.Enabled = false;
			cbParityCapable.Checked = false;
            BtSendNewParity.Visible = false;
    		cbNewCommSetBaud.Text = "9600";
			cbNewCommSetDBits.Text = "8";
			cbNewCommSetSBits.Text = "1";
    		cbNewCommParity.Text = "None";
            ErrorSuccessCode = "03003";
        	GlobalErrorCode();

        	btBCTDisable.Enabled = false;
        	btBCTEnable.Enabled = false;
        	btBCTStart.Enabled = false;
        	btBCTStop.Enabled = false;
			


		}

        private void MainTab1_Entered(object sender, System.EventArgs e)
        {
			MainTab1.Refresh();

        }

        private void ListCommPorts_Click(object sender, System.EventArgs e)
        {
            ErrorSuccessCode = "03001";
			GlobalErrorCode();

        }





        /// <summary>
        /// Maps the up-down value 1 to 32 onto COM1 to COM32. Any other value leaves PortName as it
        /// was, so the open below retries the previous port. On failure it reports 02001 and
        /// returns before the 01001 success code.
        /// </summary>
        private void BtOpenCommPort_Click(object sender, System.EventArgs e)
        {
            ErrorSuccessCode = "00000";
			GlobalErrorCode();

        	int CommPortTemp;
			
			CommPortTemp = System.Convert.ToInt16(udComPort.Value);

			// PortName cannot be changed while the port is open, so the port is closed before the
			// switch assigns it.
			serialPort1.Close();

			switch (CommPortTemp)
            {
	            case 1: 
    	            serialPort1.PortName = "COM1";
        	        break;
            	case 2: 
                	serialPort1.PortName = "COM2";
                	break;
            	case 3: 
                	serialPort1.PortName = "COM3";
                	break;
            	case 4: 
                	serialPort1.PortName = "COM4";
                	break;
            	case 5: 
                	serialPort1.PortName = "COM5";
                	break;
            	case 6: 
                	serialPort1.PortName = "COM6";
                	break;
	            case 7: 
    	            serialPort1.PortName = "COM7";
        	        break;
            	case 8: 
                	serialPort1.PortName = "COM8";
                	break;
            	case 9: 
                	serialPort1.PortName = "COM9";
                	break;
            	case 10: 
                	serialPort1.PortName = "COM10";
                	break;
            	case 11: 
                	serialPort1.PortName = "COM11";
                	break;
            	case 12: 
                	serialPort1.PortName = "COM12";
                	break;
	            case 13: 
    	            serialPort1.PortName = "COM13";
        	        break;
            	case 14: 
                	serialPort1.PortName = "COM14";
                	break;
            	case 15: 
                	serialPort1.PortName = "COM15";
                	break;
            	case 16: 
                	serialPort1.PortName = "COM16";
                	break;
            	case 17: 
                	serialPort1.PortName = "COM17";
                	break;
            	case 18: 
                	serialPort1.PortName = "COM18";
                	break;
	            case 19: 
    	            serialPort1.PortName = "COM19";
        	        break;
            	case 20: 
                	serialPort1.PortName = "COM20";
                	break;
            	case 21: 
                	serialPort1.PortName = "COM21";
                	break;
            	case 22: 
                	serialPort1.PortName = "COM22";
                	break;
            	case 23: 
                	serialPort1.PortName = "COM23";
                	break;
            	case 24: 
                	serialPort1.PortName = "COM24";
                	break;
	            case 25: 
    	            serialPort1.PortName = "COM25";
        	        break;
            	case 26: 
                	serialPort1.PortName = "COM26";
                	break;
            	case 27: 
                	serialPort1.PortName = "COM27";
                	break;
            	case 28: 
                	serialPort1.PortName = "COM28";
                	break;
            	case 29: 
                	serialPort1.PortName = "COM29";
                	break;
            	case 30: 
                	serialPort1.PortName = "COM30";
                	break;
	            case 31: 
    	            serialPort1.PortName = "COM31";
        	        break;
            	case 32: 
                	serialPort1.PortName = "COM32";
                	break;
			}

			try 
			{
			   	serialPort1.Close();
			   	serialPort1.Open();
			   	// Drops bytes already queued by the driver so the first reply timer1 reads is not
			   	// mixed with older data.
			   	serialPort1.DiscardInBuffer();
			}

			catch (Exception) 
			{
            	ErrorSuccessCode = "02001";
				GlobalErrorCode();
				return;
			}


            ErrorSuccessCode = "01001";
			GlobalErrorCode();
        }


        private void BtCloseCommPort_Click(object sender, System.EventArgs e)
        {


			try 
			{
				// DiscardInBuffer needs an open port, so it is only called while the port is open.
				if (serialPort1.IsOpen == true)
				{
					serialPort1.DiscardInBuffer();
				}
				serialPort1.Close();
			}

			catch (Exception) 
			{
				MessageBox.Show ("Error Closing Port " + serialPort1.PortName,"Error");
            	ErrorSuccessCode = "02002";
				GlobalErrorCode();

            	tbNoticeCode.Text = ErrorSuccessCode;
	        	tbNoticeType.Text = ErrorSuccessType;
		        tbNoticeDescription.Text= ErrorSuccessDescription;
				return;
			}

           	ErrorSuccessCode = "01002";
			GlobalErrorCode();
            tbNoticeCode.Text = ErrorSuccessCode;
	        tbNoticeType.Text = ErrorSuccessType;
		    tbNoticeDescription.Text= ErrorSuccessDescription;


        }

        /// <summary>
        /// Sends address, 99, 2 plus CRC and leaves the reply to timer1, which calls
        /// TimerBtPressedGetSpecs once the line goes quiet. The spec boxes are blanked first, so
        /// old values are not shown if no reply arrives.
        /// </summary>
        private void btGetSpecs_Click(object sender, System.EventArgs e)
        {

        	DisableAllButtons();

            ErrorSuccessCode = "03002";
			GlobalErrorCode();

			tbSerialNumber.Text = "";
			tbDeviceCode.Text = "";
			tbDeviceDescription.Text = "";
        	tbFirmware.Text = "";
			tbHardware.Text = "";
			tbReleased.Text = "";

			if (serialPort1.IsOpen == true)
			{
				serialPort1.DiscardInBuffer();

				// The two trailing zeros are slots that receive CRCLow and CRCHigh at index 3 and
				// 4; address 1 gives [1][99][2][lo][hi].
				byte [] StringTemp = {System.Convert.ToByte(udDeviceAdd.Value),99,02,0,0};

 				// Only the first three bytes are covered by the CRC.
 				CRCPacketLength = 3;
				
				for (x = 0; x <= (CRCPacketLength - 1); x++)
				{
					PacketBuffer[x] = StringTemp[x];
				}

				ComputeCRC();

				StringTemp[CRCPacketLength] = CRCLow;
				StringTemp[CRCPacketLength + 1] = CRCHigh;

				TBx_TxdToChar.Text = "";

				// Shows every sent byte, CRC included, as [n] in decimal.
				for (x = 0; x <= (CRCPacketLength + 1); x++)
				{
					TBx_TxdToChar.Text = (TBx_TxdToChar.Text + "[" + StringTemp[x] + "]");
				}


 	    		serialPort1.Write(StringTemp,0,(CRCPacketLength + 2));
				
				
            	// With TimeoutCounter at 0, timer1 ends the reply on the first tick after the last
            	// byte arrives.
            	TimeoutCounter = 0;
                timer1.Enabled = true;

				// Resets the receive state so timer1 stores this reply from index 1 of
				// ReceivedDataArray.
				Int_Timer1Counter = 0;
				TBx_RcdToChar.Text = "";
				Int_RcdDataPointer = 0;
				BtPressedGetSpecs = true;

            }

            // The no-port branch re-enables the buttons itself, because no timer1 timeout will
            // come to do it.
            if (serialPort1.IsOpen == false)
            {
				tbSerialNumber.Text = "No Comms!";
				tbDeviceCode.Text = "No Comms!";
		        tbDeviceDescription.Text="No Comms!";
		        tbFirmware.Text="No Comms!";
		        tbHardware.Text="No Comms!";
		        tbReleased.Text="No Comms!";

				ErrorSuccessCode = "02003";
				GlobalErrorCode();
            	tbNoticeCode.Text = ErrorSuccessCode;
	        	tbNoticeType.Text = ErrorSuccessType;
		    	tbNoticeDescription.Text= ErrorSuccessDescription;

            	EnableAllButtons();
        	}


        }



        /// <summary>
        /// Asks the device to change its address and baud rate with the frame address, 99, 1, new
        /// address, baud code, CRC. timer1 later calls TimerBtPressedSendNewComm.
        /// </summary>
        private void BtSendNewComm_Click(object sender, System.EventArgs e)
        {

			DisableAllButtons();

	        ErrorSuccessCode = "03002";
			GlobalErrorCode();

  
 		   	// Baud codes run 1 to 7 for 9600 to 115200; text that matches no case keeps this
 		   	// default of 3, the code for 19200.
 		   	int CommsSetBaudTemp = 3;

			if (serialPort1.IsOpen == true)
			{
				serialPort1.DiscardInBuffer();

    			switch (cbNewCommSetBaud.Text)
	    		{
    				case "9600": 
    					CommsSetBaudTemp = 1; break;
    				case "14400": 
    					CommsSetBaudTemp = 2; break;
	    			case "19200": 
    					CommsSetBaudTemp = 3; break;
    				case "38400": 
    					CommsSetBaudTemp = 4; break;
    				case "56000": 
    					CommsSetBaudTemp = 5; break;
    				case "57600": 
    					CommsSetBaudTemp = 6; break;
    				case "115200": 
    					CommsSetBaudTemp = 7; break;
        		}

                byte [] StringTemp = {System.Convert.ToByte(udDeviceAdd.Value), 99, 1, System.Convert.ToByte(udNewCommSetAdd.Value),System.Convert.ToByte(CommsSetBaudTemp),0,0};

 				// Five body bytes are covered, so the CRC goes to index 5 and 6 and seven bytes
 				// are sent.
 				CRCPacketLength = 5;
				
				for (x = 0; x <= (CRCPacketLength - 1); x++)
				{
					PacketBuffer[x] = StringTemp[x];
				}

				ComputeCRC();

				StringTemp[CRCPacketLength] = CRCLow;
				StringTemp[CRCPacketLength + 1] = CRCHigh;

				TBx_TxdToChar.Text = "";

				for (x = 0; x <= (CRCPacketLength + 1); x++)
				{
					TBx_TxdToChar.Text = (TBx_TxdToChar.Text + "[" + StringTemp[x] + "]");
				}


 	    		serialPort1.Write(StringTemp,0,(CRCPacketLength + 2));
				
                // TimeoutCounter is not set here, so whatever value it already holds applies.
                timer1.Enabled = true;

				Int_Timer1Counter = 0;
				TBx_RcdToChar.Text = "";
				Int_RcdDataPointer = 0;
				BtPressedSendNewComm = true;

            }

            if (serialPort1.IsOpen == false)
            {
            	ErrorSuccessCode = "02003";
				GlobalErrorCode();
            	tbNoticeCode.Text = ErrorSuccessCode;
	        	tbNoticeType.Text = ErrorSuccessType;
		        tbNoticeDescription.Text= ErrorSuccessDescription;

            	EnableAllButtons();
        	}

        }

       
        /// <summary>
        /// The combo text is parsed as the baud rate, so "19200" sets 19200 baud; the text must be
        /// numeric.
        /// </summary>
        private void cbCommSetBaud_SelectedIndexChanged(object sender, System.EventArgs e)
        {

			serialPort1.BaudRate = Convert.ToInt32(cbCommSetBaud.Text);
			

        }

        /// <summary>
        /// Text outside the five listed names leaves Parity unchanged. If setting it throws, the
        /// combo text is set back to None and 02021 is reported.
        /// </summary>
        private void cbCommSetParity_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        	try
        	{
        		if (cbCommSetParity.Text == "None")
        		{
					serialPort1.Parity = System.IO.Ports.Parity.None ;
				}
        		if (cbCommSetParity.Text == "Odd")
        		{
					serialPort1.Parity = System.IO.Ports.Parity.Odd ;
				}
        		if (cbCommSetParity.Text == "Even")
        		{
					serialPort1.Parity = System.IO.Ports.Parity.Even ;
				}
        		if (cbCommSetParity.Text == "Mark")
        		{
					serialPort1.Parity = System.IO.Ports.Parity.Mark ;
				}
        		if (cbCommSetParity.Text == "Space")
        		{
					serialPort1.Parity = System.IO.Ports.Parity.Space ;
				}
			}
			
			catch (Exception)
            {
                cbCommSetParity.Text = "None";
        	    ErrorSuccessCode = "02021";
				GlobalErrorCode();
				return;
			}


        }


        /// <summary>
        /// Runs one poll cycle. MonitorUpdateControl sends step 1, and the cycle advances through
        /// timer1 replies until step 4 re-enables the buttons and reports 03005 or 02009.
        /// </summary>
        private void btUpdateOnce_Click(object sender, System.EventArgs e)
        {

            if (serialPort1.IsOpen == true)
            {
				DisableAllButtons();

				ErrorSuccessCode = "03006";
				GlobalErrorCode();

				TransferStepCount = 1;
            	MonitorUpdateControl();
        	}

           	if (serialPort1.IsOpen == false)
            {
            	ErrorSuccessCode = "02003";
				GlobalErrorCode();
            	tbNoticeCode.Text = ErrorSuccessCode;
	        	tbNoticeType.Text = ErrorSuccessType;
		        tbNoticeDescription.Text= ErrorSuccessDescription;

            	EnableAllButtons();
        	}


		}


        /// <summary>
        /// Starts repeating poll cycles: ContinuousUpdate makes step 3 loop back to step 1, and
        /// timer2 blinks lbComms. The BCT buttons are enabled so their writes can be queued into
        /// step 2.
        /// </summary>
        private void btContUpdate_Click(object sender, System.EventArgs e)
        {

            if (serialPort1.IsOpen == true)
            {
				lbComms.Text = "Updating ...";
				timer2.Enabled = true;
    	
				DisableAllButtons();

				ContinuousUpdate = true;

				btBCTDisable.Enabled = true;
				btBCTEnable.Enabled = true;
				btBCTStart.Enabled = true;
				btBCTStop.Enabled = true;


				ErrorSuccessCode = "03006";
				GlobalErrorCode();

				lbComms.Visible = true;
				TransferStepCount = 1;
            	MonitorUpdateControl();
        	}

            if (serialPort1.IsOpen == false)
            {
                ErrorSuccessCode = "02003";
				GlobalErrorCode();
            	tbNoticeCode.Text = ErrorSuccessCode;
	        	tbNoticeType.Text = ErrorSuccessType;
		        tbNoticeDescription.Text= ErrorSuccessDescription;

            	EnableAllButtons();
        	}

		}


        /// <summary>
        /// Stops the looping but not the cycle in flight: with ContinuousUpdate false, the current
        /// cycle ends at step 3 and goes on to step 4. timer3 is stopped too, so the BCT buttons
        /// stay off.
        /// </summary>
        private void btStopUpdate_Click(object sender, System.EventArgs e)
        {
			timer2.Enabled = false;
			lbComms.Visible = false;
			EnableAllButtons();
			ContinuousUpdate = false;

			timer3.Enabled =false;

			
			btBCTDisable.Enabled = false;
			btBCTEnable.Enabled = false;
			btBCTStart.Enabled = false;
			btBCTStop.Enabled = false;
            
		}

        /// <summary>
        /// PreviousFailedPolls is left as is and only overwritten at the next step 1. A failure
        /// counted before then therefore does not switch lbComms to the failure text.
        /// </summary>
        private void btResetCounters_Click(object sender, System.EventArgs e)
        {
			SuccessPolls = 0;
			FailedPolls = 0;
			ErrorsBefore = 0;
			tbSuccessPolls.Text = "0";
			tbFailedPolls.Text = "0";

        }

        /// <summary>
        /// Queues a BCT start for the next step 2, where it becomes a write of 1 to register 12.
        /// All four BCT buttons stay off until timer3 turns them back on.
        /// </summary>
        private void btBCTStart_Click(object sender, System.EventArgs e)
        {
          	ButtonBCTStart = true;
        	btBCTDisable.Enabled = false;
        	btBCTEnable.Enabled = false;
        	btBCTStart.Enabled = false;
        	btBCTStop.Enabled = false;
        	timer3.Enabled = true;
        	StartStopButtonDisable = true;
      }

        /// <summary>
        /// Queued like start, but step 2 writes 2 to register 12.
        /// </summary>
        private void btBCTStop_Click(object sender, System.EventArgs e)
        {
        	ButtonBCTStop = true;
        	btBCTDisable.Enabled = false;
        	btBCTEnable.Enabled = false;
        	btBCTStart.Enabled = false;
        	btBCTStop.Enabled = false;
          	timer3.Enabled = true;
        	StartStopButtonDisable = true;
        }

        /// <summary>
        /// Queued like start, but step 2 writes 4 to register 12.
        /// </summary>
        private void btBCTEnable_Click(object sender, System.EventArgs e)
        {
        	ButtonBCTEnable = true;
        	btBCTDisable.Enabled = false;
        	btBCTEnable.Enabled = false;
        	btBCTStart.Enabled = false;
        	btBCTStop.Enabled = false;
          	timer3.Enabled = true;
        	StartStopButtonDisable = true;
        }

        /// <summary>
        /// Queued like start, but step 2 writes 8 to register 12.
        /// </summary>
        private void btBCTDisable_Click(object sender, System.EventArgs e)
        {
        	ButtonBCTDisable = true;
        	btBCTDisable.Enabled = false;
        	btBCTEnable.Enabled = false;
        	btBCTStart.Enabled = false;
        	btBCTStop.Enabled = false;
           	timer3.Enabled = true;
        	StartStopButtonDisable = true;
       }


        /// <summary>
        /// Runs the poll cycle as steps keyed by TransferStepCount. Steps 1 and 2 only send and
        /// return. The step advances when timer1 times out and Comms_Step02 or Comms_Step04
        /// increments the count and calls back here, so a later if block runs in the same call only
        /// after such an increment.
        /// </summary>
        public void MonitorUpdateControl()
        {

            if (TransferStepCount == 1)
            {
				
        	
				// Failures rose since the previous cycle started, so the label shows the failure
				// text instead of the updating text.
				if (PreviousFailedPolls < FailedPolls)
				{
					lbComms.Text = "Communications Failure";
            	}
            	else
            	{
					lbComms.Text = "Updating ...";
            	}
            	
            	PreviousFailedPolls = FailedPolls;
				ErrorsBefore = FailedPolls;
                
               

                // Read request with function 3, start register 0 and count 30; with its CRC it is
                // 8 bytes long.
                StringToSend[0] = System.Convert.ToByte(udMonitorAdd.Value);
                StringToSend[1] = 3;
                
                
                StringToSend[2] = 0 ;
                StringToSend[3] = 0 ;
                StringToSend[4] = 0 ;
                StringToSend[5] = 30 ;
                
                SendStringLen = 8;
                
                //At this address the message size is 0-29
                
                
                
                StringToReceive[0] = System.Convert.ToByte(udMonitorAdd.Value);
                StringToReceive[1] = 3;
                // Expected reply: address, function and byte count, then 60 data bytes for 30
                // two-byte registers and 2 CRC bytes, giving 65.
                RcdStringLen = 65;

                
                Comms_Step01();
                // TransferError is only raised when the port is closed; it is cleared here so the
                // next cycle starts without it.
                if (TransferError == true)
                {
					TransferError = false;
                    return;
                }
                

            }

            if (TransferStepCount == 2)
            {
    			

    			

    			// With no BCT button pending, step 2 reads 10 registers from register 90, so the
    			// reply is 3 + 20 + 2 = 25 bytes.
    			if(ButtonBCTStart == false && ButtonBCTStop == false && ButtonBCTEnable == false && ButtonBCTDisable == false)
    			{
					StringToSend[0] = System.Convert.ToByte(udMonitorAdd.Value);
					StringToSend[1] = 3;
                
                
					StringToSend[2] = 0 ;
					StringToSend[3] = 90 ;
					StringToSend[4] = 0 ;
					StringToSend[5] = 10 ;
                
					SendStringLen = 8;
                
                
                
					StringToReceive[0] = System.Convert.ToByte(udMonitorAdd.Value);
					StringToReceive[1] = 3;
					RcdStringLen = 25;


				}

    			
				// A pending BCT button turns step 2 into a function 6 write of a bit value to
				// register 12, and the device echoes the 8-byte request. If several flags are set,
				// all are cleared, but the last block run wins, so Disable outranks Enable, Stop
				// and Start.
				if (ButtonBCTStart == true)
				{
					ButtonBCTStart = false;

					StringToSend[0] = System.Convert.ToByte(udMonitorAdd.Value);
					StringToSend[1] = 6;
                
                
					StringToSend[2] = 0 ;
					StringToSend[3] = 12;
					StringToSend[4] = 0 ;
					StringToSend[5] = 1;
                
					SendStringLen = 8;
                
                
                
					StringToReceive[0] = System.Convert.ToByte(udMonitorAdd.Value);
					StringToReceive[1] = 6;
					RcdStringLen = 8;


				}

    			
				if (ButtonBCTStop == true)
				{
					ButtonBCTStop =  false;

					StringToSend[0] = System.Convert.ToByte(udMonitorAdd.Value);
					StringToSend[1] = 6;
                
					StringToSend[2] = 0 ;
					StringToSend[3] = 12;
					StringToSend[4] = 0 ;
					StringToSend[5] = 2;
                
					SendStringLen = 8;
                
					StringToReceive[0] = System.Convert.ToByte(udMonitorAdd.Value);
					StringToReceive[1] = 6;
					RcdStringLen = 8;


				}

    			
				if (ButtonBCTEnable == true)
				{
					ButtonBCTEnable = false;

					StringToSend[0] = System.Convert.ToByte(udMonitorAdd.Value);
					StringToSend[1] = 6;
                
                
					StringToSend[2] = 0 ;
					StringToSend[3] = 12;
					StringToSend[4] = 0 ;
					StringToSend[5] = 4;
                
					SendStringLen = 8;
                
                
                
					StringToReceive[0] = System.Convert.ToByte(udMonitorAdd.Value);
					StringToReceive[1] = 6;
					RcdStringLen = 8;


				}

    			
				if (ButtonBCTDisable == true)
				{
					ButtonBCTDisable = false;

					StringToSend[0] = System.Convert.ToByte(udMonitorAdd.Value);
					StringToSend[1] = 6;
                
					StringToSend[2] = 0 ;
					StringToSend[3] = 12;
					StringToSend[4] = 0 ;
					StringToSend[5] = 8;
                
					SendStringLen = 8;
                
					StringToReceive[0] = System.Convert.ToByte(udMonitorAdd.Value);
					StringToReceive[1] = 6;
					RcdStringLen = 8;


				}

  	
				Comms_Step03();
				if (TransferError == true)
				{
					TransferError = false;
        			return;
				}

			}

            // In continuous mode the cycle restarts at step 1 from here. The nested call only
            // sends and returns, so the stack unwinds back to the timer tick each cycle. Otherwise
            // the count moves to 4 and the step 4 block below runs in this same call.
            if (TransferStepCount == 3)
            {
			
				if (ContinuousUpdate == true)
				{
					TransferStepCount = 1;
					timer2.Enabled = true;
					MonitorUpdateControl();
				}
				else
				{
					TransferStepCount ++;
            		timer2.Enabled = false;
				}

            }

            if (TransferStepCount == 4)
            {
				// ErrorsBefore is captured when each cycle starts at step 1, so this compares
				// failures for the last cycle only.
				if (FailedPolls == ErrorsBefore)
				{
					EnableAllButtons();
					ErrorSuccessCode = "03005";
					GlobalErrorCode();
				}
								
				if (FailedPolls != ErrorsBefore)
				{
					EnableAllButtons();
					ErrorSuccessCode = "02009";
					GlobalErrorCode();
				}


            }

        }


		/// <summary>
		/// Finishes and sends StringToSend. The CRC covers SendStringLen - 2 bytes and lands in the
		/// last two slots, so 6 body bytes put the CRC at index 6 and 7. Comms_StepComplete01 tells
		/// timer1 to hand the reply to Comms_Step02.
		/// </summary>
		public void Comms_Step01()
		{
            
			if (serialPort1.IsOpen == true)
			{
				
				
				
  				CRCPacketLength = SendStringLen - 2;
				for (x = 0; x <= (CRCPacketLength - 1); x++)
				{
					PacketBuffer[x] = StringToSend[x];
				}

				ComputeCRC();

				StringToSend[CRCPacketLength] = CRCLow;
				StringToSend[CRCPacketLength + 1] = CRCHigh;

				TBx_TxdToChar.Text = "";

				for (x = 0; x <= (CRCPacketLength + 1); x++)
				{
					TBx_TxdToChar.Text = (TBx_TxdToChar.Text + "[" + StringToSend[x] + "]");
				}

 	    		serialPort1.Write(StringToSend, 0, (CRCPacketLength + 2));
            	Comms_StepComplete01 = true;
                
                EnableTimer();
            }

            // On a closed port only TransferError is raised; MonitorUpdateControl then returns and
            // TransferStepCount stays unchanged.
            if (serialPort1.IsOpen == false)
            {
            	ErrorSuccessCode = "02003";
				GlobalErrorCode();
				TransferError = true;
            }
		}






		/// <summary>
		/// Validates the step 1 reply. Bytes 1 to n-2 of ReceivedDataArray go to PacketBuffer 0 to
		/// n-3 and are checked against the CRC at n-1 (low) and n (high); a 65-byte reply uses
		/// bytes 1 to 63 with its CRC at 64 and 65. Only a good CRC, the length RcdStringLen and a
		/// matching address and function count as success; anything else counts a failure but still
		/// advances to step 2.
		/// </summary>
		public void Comms_Step02()
		{
			
            if (Int_RcdDataPointer > 0)
            {

                x = 1;
                
                while (x <= (Int_RcdDataPointer-2))
                {
                    PacketBuffer[x-1] = ReceivedDataArray[x];
                    x++;
                }

				
				CRCPacketLength = (Int_RcdDataPointer - 2);
				ComputeCRC();



		
            	if ((CRCLow == ReceivedDataArray[Int_RcdDataPointer-1]) && (CRCHigh == ReceivedDataArray[Int_RcdDataPointer]))
				{
		    		if ((Int_RcdDataPointer == RcdStringLen) && (PacketBuffer[0] == StringToReceive[0]) && (PacketBuffer[1] == StringToReceive[1]))
					{
                		SuccessPolls ++;
                		tbSuccessPolls.Text = System.Convert.ToString(SuccessPolls);


						TransferStepCount ++;
						DecodePacket1();

	            		MonitorUpdateControl();
    	            	return;

                	}
            		else
            		{
            		
            			FailedPolls ++;
                		tbFailedPolls.Text = System.Convert.ToString(FailedPolls);
            			
						TransferStepCount ++;
          

	            		MonitorUpdateControl();
    	            	return;
    	            }
				}
            	else
            	{
            	
            		FailedPolls ++;
                	tbFailedPolls.Text = System.Convert.ToString(FailedPolls);
            			
					TransferStepCount ++;


	            	MonitorUpdateControl();
    	            return;
                }


            }
            
            // No bytes at all: in single mode the cycle stops here with 02009 and the buttons
            // re-enabled, and step 2 never runs. In continuous mode the empty reply counts as a
            // failure and the cycle goes on.
            if (ContinuousUpdate == false)
            {
   				
   				
				ErrorSuccessCode = "02009";
				GlobalErrorCode();
				TransferError = true;
            	EnableAllButtons();
            	
            	
            	
            }
            
            if (ContinuousUpdate == true)
            {
            			FailedPolls ++;
                		tbFailedPolls.Text = System.Convert.ToString(FailedPolls);
            			
						TransferStepCount ++;

	            		MonitorUpdateControl();
            
            }

	    
        }
        

        
        
        
        
		/// <summary>
		/// Works like Comms_Step01 for the step 2 request; Comms_StepComplete03 routes the reply to
		/// Comms_Step04.
		/// </summary>
		public void Comms_Step03()
		{
            
			if (serialPort1.IsOpen == true)
			{
				
				
				
  				CRCPacketLength = SendStringLen - 2;
				for (x = 0; x <= (CRCPacketLength - 1); x++)
				{
					PacketBuffer[x] = StringToSend[x];
				}

				ComputeCRC();

				StringToSend[CRCPacketLength] = CRCLow;
				StringToSend[CRCPacketLength + 1] = CRCHigh;

				TBx_TxdToChar.Text = "";

				for (x = 0; x <= (CRCPacketLength + 1); x++)
				{
					TBx_TxdToChar.Text = (TBx_TxdToChar.Text + "[" + StringToSend[x] + "]");
				}

 	    		serialPort1.Write(StringToSend, 0, (CRCPacketLength + 2));
            	Comms_StepComplete03 = true;
                
                EnableTimer();
            }

            if (serialPort1.IsOpen == false)
            {
            	ErrorSuccessCode = "02003";
				GlobalErrorCode();
				TransferError = true;
            }
		}






		/// <summary>
		/// Validates the step 2 reply the same way as Comms_Step02 and decodes it with
		/// DecodePacket2. Unlike Comms_Step02, an empty reply counts as a failure and advances in
		/// both modes. Single mode therefore still reaches step 4, which reports 02009 because
		/// FailedPolls rose.
		/// </summary>
		public void Comms_Step04()
		{
		
            if (Int_RcdDataPointer > 0)
            {

                x = 1;
                
                while (x <= (Int_RcdDataPointer-2))
                {
                    PacketBuffer[x-1] = ReceivedDataArray[x];
                    x++;
                }

				
				CRCPacketLength = (Int_RcdDataPointer - 2);
				ComputeCRC();
		
            	if ((CRCLow == ReceivedDataArray[Int_RcdDataPointer-1]) && (CRCHigh == ReceivedDataArray[Int_RcdDataPointer]))
				{
		    		if ((Int_RcdDataPointer == RcdStringLen) && (PacketBuffer[0] == StringToReceive[0]) && (PacketBuffer[1] == StringToReceive[1]))
					{
                		SuccessPolls ++;
                		tbSuccessPolls.Text = System.Convert.ToString(SuccessPolls);


						TransferStepCount ++;
						DecodePacket2();

	            		MonitorUpdateControl();
    	            	return;

                	}
            		else
            		{
            		
            			FailedPolls ++;
                		tbFailedPolls.Text = System.Convert.ToString(FailedPolls);
            			
						TransferStepCount ++;
          

	            		MonitorUpdateControl();
    	            	return;
    	            }
				}
            	else
            	{
            	
            		FailedPolls ++;
                	tbFailedPolls.Text = System.Convert.ToString(FailedPolls);
            			
					TransferStepCount ++;


	            	MonitorUpdateControl();
    	            return;
                }


            }


			
   				
   				
   			FailedPolls ++;
            tbFailedPolls.Text = System.Convert.ToString(FailedPolls);
            			
			TransferStepCount ++;

	        MonitorUpdateControl();
			return;
	    
        }
        



        /// <summary>
        /// Packs three number parts into 6 bytes and sends address, 99, 100, those bytes and the
        /// CRC; timer1 later calls TimerBtPressedSendNewSerial.
        /// </summary>
        private void SetSerial_Click(object sender, System.EventArgs e)
        {

			    byte btLSB;
				byte btLSB1;
				byte btLSB2;
				byte btMid2;
				byte btMSB1;
				byte btMSB2;

				UInt32 iSerialNoYr;
				UInt32 iSerialNoMd;
				UInt32 iSerialNoPr;
            	byte [] bSerialNoYr;
            	byte [] bSerialNoMd;
            	byte [] bSerialNoPr;


                iSerialNoYr = System.Convert.ToUInt32(udPICSerialNoYr.Value);
                iSerialNoMd = System.Convert.ToUInt32(udPICSerialNoMd.Value);
                iSerialNoPr = System.Convert.ToUInt32(udPICSerialNoPr.Value);

	
                // BitConverter follows machine byte order, so on a little-endian machine index 0
                // is the least significant byte. Only the low 1, 2 and 3 bytes are kept and higher
                // bits are dropped: 300 in udPICSerialNoYr sends 44, and 70000 in udPICSerialNoPr
                // sends 112, 17, 1.
                bSerialNoYr = BitConverter.GetBytes(iSerialNoYr);
                bSerialNoMd = BitConverter.GetBytes(iSerialNoMd);
                bSerialNoPr = BitConverter.GetBytes(iSerialNoPr);

                btLSB = bSerialNoYr[0];

				btLSB1 = bSerialNoMd[0];
				btMSB1 = bSerialNoMd[1];
                
                btLSB2 =  bSerialNoPr[0];
				btMid2 = bSerialNoPr[1];
				btMSB2 = bSerialNoPr[2];

        		DisableAllButtons();

	        	ErrorSuccessCode = "03002";
				GlobalErrorCode();


            if (serialPort1.IsOpen == true)
            {
                serialPort1.DiscardInBuffer();

                byte[] StringTemp = { System.Convert.ToByte(udDeviceAdd.Value), 99, 100, btLSB, btLSB1, btMSB1, btLSB2, btMid2, btMSB2, 0, 0 }; 		

                // Nine body bytes are covered, so the CRC goes to index 9 and 10 and 11 bytes are
                // sent.
                CRCPacketLength = 9;

                for (x = 0; x <= (CRCPacketLength - 1); x++)
                {
                    PacketBuffer[x] = StringTemp[x];
                }

                ComputeCRC();

                StringTemp[CRCPacketLength] = CRCLow;
                StringTemp[CRCPacketLength + 1] = CRCHigh;

                TBx_TxdToChar.Text = "";

                for (x = 0; x <= (CRCPacketLength + 1); x++)
                {
                    TBx_TxdToChar.Text = (TBx_TxdToChar.Text + "[" + StringTemp[x] + "]");
                }

   

                serialPort1.Write(StringTemp, 0, (CRCPacketLength + 2));

                timer1.Enabled = true;

                Int_Timer1Counter = 0;
                TBx_RcdToChar.Text = "";
                Int_RcdDataPointer = 0;

                BtPressedSendNewSerial = true;

            }

            if (serialPort1.IsOpen == false)
            {
                ErrorSuccessCode = "02003";
                GlobalErrorCode();
                tbNoticeCode.Text = ErrorSuccessCode;
                tbNoticeType.Text = ErrorSuccessType;
                tbNoticeDescription.Text = ErrorSuccessDescription;

                EnableAllButtons();
            }


        }

        private void btHiddenNote_Click(object sender, System.EventArgs e)
        {
            ErrorSuccessCode = "03004";
			GlobalErrorCode();
        }

        /// <summary>
        /// Flips the diagnostics group between shown and hidden on each click.
        /// </summary>
        private void btHiddenDiag_Click(object sender, System.EventArgs e)
        {
			if (gbDiagnostics.Visible == false)
			{
	            gbDiagnostics.Visible = true;
	            return;
			}

			gbDiagnostics.Visible = false;
            return;

        }


        /// <summary>
        /// Runs while a request is outstanding. Each tick counts Int_Timer1Counter up and drains
        /// all waiting bytes, and any byte resets the count. The reply therefore ends once a tick
        /// brings no bytes and the count passes TimeoutCounter; then the timer stops and the flags
        /// choose the handler.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
        try 
        {


            Int_Timer1Counter ++;
			label1.Text = System.Convert.ToString(Int_Timer1Counter);

			if (serialPort1.IsOpen == true)
			{
				if (serialPort1.BytesToRead > 0)
				{
					x = 0;
					while (serialPort1.BytesToRead > 0)
					{
						// SerialBuffer restarts at 0 each tick, while ReceivedDataArray keeps
						// filling across ticks from Int_RcdDataPointer. More than 100 bytes in one
						// tick, or 118 in one reply, would index past these arrays and end in the
						// catch below.
						SerialBuffer[x] = serialPort1.ReadByte();
           				 Str_ReceivedChars = "[" + System.Convert.ToString(SerialBuffer[x]) + "]";

            			TBx_RcdToChar.Text = (TBx_RcdToChar.Text + Str_ReceivedChars);
            			Int_Timer1Counter = 0;
            			Int_RcdDataPointer ++;
						 
						Int_CharCode = Convert.ToByte(SerialBuffer[x]);

            			ReceivedDataArray[Int_RcdDataPointer] = Int_CharCode;
						x++;
	    			}  



				}

        	}


			if (Int_Timer1Counter > TimeoutCounter)
			{
                    timer1.Enabled = false;
                    Int_Timer1Counter = 0;
                    
                    if (BtPressedGetSpecs == true)
                    {
						TimerBtPressedGetSpecs();
						EnableAllButtons();
                    }
					
					if (BtPressedSendNewComm == true)
                    {
						TimerBtPressedSendNewComm();
						EnableAllButtons();
                    }
					
					if (BtPressedSendNewSerial == true)
                    {
						TimerBtPressedSendNewSerial();
						EnableAllButtons();
                    }
					
					if (BtPressedSendNewParity == true)
                    {
						TimerBtPressedSendNewParity();
						EnableAllButtons();
                    }
					
					// Each flag is cleared before its validator runs, since the validator
					// re-enters the poll cycle and may arm timer1 again for the next step.
					if (Comms_StepComplete03 == true)
					{
						Comms_StepComplete03 = false;
						Comms_Step04();
						return;
					}

					if (Comms_StepComplete01 == true)
					{
						Comms_StepComplete01 = false;
						Comms_Step02();
						return;
					}
			}
            		
			// Shows how many reply bytes are stored so far.
			label3.Text = System.Convert.ToString(Int_RcdDataPointer);

		}
			catch (Exception) 
			{
			
	            // An exception anywhere in the tick stops the timer, re-enables the buttons and
	            // reports 02008, and the poll cycle is not resumed.
	            ErrorSuccessCode = "02008";
				GlobalErrorCode();
				timer1.Enabled = false;
                EnableAllButtons();

				serialPort1.DiscardInBuffer();
            	return;
            }


        }

        /// <summary>
        /// Blinks lbComms by flipping its visibility on every tick while continuous polling runs.
        /// </summary>
        private void timer2_Tick(object sender, System.EventArgs e)
        {
            if (lbComms.Visible == true)
            {
				lbComms.Visible = false;
            	return;
			}

			lbComms.Visible = true;

        }

        /// <summary>
        /// One-shot re-enable after a BCT click: enable and disable always come back, while start
        /// and stop return only when PS1_BCTEnabled is true. The timer then stops itself.
        /// </summary>
        private void timer3_Tick(object sender, System.EventArgs e)
        {

			btBCTDisable.Enabled = true;
			btBCTEnable.Enabled = true;

			if (PS1_BCTEnabled == true)
        	{
				btBCTStart.Enabled = true;
				btBCTStop.Enabled = true;
			}

        	timer3.Enabled = false;
			StartStopButtonDisable = false;


        }
    }
}

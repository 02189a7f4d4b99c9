/*
 * Checks the device replies held in ReceivedDataArray and shows the outcome on the form. Reply
 * bytes sit in ReceivedDataArray from index 1 up to Int_RcdDataPointer. Each TimerBtPressed method
 * checks the reply's length and function byte, copies the frame into PacketBuffer and sets
 * CRCPacketLength, then calls ComputeCRC, which leaves CRCLow and CRCHigh for comparison with the
 * received CRC. The result becomes a five-character ErrorSuccessCode, and GlobalErrorCode must be
 * called after setting it to repaint the notice boxes. EnableTimer resets the receive state before
 * a request, and mouse-hover handlers fill a help box for the settings fields.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

namespace DalneTro
{
    public partial class MBLink : Form
    {
        //This function is performed A LOT in this program, so a subrutine will be created.
        public string AddOneDecimalText(decimal DecToChange)
        {
            //Convert the value to string
            String DecText = Convert.ToString(DecToChange);
            //check if the length is correct.
            if (DecText.Length == 1)
            {
                // A single character such as 5 becomes 05.0, which is four characters long, so the
                // later length checks no longer match and each input is padded by at most one
                // branch.
                DecText = "0" + DecText + ".0";
            }
            // Two characters such as 12 become 12.0; a value that already has a decimal, such as
            // 5.5, has length 3 and falls to the next check instead.
            if (DecText.Length == 2)
            {
                DecText = DecText + ".0";
            }
            // Three characters such as 5.5 become 05.5, giving two digits before the point; longer
            // strings such as 12.55 or 123.0 are returned unchanged.
            if (DecText.Length == 3)
            {
                DecText = "0" + DecText;
            }
            return DecText;
        }

        /// <summary>
        /// Resets the receive state before a request: the timeout and tick counters go to zero, the
        /// received-text box is cleared and Int_RcdDataPointer restarts at 0, so a new reply fills
        /// ReceivedDataArray from the start. The timer is enabled last, so counting begins from the
        /// cleared values.
        /// </summary>
        public void EnableTimer()
        {
            TimeoutCounter = 0;
            Int_Timer1Counter = 0;
            TBx_RcdToChar.Text = "";
            Int_RcdDataPointer = 0;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Locks every port, address, baud, parity and action control, so nothing can be changed or
        /// sent until EnableAllButtons runs.
        /// </summary>
        private void DisableAllButtons()
        {
            ListCommPorts.Enabled = false;
            BtOpenCommPort.Enabled = false;
            BtCloseCommPort.Enabled = false;
            btGetSpecs.Enabled = false;
            udComPort.Enabled = false;
            udDeviceAdd.Enabled = false;
            udNewCommSetAdd.Enabled = false;
            cbCommSetBaud.Enabled = false;
            cbNewCommSetBaud.Enabled = false;
            BtSendNewComm.Enabled = false;
            cbCommSetParity.Enabled = false;
            cbParityCapable.Enabled = false;
            cbNewCommParity.Enabled = false;
            udMonitorAdd.Enabled = false;
            btUpdateOnce.Enabled = false;
            btContUpdate.Enabled = false;
            btSetSerial.Enabled = false;

        }

        /// <summary>
        /// Re-enables the controls that DisableAllButtons locked, except the two parity selectors,
        /// which come back only when cbParityCapable is checked.
        /// </summary>
        private void EnableAllButtons()
        {
            ListCommPorts.Enabled = true;
            BtOpenCommPort.Enabled = true;
            BtCloseCommPort.Enabled = true;
            btGetSpecs.Enabled = true;
            udComPort.Enabled = true;
            udDeviceAdd.Enabled = true;
            udNewCommSetAdd.Enabled = true;
            cbCommSetBaud.Enabled = true;
            cbNewCommSetBaud.Enabled = true;
            BtSendNewComm.Enabled = true;
            cbParityCapable.Enabled = true;
            // If the device is not parity-capable, the parity selectors keep whatever state they
            // already had, so after DisableAllButtons they stay disabled.
            if (cbParityCapable.Checked == true)
            {
                cbNewCommParity.Enabled = true;
                cbCommSetParity.Enabled = true;
            }
            udMonitorAdd.Enabled = true;
            btUpdateOnce.Enabled = true;
            btContUpdate.Enabled = true;
            btSetSerial.Enabled = true;

        }

        /// <summary>
        /// Handles the reply to the specs request: a 20-byte frame in ReceivedDataArray[1..20]
        /// whose byte 3 is 2. It checks the CRC, then decodes the device code, versions, release
        /// fields, parity capability and serial number into the form. Otherwise it shows No Comms!
        /// and an error notice. BtPressedGetSpecs is cleared on every path.
        /// </summary>
        public void TimerBtPressedGetSpecs()
        {
            //RcdDataPointer and ReceivedDataArray contains the values received on the serial port.
            //The below check is for the correct ammount of data to have been received, also check
            //for the correct sub function code. 
            if (Int_RcdDataPointer == 20 && ReceivedDataArray[3] == 2)
            {
                //Transfer the data to a new array for CRC.
                x = 1;

                // Copies bytes 1 through 18 into PacketBuffer[0..17]. The array is read from index
                // 1, and the last two bytes, 19 and 20, are left out because they hold the
                // received CRC.
                while (x <= Int_RcdDataPointer - 2)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                    x = x + 1;
                }

                CRCPacketLength = Int_RcdDataPointer - 2;
                // ComputeCRC reads PacketBuffer and CRCPacketLength, so both must be set before
                // this call; its result comes back in CRCLow and CRCHigh.
                ComputeCRC();

                // The CRC arrives low byte first, so CRCLow is matched against byte 19 and CRCHigh
                // against byte 20.
                if (CRCLow == ReceivedDataArray[19] && CRCHigh == ReceivedDataArray[20])
                {
                    //Now check which device state showed up on the line.
                    tbDeviceCode.Text = Convert.ToString(((ReceivedDataArray[4] * 256) + ReceivedDataArray[5]));

                    // The device code is bytes 4 and 5 read as a big-endian number, so 1 and 44
                    // give 1*256+44 = 300. It is matched as text against DeviceCode entries 1 and
                    // 2; any other code shows DeviceDescription[0].
                    if (tbDeviceCode.Text == DeviceCode[1])
                    {
                        tbDeviceDescription.Text = DeviceDescription[1];
                    }
                    else if (tbDeviceCode.Text == DeviceCode[2])
                    {
                        tbDeviceDescription.Text = DeviceDescription[2];
                    }
                    else
                    {
                        tbDeviceDescription.Text = DeviceDescription[0];
                    }

                    // Versions are shown as v followed by two numbers, so bytes 6 and 7 holding 2
                    // and 3 give v2.3.
                    tbHardware.Text = "v" + Convert.ToString(ReceivedDataArray[6]) + "." + Convert.ToString(ReceivedDataArray[7]);

                    tbFirmware.Text = "v" + Convert.ToString(ReceivedDataArray[8]) + "." + Convert.ToString(ReceivedDataArray[9]);

                    tbReleased.Text = Convert.ToString(ReceivedDataArray[10]) + "-" + Convert.ToString(ReceivedDataArray[11]) + "-" + Convert.ToString(ReceivedDataArray[12]);
                    
                    //Check device parity capability
                    if((ReceivedDataArray[12] > 9) || ((ReceivedDataArray[12] == 9) && (ReceivedDataArray[11] >= 12)))
                    {
                        // Parity support depends on bytes 12 and 11, the last two release fields.
                        // Byte 12 above 9 qualifies, and byte 12 equal to 9 qualifies only with
                        // byte 11 at 12 or more. So 9 and 12 give checked, while 9 and 11 give
                        // unchecked.
                        cbParityCapable.Checked = true;
                    }
                    else
                    {
                        cbParityCapable.Checked = false;
                    }

                    //Serial numbers are stored in 6 Bytes that are divided up into 3 parts as follows
                    //The below code transfers the data to individual bytes.

                    byte[] SerialData1 = new byte[4];
                    // Each part gets a four-byte buffer so BitConverter.ToUInt32 can read it.
                    // Unused high bytes stay zero, giving a 1-, 2- and 3-byte number from bytes
                    // 13, 14-15 and 16-18.
                    byte[] SerialData2 = new byte[4];
                    byte[] SerialData3 = new byte[4];
                    // On a little-endian machine the lower array index is the less significant
                    // byte, so SerialData2 holds byte14 + byte15*256; for example, 57 and 48 give
                    // 12345.
                    SerialData1[0] = Convert.ToByte(ReceivedDataArray[13]);
                    SerialData2[0] = Convert.ToByte(ReceivedDataArray[14]);
                    SerialData2[1] = Convert.ToByte(ReceivedDataArray[15]);
                    SerialData3[0] = Convert.ToByte(ReceivedDataArray[16]);
                    SerialData3[1] = Convert.ToByte(ReceivedDataArray[17]);
                    SerialData3[2] = Convert.ToByte(ReceivedDataArray[18]);

                    //The above is then converted to a string.

                    string ResultString1 = Convert.ToString(BitConverter.ToUInt32(SerialData1, 0));
                    string ResultString2 = Convert.ToString(BitConverter.ToUInt32(SerialData2, 0));
                    string ResultString3 = Convert.ToString(BitConverter.ToUInt32(SerialData3, 0));

                    // The parts are zero-padded to widths of 2, 5 and 8 digits, which fit the
                    // largest 2- and 3-byte values, 65535 and 16777215. The first part can reach
                    // 255, in which case it stays three digits.
                    if (ResultString1.Length == 1)
                    {
                        ResultString1 = "0" + ResultString1;
                    }

                    // A five-digit value matches no case and is used as it is; 42 has length 2 and
                    // becomes 00042.
                    switch (ResultString2.Length)
                    {
                        case 1:
                            ResultString2 = "0000" + ResultString2;
                            break;
                        case 2:
                            ResultString2 = "000" + ResultString2;
                            break;
                        case 3:
                            ResultString2 = "00" + ResultString2;
                            break;
                        case 4:
                            ResultString2 = "0" + ResultString2;
                            break;
                    }

                    // The same padding goes to eight digits, so 1000 becomes 00001000 and the
                    // displayed serial reads like 07-12345-00001000.
                    switch (ResultString3.Length)
                    {
                        case 1:
                            ResultString3 = "0000000" + ResultString3;
                            break;
                        case 2:
                            ResultString3 = "000000" + ResultString3;
                            break;
                        case 3:
                            ResultString3 = "00000" + ResultString3;
                            break;
                        case 4:
                            ResultString3 = "0000" + ResultString3;
                            break;
                        case 5:
                            ResultString3 = "000" + ResultString3;
                            break;
                        case 6:
                            ResultString3 = "00" + ResultString3;
                            break;
                        case 7:
                            ResultString3 = "0" + ResultString3;
                            break;
                    }

                    tbSerialNumber.Text = ResultString1 + "-" + ResultString2 + "-" + ResultString3;

                    // 01003 is the success notice for the specs reply; GlobalErrorCode turns it
                    // into the green Success banner with the device address.
                    ErrorSuccessCode = "01003";
                    GlobalErrorCode();

                }
                else
                {
                    // A frame with the right length and function byte but a mismatched CRC reports
                    // 02006, the CRC error notice, and blanks every field.
                    ErrorSuccessCode = "02006";
                    GlobalErrorCode();
                    tbSerialNumber.Text = "No Comms!";
                    tbDeviceCode.Text = "No Comms!";
                    tbDeviceDescription.Text = "No Comms!";
                    tbFirmware.Text = "No Comms!";
                    tbHardware.Text = "No Comms!";
                    tbReleased.Text = "No Comms!";
                }
            }
            else
            {
                 tbSerialNumber.Text = "No Comms!";
                tbDeviceCode.Text = "No Comms!";
                tbDeviceDescription.Text = "No Comms!";
                tbFirmware.Text = "No Comms!";
                tbHardware.Text = "No Comms!";
                tbReleased.Text = "No Comms!";
                // A wrong length or function byte is reported as 02004, the timeout notice; this
                // includes an empty buffer where Int_RcdDataPointer is still 0.
                ErrorSuccessCode = "02004";
                GlobalErrorCode();
            }

            BtPressedGetSpecs = false;
        }

        /// <summary>
        /// Checks the 5-byte acknowledgement to the new comm settings request, marked by byte 3
        /// equal to 1. Bytes 1 to 3 are CRC-checked against bytes 4 and 5. The outcomes are 01004
        /// on success, 02006 on a CRC mismatch and 02005 on a wrong length or function byte.
        /// BtPressedSendNewComm is cleared afterwards.
        /// </summary>
        public void TimerBtPressedSendNewComm()
        {
            //The below check is for the correct ammount of data to have been received, also check
            //for the correct sub function code. 
            if (Int_RcdDataPointer == 5 && ReceivedDataArray[3] == 1)
            {
                //Transfer the data to a new array for CRC.
                x = 1;

                while (x <= Int_RcdDataPointer - 2)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                    x = x + 1;
                }

                CRCPacketLength = Int_RcdDataPointer - 2;
                ComputeCRC();

                // With Int_RcdDataPointer fixed at 5 here, these indexes are bytes 4 and 5, with
                // the low CRC byte first.
                if (CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1] && CRCHigh == ReceivedDataArray[Int_RcdDataPointer])
                {
                    ErrorSuccessCode = "01004";
                    GlobalErrorCode();
                }
                else
                {
                    ErrorSuccessCode = "02006";
                    GlobalErrorCode();
                }
            }
            else
            {
                ErrorSuccessCode = "02005";
                GlobalErrorCode();
            }

            BtPressedSendNewComm = false;
        }

        /// <summary>
        /// Works the same way as TimerBtPressedSendNewComm but for the parity request, with
        /// function byte 3 and the same outcomes: 01004, 02006 and 02005.
        /// </summary>
        public void TimerBtPressedSendNewParity()
        {
            //The below check is for the correct ammount of data to have been received, also check
            //for the correct sub function code. 
            if (Int_RcdDataPointer == 5 && ReceivedDataArray[3] == 3)
            {
                //Transfer the data to a new array for CRC.
                x = 1;

                while (x <= Int_RcdDataPointer - 2)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                    x = x + 1;
                }

                CRCPacketLength = Int_RcdDataPointer - 2;
                ComputeCRC();

                if (CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1] && CRCHigh == ReceivedDataArray[Int_RcdDataPointer])
                {
                    ErrorSuccessCode = "01004";
                    GlobalErrorCode();
                }
                else
                {
                    ErrorSuccessCode = "02006";
                    GlobalErrorCode();
                }
            }
            else
            {
                ErrorSuccessCode = "02005";
                GlobalErrorCode();
            }

            BtPressedSendNewParity = false;
        }

        /// <summary>
        /// Runs the same 5-byte acknowledgement check for the new serial number request, with
        /// function byte 100; success reports 01005 instead of 01004.
        /// </summary>
        public void TimerBtPressedSendNewSerial()
        {
            //The below check is for the correct ammount of data to have been received.
            if (Int_RcdDataPointer == 5 && ReceivedDataArray[3] == 100)
            {
                //Transfer the data to a new array for CRC.
                x = 1;

                while (x <= Int_RcdDataPointer - 2)
                {
                    PacketBuffer[x - 1] = ReceivedDataArray[x];
                    x = x + 1;
                }

                CRCPacketLength = Int_RcdDataPointer - 2;
                ComputeCRC();

                if (CRCLow == ReceivedDataArray[Int_RcdDataPointer - 1] && CRCHigh == ReceivedDataArray[Int_RcdDataPointer])
                {
                    ErrorSuccessCode = "01005";
                    GlobalErrorCode();
                }
                else
                {
                    ErrorSuccessCode = "02006";
                    GlobalErrorCode();
                }
            }
            else
            {
                ErrorSuccessCode = "02005";
                GlobalErrorCode();
            }

            BtPressedSendNewSerial = false;
        }

        /// <summary>
        /// Each hover handler builds its text in the shared HelpText field and copies it to
        /// tbSettingsDesc, so the box shows the description of the last field hovered.
        /// </summary>
        private void tbPS1BatDetect_MouseHover(object sender, EventArgs e)
        {
            HelpText = "BatDetect: Time in minutes between battery presence detecting tests";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1VPres_MouseHover(object sender, EventArgs e)
        {
            // Longer texts are built by appending pieces to HelpText, so the copy to
            // tbSettingsDesc has to come after the last piece.
            HelpText = "VPres: Battery presence voltage  setting. If the voltage drops ";
            HelpText = HelpText + "below this value it is assumed that the battery is missing ";
            HelpText = HelpText + "or in bad condition during a BCT";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1VShut_MouseHover(object sender, EventArgs e)
        {
            HelpText = "VShut: PSU output voltage setting for battery presence check and battery  ";
            HelpText = HelpText + "condition test.";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1VBatl_MouseHover(object sender, EventArgs e)
        {
            HelpText = "VBatl: Battery low voltage setting. If the voltage across the battery is less then ";
            HelpText = HelpText + "this value a battery low indication will be activated";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1VDisco_MouseHover(object sender, EventArgs e)
        {
            HelpText = "VDisco: Disconnection Voltage. If the voltage at the output drops below this value ";
            HelpText = HelpText + "the output will be disconnected";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1BCCL_MouseHover(object sender, EventArgs e)
        {
            HelpText = "BCCL: Battery charge current limiter. This value in % indicates the maximum power (as ";
            HelpText = HelpText + "a percentage of the total power capacity of the power supply) that ";
            HelpText = HelpText + "will be used for charging the battery.";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1BCTim_MouseHover(object sender, EventArgs e)
        {
            HelpText = "BCTim: Length of battery condition test in minutes.";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1CCMins_MouseHover(object sender, EventArgs e)
        {
            // The three CC fields together make one interval split into days, hours and minutes,
            // which is why each text names the other two.
            HelpText = "CCMins: Interval in minutes between battery condition tests. This should be read together with ";
            HelpText = HelpText + "CCDays and CCHrs to give a value in the format: Days, Hours, Minutes.";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1CCHrs_MouseHover(object sender, EventArgs e)
        {
            HelpText = "CCHrs: Interval in hours between battery condition tests. This should be read together with ";
            HelpText = HelpText + "CCDays and CCMins to give a value in the format: Days, Hours, Minutes.";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1CCDays_MouseHover(object sender, EventArgs e)
        {
            HelpText = "CCDays: Interval in days between battery condition tests. This should be read together with ";
            HelpText = HelpText + "CCHrs and CCMins to give a value in the format: Days, Hours, Minutes.";
            tbSettingsDesc.Text = HelpText;
        }

        private void tbPS1MfiBCT_MouseHover(object sender, EventArgs e)
        {
            HelpText = "MfiBCT: Mains failure check interval in minutes. A check for the presence of the mains ";
            HelpText = HelpText + "supply will be carried out during a BCT according to this setting.";
            tbSettingsDesc.Text = HelpText;
        }


        /// <summary>
        /// Computes the Modbus CRC-16 over PacketBuffer[0..CRCPacketLength-1]. It starts at 0xFFFF
        /// and XORs in each byte; then, for each of the byte's 8 bits, it shifts right and XORs
        /// with 0xA001 when the bit shifted out was 1. The result lands in CRCLow and CRCHigh
        /// rather than being returned. A CRCPacketLength of 0 leaves 0xFFFF, giving 0xFF for both
        /// bytes.
        /// </summary>
        public void ComputeCRC()
        {
            //This is MODBUS CRC Calculation http://en.wikipedia.org/wiki/Modbus

            int CRC = 0xFFFF;

            // This x is a local loop counter and does not touch the x field used by the reply
            // handlers.
            for (int x = 0; x <= CRCPacketLength - 1; x = x + 1)
            {
                CRC = (CRC ^ PacketBuffer[x]);

                for (int i = 1; i <= 8; i = i + 1)
                {
                    // Worked start for a first byte of 0x01: 0xFFFF^0x01 = 0xFFFE. Bit 1 has LSB
                    // 0, so CRC becomes 0x7FFF. Bit 2 has LSB 1, so CRC becomes 0x3FFF^0xA001 =
                    // 0x9FFE.
                    int LSB = (CRC & 0x0001);
                    // The mask clears bit 15 after the shift, so the value stays within 16 bits.
                    CRC = ((CRC >> 1) & 0x7FFF);

                    if (LSB == 1)
                    {
                        CRC = (CRC ^ 0xA001);
                    }
                }
            }

            // The CRC stays within 0..0xFFFF, so both masked halves fit in a byte and
            // Convert.ToByte cannot overflow.
            CRCLow = Convert.ToByte((CRC & 0xFF));
            CRCHigh = Convert.ToByte((CRC & 0xFF00) >> 8);
        }

        /// <summary>
        /// Turns the five-character ErrorSuccessCode into the notice boxes. The first two
        /// characters pick the type and colours, and the last three pick the description within
        /// that type. The code must be at least five characters long, or Substring throws.
        /// </summary>
        public void GlobalErrorCode()
        {
            ESCPart1 = ErrorSuccessCode.Substring(0, 2);
            ESCPart2 = ErrorSuccessCode.Substring(2, 3);

            // An unknown first part matches no case, so the previous type and colours stay. The
            // code 00 blanks the type and description and paints the box gray.
            switch (ESCPart1)
            {
                case "00":
                    ErrorSuccessType = "";
                    tbNoticeType.BackColor = System.Drawing.Color.Gray;
                    tbNoticeType.ForeColor = System.Drawing.Color.Black;
                    ErrorSuccessDescription = "";
                    break;
                case "01":
                    ErrorSuccessType = "Success";
                    tbNoticeType.BackColor = System.Drawing.Color.Green;
                    tbNoticeType.ForeColor = System.Drawing.Color.White;
                    break;
                case "02":
                    ErrorSuccessType = "Error";
                    tbNoticeType.BackColor = System.Drawing.Color.Red;
                    tbNoticeType.ForeColor = System.Drawing.Color.White;
                    break;
                case "03":
                    ErrorSuccessType = "Notice";
                    tbNoticeType.BackColor = System.Drawing.Color.Orange;
                    tbNoticeType.ForeColor = System.Drawing.Color.Black;
                    break;
            }

            // Detail codes are looked up only within their type, so 01004 and 02004 mean different
            // things, and an unknown detail keeps the previous description. For example, 02006
            // gives Error on red with the CRC error text.
            if (ESCPart1 == "01")
            {
                switch (ESCPart2)
                {

                    case "000":
                        ErrorSuccessDescription = "---------- Sucess ---------";
                        break;
                    case "001":
                        ErrorSuccessDescription = "Communication Port " + udComPort.Value + " Successfully Opened";
                        break;
                    case "002":
                        ErrorSuccessDescription = "Communication Port " + udComPort.Value + " Successfully Closed";
                        break;

                    case "003":
                        ErrorSuccessDescription = "Device Type, Release Date and Firmware Version Recevied Sucessfully From Device With Address" + udDeviceAdd.Value;
                        break;

                    case "004":
                        ErrorSuccessDescription = "New Communication Settings Successfully Transferred to the Device With Address " + udDeviceAdd.Value + " Please Restart Device.";
                        break;
                    case "005":
                        ErrorSuccessDescription = "New Serial Number Set for device with Address " + udDeviceAdd.Value;
                        break;
                }

            }

            if (ESCPart1 == "02")
            {
                switch (ESCPart2)
                {
                    case "000":
                        ErrorSuccessDescription = "---------- Failure ---------";
                        break;

                    case "001":
                        ErrorSuccessDescription = "Communication Port " + udComPort.Value + " Failed To Open";
                        break;
                    case "002":
                        ErrorSuccessDescription = "Communication Port " + udComPort.Value + " Failed To Close";
                        break;
                    case "003":
                        ErrorSuccessDescription = "No Ports Are Open To Initialise Communication";
                        break;

                    case "004":
                        ErrorSuccessDescription = "Timeout Error. The Device With Address " + udDeviceAdd.Value + " Did Not Respond";
                        break;

                    case "005":
                        ErrorSuccessDescription = "Timeout Error. The Device With Address " + udDeviceAdd.Value + " Did Not Acknowledge Recepton Of New Settings";
                        break;

                    case "006":
                        ErrorSuccessDescription = "CRC Error. The Device With Address " + udDeviceAdd.Value + " Returned A Packet With An Incorrect CRC";
                        break;

                    case "007":
                        ErrorSuccessDescription = "Timeout Error. The Device With Address " + udDeviceAdd.Value + " Did Not Acknowledge Recepton Of The New Settings";
                        break;

                    case "008":
                        ErrorSuccessDescription = "Buffer Overflow. Please Confirm That The Protocol Converter Is Not Connected To The Modbus Network.";
                        break;

                    case "009":
                        // The 009 error and the 005 and 006 notices name udMonitorAdd, while the
                        // other device messages use udDeviceAdd.
                        ErrorSuccessDescription = "Error Updating Information From Device With Address " + udMonitorAdd.Value;
                        break;
                }
            }

            if (ESCPart1 == "03")
            {
                switch (ESCPart2)
                {
                    case "001":
                        // Lists the ports found at the moment of the call, joined with commas, as
                        // in COM1,COM3 Is/Are Available On This Machine.
                        ErrorSuccessDescription = string.Join(",", SerialPort.GetPortNames()) + " Is/Are Available On This Machine.";
                        break;
                    case "002":
                        ErrorSuccessDescription = "Establishing Link with Protocol Converter. Please Wait ..............";
                        break;
                    case "003":
                        ErrorSuccessDescription = "SolsaFen MBLink Successfully Loaded And Initialised";
                        break;
                    case "004":
                        ErrorSuccessDescription = "Modbus Protocol Converter - Hardware, Software & Firmware Developed by Alex Sample, BelveNia Controls, NZ";
                        break;
                    case "005":
                        ErrorSuccessDescription = "Updating of Information From Device With Address " + udMonitorAdd.Value + " Ended.";
                        break;
                    case "006":
                        ErrorSuccessDescription = "Updating Information From Device With Address " + udMonitorAdd.Value;
                        break;


                }

            }

            // The boxes are written last, so a code that matched nothing still shows its digits
            // alongside the previous type and description.
            tbNoticeCode.Text = ErrorSuccessCode;
            tbNoticeType.Text = ErrorSuccessType;
            tbNoticeDescription.Text = ErrorSuccessDescription;
        }

    }
}

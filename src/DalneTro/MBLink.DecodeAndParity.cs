/*
 * The partial MBLink form turns received packets held in PacketBuffer into status flags, readings
 * and screen colours, and sends a parity-change request over the serial port. DecodePacket1 reads
 * flag bits from bytes 23 to 26 and two-byte, high-byte-first values from bytes 29 to 58, stores
 * them in PS1_ fields, then repaints labels and text boxes from those fields. DecodePacket2 fills
 * the diagnostic counters from bytes 3 to 16. The parity handler builds an eight-byte request,
 * copies it into PacketBuffer, calls ComputeCRC and appends CRCLow then CRCHigh before writing ten
 * bytes, and starts timer1 with the receive state reset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalneTro
{
    public partial class MBLink : Form
    {
        /// <summary>
        /// PacketBuffer must hold at least 59 entries, since the highest index read is 58. The
        /// watchdog is bytes 3 and 4 high byte first, so 0x01 and 0x2C give 1 * 256 + 44 = 300.
        /// </summary>
        public void DecodePacket1()
        {
            PS1_Watchdog = (PacketBuffer[3] * 256) + PacketBuffer[4];
            // Byte 24 carries eight flags, bit 0 (0x01) up to bit 7 (0x80), each copied to one
            // bool in the order below.
            PS1_Digitals1 = Convert.ToByte(PacketBuffer[24]);
            if ((PS1_Digitals1 & 0x01) == 0) PS1_CC = false;
            else PS1_CC = true;
            if ((PS1_Digitals1 & 0x02) == 0) PS1_OL = false;
            else PS1_OL = true;
            if ((PS1_Digitals1 & 0x04) == 0) PS1_MF = false;
            else PS1_MF = true;
            if ((PS1_Digitals1 & 0x08) == 0) PS1_BCT = false;
            else PS1_BCT = true;
            if ((PS1_Digitals1 & 0x10) == 0) PS1_BP = false;
            else PS1_BP = true;
            if ((PS1_Digitals1 & 0x20) == 0) PS1_BM = false;
            else PS1_BM = true;
            if ((PS1_Digitals1 & 0x40) == 0) PS1_BL = false;
            else PS1_BL = true;
            if ((PS1_Digitals1 & 0x80) == 0) PS1_BB = false;
            else PS1_BB = true;
            // The second flag byte is byte 23, the one before the first, so the flag bytes are not
            // read in buffer order.
            PS1_Digitals2 = Convert.ToByte(PacketBuffer[23]);
            if ((PS1_Digitals2 & 0x01) == 0) PS1_MQ = false;
            else PS1_MQ = true;
            if ((PS1_Digitals2 & 0x02) == 0) PS1_BQ = false;
            else PS1_BQ = true;
            if ((PS1_Digitals2 & 0x04) == 0) PS1_SD = false;
            else PS1_SD = true;
            if ((PS1_Digitals2 & 0x08) == 0) PS1_BO = false;
            else PS1_BO = true;
            if ((PS1_Digitals2 & 0x10) == 0) PS1_BCond = false;
            else PS1_BCond = true;
            if ((PS1_Digitals2 & 0x20) == 0) PS1_Ret = false;
            else PS1_Ret = true;
            if ((PS1_Digitals2 & 0x40) == 0) PS1_TempSign = false;
            else PS1_TempSign = true;
            if ((PS1_Digitals2 & 0x80) == 0) PS1_BatSign = false;
            else PS1_BatSign = true;
            // Byte 26 supplies only its low five bits; bits 5 to 7 are not read.
            PS1_Digitals3 = Convert.ToByte(PacketBuffer[26]);
            if ((PS1_Digitals3 & 0x01) == 0) PS1_BCTStarted = false;
            else PS1_BCTStarted = true;
            if ((PS1_Digitals3 & 0x02) == 0) PS1_BCTStopped = false;
            else PS1_BCTStopped = true;
            if ((PS1_Digitals3 & 0x04) == 0) PS1_BCTEnabled = false;
            else PS1_BCTEnabled = true;
            if ((PS1_Digitals3 & 0x08) == 0) PS1_BCTDisabled = false;
            else PS1_BCTDisabled = true;
            if ((PS1_Digitals3 & 0x10) == 0) PS1_CommsFail = false;
            else PS1_CommsFail = true;
            // Byte 25 is read after byte 26, and again only its low five bits are used; these sb
            // flags feed the BP, BM, BL, BQ and BO labels and the battery-bad label below.
            PS1_Digitals4 = Convert.ToByte(PacketBuffer[25]);
            if ((PS1_Digitals4 & 0x01) == 0) PS1_sbQ = false;
            else PS1_sbQ = true;
            if ((PS1_Digitals4 & 0x02) == 0) PS1_sbM = false;
            else PS1_sbM = true;
            if ((PS1_Digitals4 & 0x04) == 0) PS1_sbO = false;
            else PS1_sbO = true;
            if ((PS1_Digitals4 & 0x08) == 0) PS1_sbL = false;
            else PS1_sbL = true;
            if ((PS1_Digitals4 & 0x10) == 0) PS1_sbP = false;
            else PS1_sbP = true;

            //Update these indications wether or not there are new packets or not.
            if (PS1_CC == false) { lbPS1CC.BackColor = Color.White; lbPS1CC.ForeColor = Color.Silver; }
            else { lbPS1CC.BackColor = Color.PaleGreen; lbPS1CC.ForeColor = Color.Black; }
            // Labels follow one scheme: white with silver text when the flag is clear, otherwise
            // Tomato for flags shown as faults or PaleGreen for flags shown as normal activity,
            // both with black text.
            if (PS1_OL == false) { lbPS1OL.BackColor = Color.White; lbPS1OL.ForeColor = Color.Silver; }
            else { lbPS1OL.BackColor = Color.Tomato; lbPS1OL.ForeColor = Color.Black; }
            if (PS1_MF == false) { lbPS1MF.BackColor = Color.White; lbPS1MF.ForeColor = Color.Silver; }
            else { lbPS1MF.BackColor = Color.Tomato; lbPS1MF.ForeColor = Color.Black; }
            if (PS1_BCT == false) { lbPS1BCT.BackColor = Color.White; lbPS1BCT.ForeColor = Color.Silver; }
            else { lbPS1BCT.BackColor = Color.PaleGreen; lbPS1BCT.ForeColor = Color.Black; }
            // This label lights if either the byte 24 flag or the matching byte 25 flag is set;
            // for example bit 4 clear in byte 24 but set in byte 25 still paints it green.
            if (PS1_BP == false && PS1_sbP == false) { lbPS1BP.BackColor = Color.White; lbPS1BP.ForeColor = Color.Silver; }
            else { lbPS1BP.BackColor = Color.PaleGreen; lbPS1BP.ForeColor = Color.Black; }
            if (PS1_BM == false && PS1_sbM == false) { lbPS1BM.BackColor = Color.White; lbPS1BM.ForeColor = Color.Silver; }
            else { lbPS1BM.BackColor = Color.Tomato; lbPS1BM.ForeColor = Color.Black; }
            if (PS1_BL == false && PS1_sbL == false) { lbPS1BL.BackColor = Color.White; lbPS1BL.ForeColor = Color.Silver; }
            else { lbPS1BL.BackColor = Color.Tomato; lbPS1BL.ForeColor = Color.Black; }
            if (PS1_MQ == false) { lbPS1MQ.BackColor = Color.White; lbPS1MQ.ForeColor = Color.Silver; }
            else { lbPS1MQ.BackColor = Color.Tomato; lbPS1MQ.ForeColor = Color.Black; }
            if (PS1_BQ == false && PS1_sbQ == false) { lbPS1BQ.BackColor = Color.White; lbPS1BQ.ForeColor = Color.Silver; }
            else { lbPS1BQ.BackColor = Color.Tomato; lbPS1BQ.ForeColor = Color.Black; }
            if (PS1_SD == false) { lbPS1SD.BackColor = Color.White; lbPS1SD.ForeColor = Color.Silver; }
            else { lbPS1SD.BackColor = Color.Tomato; lbPS1SD.ForeColor = Color.Black; }
            if (PS1_BO == false && PS1_sbO == false) { lbPS1BO.BackColor = Color.White; lbPS1BO.ForeColor = Color.Silver; }
            else { lbPS1BO.BackColor = Color.PaleGreen; lbPS1BO.ForeColor = Color.Black; }
            // BCond both colours its own label and decides whether the BCT start and stop buttons
            // can be used.
            if (PS1_BCond == false)
            {
                lbPS1BCond.BackColor = Color.White;
                lbPS1BCond.ForeColor = Color.Silver;

                // The buttons follow BCond only while StartStopButtonDisable is false; when it is
                // true they keep whatever state other code gave them.
                if (StartStopButtonDisable == false)
                {
                    btBCTStart.Enabled = false;
                    btBCTStop.Enabled = false;
                }
            }
            else
            {
                lbPS1BCond.BackColor = Color.PaleGreen;
                lbPS1BCond.ForeColor = Color.Black;

                if (StartStopButtonDisable == false)
                {
                    btBCTStart.Enabled = true;
                    btBCTStop.Enabled = true;
                }
            }
            if (PS1_Ret == false) { lbPS1Ret.BackColor = Color.White; lbPS1Ret.ForeColor = Color.Silver; }
            else
            {
                // Ret shows green only while BCond is also set, so a set Ret flag with BCond clear
                // still looks inactive.
                if (PS1_BCond == true) { lbPS1Ret.BackColor = Color.PaleGreen; lbPS1Ret.ForeColor = Color.Black; }
                else { lbPS1Ret.BackColor = Color.White; lbPS1Ret.ForeColor = Color.Silver; }
            }
            // PS1_Temp is built below from bytes 35 and 36 without a sign, so the sign bit from
            // byte 23 is shown only through this separate label.
            if (PS1_TempSign == false) lbPS1TempSign.Text = "+";
            else lbPS1TempSign.Text = "-";
            // The sign bit picks charging (clear) or discharging (set), and exactly one of the two
            // labels is green.
            if (PS1_BatSign == false)
            {
                lbPS1BattDischarging.BackColor = Color.White;
                lbPS1BattDischarging.ForeColor = Color.Silver;
                lbPS1BattCharging.BackColor = Color.PaleGreen;
                lbPS1BattCharging.ForeColor = Color.Black;
            }
            else
            {
                lbPS1BattCharging.BackColor = Color.White;
                lbPS1BattCharging.ForeColor = Color.Silver;
                lbPS1BattDischarging.BackColor = Color.PaleGreen;
                lbPS1BattDischarging.ForeColor = Color.Black;
            }
            // This runs after the sign handling and overrides it, so a zero battery current shows
            // neither charging nor discharging. PS1_IBat is taken from this packet first, ahead of
            // the other readings further down.
            PS1_IBat = ((Convert.ToDecimal(PacketBuffer[31]) * 256) + (Convert.ToDecimal(PacketBuffer[32]))) / 10;
            if (PS1_IBat == 0)
            {
                lbPS1BattDischarging.BackColor = Color.White;
                lbPS1BattDischarging.ForeColor = Color.Silver;
                lbPS1BattCharging.BackColor = Color.White;
                lbPS1BattCharging.ForeColor = Color.Silver;
            }
            if (PS1_BCTStarted == false) { lbPS1BCTJStarted.BackColor = Color.White; lbPS1BCTJStarted.ForeColor = Color.Silver; }
            else { lbPS1BCTJStarted.BackColor = Color.PaleGreen; lbPS1BCTJStarted.ForeColor = Color.Black; }
            if (PS1_BCTStopped == false) { lbPS1BCTJStopped.BackColor = Color.White; lbPS1BCTJStopped.ForeColor = Color.Silver; }
            else { lbPS1BCTJStopped.BackColor = Color.PaleGreen; lbPS1BCTJStopped.ForeColor = Color.Black; }
            if (PS1_BCTEnabled == false) { lbPS1BCTJEnabled.BackColor = Color.White; lbPS1BCTJEnabled.ForeColor = Color.Silver; }
            else { lbPS1BCTJEnabled.BackColor = Color.PaleGreen; lbPS1BCTJEnabled.ForeColor = Color.Black; }
            if (PS1_BCTDisabled == false) { lbPS1BCTJDisabled.BackColor = Color.White; lbPS1BCTJDisabled.ForeColor = Color.Silver; }
            else { lbPS1BCTJDisabled.BackColor = Color.PaleGreen; lbPS1BCTJDisabled.ForeColor = Color.Black; }
            if (PS1_CommsFail == false) { lbPS1CommsFail.BackColor = Color.White; lbPS1CommsFail.ForeColor = Color.Silver; }
            else { lbPS1CommsFail.BackColor = Color.Tomato; lbPS1CommsFail.ForeColor = Color.Black; }

            // Battery-bad turns red if BB or any of the five sb flags is set, and is white only
            // when all six are clear.
            if ((PS1_sbM == true) | (PS1_sbQ == true) | (PS1_sbO == true) | (PS1_sbL == true) | (PS1_sbP == true) | (PS1_BB == true))
            { lbPS1BatBad.BackColor = Color.Tomato; lbPS1BatBad.ForeColor = Color.Black; }
            else { lbPS1BatBad.BackColor = Color.White; lbPS1BatBad.ForeColor = Color.Silver; }

            // Each reading is bytes n and n+1 high first. The ones divided by 10 carry one decimal
            // place, so 0x00 and 0xF5 give 245 / 10 = 24.5. Temp, BatDetect, BCCL, BCTim, the CC
            // counters and MfiBCT are kept as raw whole numbers.
            PS1_VOut = ((Convert.ToDecimal(PacketBuffer[29]) * 256) + (Convert.ToDecimal(PacketBuffer[30]))) / 10;
            PS1_IPSU = ((Convert.ToDecimal(PacketBuffer[33]) * 256) + (Convert.ToDecimal(PacketBuffer[34]))) / 10;
            PS1_Temp = ((Convert.ToDecimal(PacketBuffer[35]) * 256) + (Convert.ToDecimal(PacketBuffer[36])));
            PS1_BatDetect = ((Convert.ToDecimal(PacketBuffer[37]) * 256) + (Convert.ToDecimal(PacketBuffer[38])));
            PS1_VPres = ((Convert.ToDecimal(PacketBuffer[39]) * 256) + (Convert.ToDecimal(PacketBuffer[40]))) / 10;
            PS1_VShut = ((Convert.ToDecimal(PacketBuffer[41]) * 256) + (Convert.ToDecimal(PacketBuffer[42]))) / 10;
            PS1_VBatl = ((Convert.ToDecimal(PacketBuffer[43]) * 256) + (Convert.ToDecimal(PacketBuffer[44]))) / 10;
            PS1_VDisco = ((Convert.ToDecimal(PacketBuffer[45]) * 256) + (Convert.ToDecimal(PacketBuffer[46]))) / 10;
            PS1_BCCL = ((Convert.ToDecimal(PacketBuffer[47]) * 256) + (Convert.ToDecimal(PacketBuffer[48])));
            PS1_BCTim = ((Convert.ToDecimal(PacketBuffer[49]) * 256) + (Convert.ToDecimal(PacketBuffer[50])));
            PS1_CCMins = ((Convert.ToDecimal(PacketBuffer[51]) * 256) + (Convert.ToDecimal(PacketBuffer[52])));
            PS1_CCHrs = ((Convert.ToDecimal(PacketBuffer[53]) * 256) + (Convert.ToDecimal(PacketBuffer[54])));
            PS1_CCDays = ((Convert.ToDecimal(PacketBuffer[55]) * 256) + (Convert.ToDecimal(PacketBuffer[56])));
            PS1_MfiBCT = ((Convert.ToDecimal(PacketBuffer[57]) * 256) + (Convert.ToDecimal(PacketBuffer[58])));

            //Finally, update the screen
            tbPS1_Watchdog.Text = Convert.ToString(PS1_Watchdog);
            // Scaled readings go through AddOneDecimalText, while raw counters are shown with
            // Convert.ToString.
            tbPS1Vout.Text = AddOneDecimalText(PS1_VOut);
            tbPS1IBat.Text = AddOneDecimalText(PS1_IBat);
            tbPS1IPSU.Text = AddOneDecimalText(PS1_IPSU);
            tbPS1Temp.Text = AddOneDecimalText(PS1_Temp);
            tbPS1BatDetect.Text = Convert.ToString(PS1_BatDetect);
            tbPS1VPres.Text = AddOneDecimalText(PS1_VPres);
            tbPS1VShut.Text = AddOneDecimalText(PS1_VShut);
            tbPS1VBatl.Text = AddOneDecimalText(PS1_VBatl);
            tbPS1VDisco.Text = AddOneDecimalText(PS1_VDisco);
            tbPS1BCCL.Text = Convert.ToString(PS1_BCCL);
            tbPS1BCTim.Text = Convert.ToString(PS1_BCTim);
            tbPS1CCMins.Text = Convert.ToString(PS1_CCMins);
            tbPS1CCHrs.Text = Convert.ToString(PS1_CCHrs);
            tbPS1CCDays.Text = Convert.ToString(PS1_CCDays);
            tbPS1MfiBCT.Text = Convert.ToString(PS1_MfiBCT);
        }

        /// <summary>
        /// Reads seven two-byte counters, high byte first, from bytes 3 to 16, so PacketBuffer
        /// needs at least 17 entries, and writes them to the diagnostic text boxes.
        /// </summary>
        public void DecodePacket2()
        {
            // This sets the same field from the same bytes as DecodePacket1, but only
            // DecodePacket1 writes it to tbPS1_Watchdog.
            PS1_Watchdog = (PacketBuffer[3] * 256) + PacketBuffer[4];

            // Diag_RstSlv comes from bytes 3 and 4, the same pair as the watchdog value above.
            Diag_RstSlv = (PacketBuffer[3] * 256) + PacketBuffer[4];
            Diag_RstMas = (PacketBuffer[5] * 256) + PacketBuffer[6];
            Diag_MasComF = (PacketBuffer[7] * 256) + PacketBuffer[8];
            Diag_RunTimer = (PacketBuffer[9] * 256) + PacketBuffer[10];
            Diag_RunHrsLSB = (PacketBuffer[11] * 256) + PacketBuffer[12];
            Diag_RunHrsMSB = (PacketBuffer[13] * 256) + PacketBuffer[14];
            Diag_PakLength = (PacketBuffer[15] * 256) + PacketBuffer[16];

            tbDiagRstMas.Text = Convert.ToString(Diag_RstMas);
            tbDiagRstSlv.Text = Convert.ToString(Diag_RstSlv);
            tbDiagMasComF.Text = Convert.ToString(Diag_MasComF);
            tbDiagRunTimer.Text = Convert.ToString(Diag_RunTimer);
            tbDiagRunHrsLSB.Text = Convert.ToString(Diag_RunHrsLSB);
            tbDiagRunHrsMSB.Text = Convert.ToString(Diag_RunHrsMSB);
            tbDiagPakLength.Text = Convert.ToString(Diag_PakLength);
        }

        /// <summary>
        /// Ticking the box enables both parity selectors and shows the send button. Unticking it
        /// disables them, hides the button and resets both selectors to "None".
        /// </summary>
        private void cbParityCapable_CheckedChanged(object sender, EventArgs e)
        {
            if (cbParityCapable.Checked == true) 
            { 
                cbCommSetParity.Enabled = true; 
                cbNewCommParity.Enabled = true; 
                BtSendNewParity.Visible = true; 
            }
            else 
            { 
                cbCommSetParity.Enabled = false; 
                cbNewCommParity.Enabled = false; 
                // Resetting to "None" means any later send maps this text to parity index 0.
                cbCommSetParity.Text = "None"; 
                cbNewCommParity.Text = "None"; 
                BtSendNewParity.Visible = false; 
            }
        }
        /// <summary>
        /// Sends one parity-change request when the port is open; otherwise it reports the closed
        /// port and re-enables the buttons.
        /// </summary>
        private void BtSendNewParity_Click(object sender, EventArgs e)
        {
            // On the open-port path the buttons stay disabled when this method returns; only the
            // closed-port branch below re-enables them here.
            DisableAllButtons();

            ErrorSuccessCode = "03002"; GlobalErrorCode();

            // Starting at 0 means any text other than the five exact names below sends index 0,
            // the same as "None".
            int ParityIndex = 0;
            if (serialPort1.IsOpen == true)
            {
                serialPort1.DiscardInBuffer();
                byte[] StringTemp;
                // The match is exact and case-sensitive, giving None 0, Odd 1, Even 2, Mark 3 and
                // Space 4.
                switch (cbNewCommParity.Text)
                {
                    case ("None"): ParityIndex = 0; break;
                    case ("Odd"): ParityIndex = 1; break;
                    case ("Even"): ParityIndex = 2; break;
                    case ("Mark"): ParityIndex = 3; break;
                    case ("Space"): ParityIndex = 4; break;
                }
                // The request is device address, 99, 0x03, parity index and four zero bytes, with
                // the last two slots kept for the CRC. For example, address 1 with Even gives
                // [1][99][3][2][0][0][0][0] followed by the two CRC bytes.
                StringTemp = new Byte[10] { Convert.ToByte(udDeviceAdd.Value), 99, 0x03, Convert.ToByte(ParityIndex), 00, 00, 00, 00, 00, 00 };
                // Only the first eight bytes are copied into PacketBuffer before ComputeCRC runs,
                // and their count is set in CRCPacketLength; the two CRC slots are not copied.
                CRCPacketLength = 0x08;
                for (x = 0; (x <= (CRCPacketLength - 1)); x++)
                {
                    PacketBuffer[x] = (StringTemp[x]);
                }

                ComputeCRC();
                // The low CRC byte goes first at index 8 and the high byte at index 9.
                StringTemp[CRCPacketLength] = CRCLow;
                StringTemp[CRCPacketLength + 1] = CRCHigh;
                TBx_TxdToChar.Text = "";
                // Echoes all ten bytes as decimal numbers in brackets, such as "[1][99][3]...", so
                // the box shows exactly what is written.
                for (x = 0; (x <= (CRCPacketLength + 1)); x++)
                {
                    TBx_TxdToChar.Text = (TBx_TxdToChar.Text) + "[" + (StringTemp[x]) + "]";
                }
                // Writes the full ten-byte frame, CRC included.
                serialPort1.Write(StringTemp, 0, (CRCPacketLength + 2));
                // timer1 is enabled, and its counter, the receive text box and the receive pointer
                // are cleared, only after the write has been issued.
                timer1.Enabled = true;
                Int_Timer1Counter = 0;
                TBx_RcdToChar.Text = "";
                Int_RcdDataPointer = 0;
                BtPressedSendNewParity = true;
            }
            // This is a separate check rather than an else, so the port state is read again after
            // the send branch.
            if (serialPort1.IsOpen == false)
            {
                ErrorSuccessCode = "02003"; GlobalErrorCode();
                tbNoticeCode.Text = ErrorSuccessCode;
                tbNoticeType.Text = ErrorSuccessType;
                tbNoticeDescription.Text = ErrorSuccessDescription;
                EnableAllButtons();
            }
        }
    }
}

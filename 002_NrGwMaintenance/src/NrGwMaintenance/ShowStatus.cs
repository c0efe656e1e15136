/*
 * Turns lines of device status text into dictionaries keyed by the label constants declared here.
 * Callers look values up with the same constants. Each parser scans every line and tests the
 * labels in a fixed if/else order; the first label found inside the line decides the key. The
 * value is the line with that label removed and trimmed. Lines with no known label are skipped. A
 * label that appears on two lines makes Dictionary.Add throw ArgumentException, and a null list or
 * null line throws too.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NrGwMaintenance
{
    public static class ShowStatus
    {
        //---------------------------------------------
        // Display character
        //---------------------------------------------
        public const string CEL_CON = "Connection Status:";
        /// <summary>
        /// Each label ends with a colon, and the colon is part of the search text, so "Connection
        /// Status" without a colon matches nothing.
        /// </summary>
        public const string CEL_TIME = "Connection Time:";
        public const string CEL_IP = "IP Address:";
        public const string CEL_MASK = "Subnet Mask:";
        public const string CEL_DNS = "DNS Server Address:";
        public const string CEL_GATE = "Default Gateway:";

        /// <summary>
        /// The MCC and MNC labels differ in one letter, and each is tested as a whole string, so
        /// neither matches the other's line.
        /// </summary>
        public const string REG_OOS = "OOS:";
        public const string REG_RAT = "RAT:";
        public const string REG_OPE_NAME = "Operator Name:";
        public const string REG_MCC = "MCC:";
        public const string REG_MNC = "MNC:";

        /// <summary>
        /// "TX packets error:" does not contain "TX packets:", because the colon follows "error",
        /// so the error counters never fall into the plain packet keys.
        /// </summary>
        public const string ETH_TXB = "TX bytes:";
        public const string ETH_RXB = "RX bytes:";
        public const string ETH_TXP = "TX packets:";
        public const string ETH_RXP = "RX packets:";
        public const string ETH_TXPE = "TX packets error:";
        public const string ETH_RXPE = "RX packets error:";
        public const string ETH_TXO = "TX overflows:";
        public const string ETH_RXO = "RX overflows:";

        /// <summary>
        /// The radio labels include a space before the colon. Several LTE labels are substrings of
        /// NR ones: "RSRP :" appears inside "SS-RSRP :" and "CSI-RSRP :", and the same holds for
        /// "RSRQ :" and "SINR :". getRadio therefore has to test the NR labels first.
        /// </summary>
        public const string RAD_NR_CN = "NR-ARFCN :";
        public const string RAD_PCI = "PCI :";
        public const string RAD_NR_SSRSRP = "SS-RSRP :";
        public const string RAD_NR_SSRSRQ = "SS-RSRQ :";
        public const string RAD_NR_SSSINR = "SS-SINR :";
        public const string RAD_NR_CSIRSRP = "CSI-RSRP :";
        public const string RAD_NR_CSIRSRQ = "CSI-RSRQ :";
        public const string RAD_NR_CSISINR = "CSI-SINR :";

        public const string RAD_LTE_CN = "EARFCN :";
        public const string RAD_LTE_RSRP = "RSRP :";
        public const string RAD_LTE_RSRQ = "RSRQ :";
        public const string RAD_LTE_RSSI = "RSSI :";
        public const string RAD_LTE_SINR = "SINR :";
        public const string RAD_LTE_RXP = "Rx power :";
        public const string RAD_LTE_TXP = "Tx power :";

        public static Dictionary<string, string> getCellulerIpconfig(List<string> _strData)
        {
            Dictionary<string, string> dicCelluler = new Dictionary<string, string>();
            foreach (string strItem in _strData)
            {
                if (strItem.Contains(CEL_CON))
                {
                    dicCelluler.Add(CEL_CON, strItem.Replace(CEL_CON, "").Trim());
                }
                else if (strItem.Contains(CEL_TIME))
                {
                    dicCelluler.Add(CEL_TIME, strItem.Replace(CEL_TIME, "").Trim());
                }
                else if (strItem.Contains(CEL_IP))
                {
                    dicCelluler.Add(CEL_IP, strItem.Replace(CEL_IP, "").Trim());
                }
                else if (strItem.Contains(CEL_MASK))
                {
                    dicCelluler.Add(CEL_MASK, strItem.Replace(CEL_MASK, "").Trim());
                }
                else if (strItem.Contains(CEL_DNS))
                {
                    dicCelluler.Add(CEL_DNS, strItem.Replace(CEL_DNS, "").Trim());
                }
                else if (strItem.Contains(CEL_GATE))
                {
                    dicCelluler.Add(CEL_GATE, strItem.Replace(CEL_GATE, "").Trim());
                }
            }
            return dicCelluler;
        }

        /// <summary>
        /// Same scan as getCellulerIpconfig over the registration lines. Only the five REG_ labels
        /// are kept, and each may appear at most once in the list.
        /// </summary>
        public static Dictionary<string, string> getRegister(List<string> _strData)
        {
            Dictionary<string, string> dicRegist = new Dictionary<string, string>();
            foreach (string strItem in _strData)
            {
                if (strItem.Contains(REG_OOS))
                {
                    dicRegist.Add(REG_OOS, strItem.Replace(REG_OOS, "").Trim());
                }
                else if (strItem.Contains(REG_RAT))
                {
                    dicRegist.Add(REG_RAT, strItem.Replace(REG_RAT, "").Trim());
                }
                else if(strItem.Contains(REG_OPE_NAME))
                {
                    dicRegist.Add(REG_OPE_NAME, strItem.Replace(REG_OPE_NAME, "").Trim());
                }
                else if(strItem.Contains(REG_MCC))
                {
                    dicRegist.Add(REG_MCC, strItem.Replace(REG_MCC, "").Trim());
                }
                else if(strItem.Contains(REG_MNC))
                {
                    dicRegist.Add(REG_MNC, strItem.Replace(REG_MNC, "").Trim());
                }
            }
            return dicRegist;
        }

        /// <summary>
        /// Handles the eight traffic counters. A line holding both a TX and an RX label is stored
        /// only under the first one tested. For example, "TX bytes:10 RX bytes:20" gives key "TX
        /// bytes:" with value "10 RX bytes:20".
        /// </summary>
        public static Dictionary<string, string> getEthCellStatistics(List<string> _strData)
        {
            Dictionary<string, string> dicEth = new Dictionary<string, string>();
            foreach (string strItem in _strData)
            {
                if (strItem.Contains(ETH_TXB))
                {
                    dicEth.Add(ETH_TXB, strItem.Replace(ETH_TXB, "").Trim());
                }
                else if (strItem.Contains(ETH_RXB))
                {
                    dicEth.Add(ETH_RXB, strItem.Replace(ETH_RXB, "").Trim());
                }
                else if (strItem.Contains(ETH_TXP))
                {
                    dicEth.Add(ETH_TXP, strItem.Replace(ETH_TXP, "").Trim());
                }
                else if (strItem.Contains(ETH_RXP))
                {
                    dicEth.Add(ETH_RXP, strItem.Replace(ETH_RXP, "").Trim());
                }
                else if (strItem.Contains(ETH_TXPE))
                {
                    dicEth.Add(ETH_TXPE, strItem.Replace(ETH_TXPE, "").Trim());
                }
                else if (strItem.Contains(ETH_RXPE))
                {
                    dicEth.Add(ETH_RXPE, strItem.Replace(ETH_RXPE, "").Trim());
                }
                else if (strItem.Contains(ETH_TXO))
                {
                    dicEth.Add(ETH_TXO, strItem.Replace(ETH_TXO, "").Trim());
                }
                else if (strItem.Contains(ETH_RXO))
                {
                    dicEth.Add(ETH_RXO, strItem.Replace(ETH_RXO, "").Trim());
                    
                }
            }
            return dicEth;
        }

        /// <summary>
        /// One parser serves both the LTE and the NR radio lists, so a single list must not repeat
        /// a label. Two "PCI :" lines in one list would throw, while separate lists are parsed
        /// independently.
        /// </summary>
        public static Dictionary<string, string> getRadio(List<string> _strData)
        {
            Dictionary<string, string> dicRadio = new Dictionary<string, string>();
            
            foreach (string strItem in _strData)
            {
                // The order of these branches is required. "SS-RSRP : -85" matches RAD_NR_SSRSRP
                // here and never reaches the LTE "RSRP :" test. If the LTE branches moved above
                // the NR ones, NR readings would be stored under LTE keys.
                if (strItem.Contains(RAD_NR_CN))
                {
                    dicRadio.Add(RAD_NR_CN, strItem.Replace(RAD_NR_CN, "").Trim());
                }
                else if (strItem.Contains(RAD_PCI))
                {
                    dicRadio.Add(RAD_PCI, strItem.Replace(RAD_PCI, "").Trim());
                }
                else if (strItem.Contains(RAD_NR_SSRSRP))
                {
                    dicRadio.Add(RAD_NR_SSRSRP, strItem.Replace(RAD_NR_SSRSRP, "").Trim());
                }
                else if (strItem.Contains(RAD_NR_SSRSRQ))
                {
                    dicRadio.Add(RAD_NR_SSRSRQ, strItem.Replace(RAD_NR_SSRSRQ, "").Trim());
                }
                else if (strItem.Contains(RAD_NR_SSSINR))
                {
                    dicRadio.Add(RAD_NR_SSSINR, strItem.Replace(RAD_NR_SSSINR, "").Trim());
                }
                else if (strItem.Contains(RAD_NR_CSIRSRP))
                {
                    dicRadio.Add(RAD_NR_CSIRSRP, strItem.Replace(RAD_NR_CSIRSRP, "").Trim());
                }
                else if (strItem.Contains(RAD_NR_CSIRSRQ))
                {
                    dicRadio.Add(RAD_NR_CSIRSRQ, strItem.Replace(RAD_NR_CSIRSRQ, "").Trim());
                }
                else if (strItem.Contains(RAD_NR_CSISINR))
                {
                    dicRadio.Add(RAD_NR_CSISINR, strItem.Replace(RAD_NR_CSISINR, "").Trim());
                }
                else if (strItem.Contains(RAD_LTE_CN))
                {
                    // The LTE labels are reached only by lines that match none of the NR labels.
                    // "NR-ARFCN :" does not contain "EARFCN :", so the two channel numbers stay
                    // apart.
                    dicRadio.Add(RAD_LTE_CN, strItem.Replace(RAD_LTE_CN, "").Trim());
                }
                else if (strItem.Contains(RAD_LTE_RSRP))
                {
                    dicRadio.Add(RAD_LTE_RSRP, strItem.Replace(RAD_LTE_RSRP, "").Trim());
                }
                else if (strItem.Contains(RAD_LTE_RSRQ))
                {
                    dicRadio.Add(RAD_LTE_RSRQ, strItem.Replace(RAD_LTE_RSRQ, "").Trim());
                }
                else if (strItem.Contains(RAD_LTE_RSSI))
                {
                    dicRadio.Add(RAD_LTE_RSSI, strItem.Replace(RAD_LTE_RSSI, "").Trim());
                }
                else if (strItem.Contains(RAD_LTE_SINR))
                {
                    dicRadio.Add(RAD_LTE_SINR, strItem.Replace(RAD_LTE_SINR, "").Trim());
                }
                else if (strItem.Contains(RAD_LTE_RXP))
                {
                    dicRadio.Add(RAD_LTE_RXP, strItem.Replace(RAD_LTE_RXP, "").Trim());
                }
                else if (strItem.Contains(RAD_LTE_TXP))
                {
                    dicRadio.Add(RAD_LTE_TXP, strItem.Replace(RAD_LTE_TXP, "").Trim());
                }
            }
            return dicRadio;
        }
    }
}

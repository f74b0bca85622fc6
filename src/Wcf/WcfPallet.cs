/*
 * Carries three foreign-key ids that place a tool pocket within a pallet pocket at a location.
 * LogInfo writes all three in order, for example "LocationID = 1; PalletPocketID = 4; ToolPocketID
 * = 9; ".
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using ToolControlSystem.Interfaces;

namespace ToolControlSystem.Wcf
{
    [Serializable]
    [DataContract]
    public class WcfPallet : ILoggable
    {
        #region Serialization Data Members

        [IsDbForeignKey]
        [DataMember]
        public int LocationID { get; set; }

        [IsDbForeignKey]
        [DataMember]
        public int PalletPocketID { get; set; }

        [IsDbForeignKey]
        [DataMember]
        public int ToolPocketID { get; set; }
        #endregion // Serialization Data Members

        #region ILoggable methods

        public string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append(string.Format("{0} = {1}; ", "LocationID", LocationID));
            parmInfo.Append(string.Format("{0} = {1}; ", "PalletPocketID", PalletPocketID));
            parmInfo.Append(string.Format("{0} = {1}; ", "ToolPocketID", ToolPocketID));

            return parmInfo.ToString();
        }
        #endregion // ILoggable methods
    }
}

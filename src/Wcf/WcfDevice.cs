/*
 * Carries a device's serial number, software version, last connect time, location, optional tool
 * link, detection tolerance and host description strings as a serializable data contract. LogInfo
 * writes the identifying fields on every call and adds the three free-text host fields only when
 * they hold text.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using ToolControlSystem.Interfaces;

namespace ToolControlSystem.Wcf
{
    [Serializable]
    [DataContract]
    public class WcfDevice : ILoggable
    {
        #region Serialization Data Members

        [ExcludeFromUpdateTest]
        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string SoftwareVersion { get; set; }

        [IsDbNullable]
        [DataMember]
        public DateTime? LastConnect { get; set; }

        [ExcludeFromUpdateTest]
        [DataMember]
        public int InventoryLocationId { get; set; }

        [ExcludeFromUpdateTest]
        [DataMember]
        public int? ToolId { get; set; }

        [DataMember]
        public int DetectionTolerance { get; set; }

        [DataMember]
        public string PcInfo { get; set; }

        [DataMember]
        public string OsVersion { get; set; }

        [DataMember]
        public string HwInfo { get; set; }

        #endregion // Serialization Data Members

        #region Methods

        public string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append("SerialNumber = " + SerialNumber + "; ");
            parmInfo.Append("SoftwareVersion = " + SoftwareVersion + "; ");
            // string.Format writes a null LastConnect or ToolId as an empty value, for example
            // "ToolId = ; ".
            parmInfo.Append(string.Format("{0} = {1}; ", "LastConnect", LastConnect));
            parmInfo.Append(string.Format("{0} = {1}; ", "InventoryLocationId", InventoryLocationId));
            parmInfo.Append(string.Format("{0} = {1}; ", "ToolId", ToolId));
            parmInfo.Append(string.Format("{0} = {1}; ", "DetectionTolerance", DetectionTolerance));
            // Null or empty host strings are left out entirely, so log lines differ in length from
            // one device to another.
            if (!string.IsNullOrEmpty(PcInfo))
                parmInfo.Append("PcInfo = " + PcInfo + "; ");
            if (!string.IsNullOrEmpty(OsVersion))
                parmInfo.Append("OsVersion = " + OsVersion + "; ");
            if (!string.IsNullOrEmpty(HwInfo))
                parmInfo.Append("HwInfo = " + HwInfo + "; ");

            return parmInfo.ToString();
        }
        #endregion // Methods
    }
}

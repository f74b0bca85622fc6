/*
 * Links a master tool to a maintenance type by their two ids. It travels as a WCF data contract
 * and is logged as "Name = value; " pairs.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using ToolControlSystem.Interfaces;

namespace ToolControlSystem.Wcf
{
    /// <summary>
    /// A maintenance type that tools of a master tool need.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WcfMasterMaintenance : ILoggable
    {
        #region Serialization Data Members

        [DataMember]
        public int MasterToolId { get; set; }

        [DataMember]
        public int MaintenanceTypeId { get; set; }
        #endregion // Serialization Data Members

        #region ILoggable methods

        /// <summary>
        /// For ids 5 and 2 this gives "MasterToolId = 5; MaintenanceTypeId = 2; ", with the
        /// trailing separator kept.
        /// </summary>
        public string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append(string.Format("{0} = {1}; ", "MasterToolId", MasterToolId));
            parmInfo.Append(string.Format("{0} = {1}; ", "MaintenanceTypeId", MaintenanceTypeId));

            return parmInfo.ToString();
        }
        #endregion // ILoggable methods
    }
}

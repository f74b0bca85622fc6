/*
 * Holds a master tool's id, part number and description as a WCF data contract, with a one-line
 * log form of "Name = value; " pairs.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using ToolControlSystem.Interfaces;

namespace ToolControlSystem.Wcf
{
    /// <summary>
    /// Master tool template: the part that tools are made from.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WcfMasterTool : ILoggable
    {
        #region Serialization Data Members

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string PartNumber { get; set; }

        [DataMember]
        public string Description { get; set; }
        #endregion // Serialization Data Members

        #region ILoggable methods

        public string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append(string.Format("{0} = {1}; ", "Id", Id));
            // Concatenation turns a null PartNumber or Description into an empty value, so a
            // record with unset strings still logs, as "PartNumber = ; ".
            parmInfo.Append("PartNumber = " + PartNumber + "; ");
            parmInfo.Append("Description = " + Description + "; ");

            return parmInfo.ToString();
        }
        #endregion // ILoggable methods
    }
}

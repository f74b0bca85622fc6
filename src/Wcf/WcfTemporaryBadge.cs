/*
 * Holds a badge string and its expiry time as a WCF data contract, logged as one line.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using ToolControlSystem.Interfaces;

namespace ToolControlSystem.Wcf
{
    /// <summary>
    /// Badge lent to an employee until it expires.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WcfTemporaryBadge : ILoggable
    {
        #region Serialization Data Members

        [DataMember]
        public string Badge { get; set; }

        [DataMember]
        public DateTime Expires { get; set; }
        #endregion // Serialization Data Members

        #region ILoggable methods

        public string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append("Badge = " + Badge + "; ");
            // Expires is formatted with the current culture's default date and time pattern, so
            // the log line differs between machine cultures.
            parmInfo.Append(string.Format("{0} = {1}; ", "Expires", Expires));

            return parmInfo.ToString();
        }
        #endregion // ILoggable methods
    }
}

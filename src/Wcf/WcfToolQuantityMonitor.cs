/*
 * Holds a location id and the minimum and maximum tool counts for that location as a WCF data
 * contract, logged as one line.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using ToolControlSystem.Interfaces;

namespace ToolControlSystem.Wcf
{
    /// <summary>
    /// Tool quantity limits watched at a location.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WcfToolQuantityMonitor : ILoggable
    {
        #region Serialization Data Members

        [DataMember]
        public int LocationId { get; set; }

        [DataMember]
        public int Minimum { get; set; }

        [DataMember]
        public int Maximum { get; set; }
        #endregion // Serialization Data Members

        #region ILoggable methods

        /// <summary>
        /// For location 7 with limits 2 and 10 this gives "LocationId = 7; Minimum = 2; Maximum =
        /// 10; ". The values are logged as they are, with no check between them.
        /// </summary>
        public string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append(string.Format("{0} = {1}; ", "LocationId", LocationId));
            parmInfo.Append(string.Format("{0} = {1}; ", "Minimum", Minimum));
            parmInfo.Append(string.Format("{0} = {1}; ", "Maximum", Maximum));

            return parmInfo.ToString();
        }
        #endregion // ILoggable methods
    }
}

/*
 * Describes one notification routing change: a source location, an optional destination employee,
 * group and status, text and email switches, per-channel lists of tool statuses, and a Delete
 * flag. LogInfo always writes the source location and the four switches, adds the optional ids
 * only when they have values, and joins each event list with commas when it is present.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using ToolControlSystem.Enums;
using ToolControlSystem.Interfaces;

namespace ToolControlSystem.Wcf
{
    [Serializable]
    [DataContract]
    public class WcfNotificationUpdate : ILoggable
    {
        #region Serialization Data Members

        [DataMember]
        public int SourceLocationId { get; set; }

        [DataMember]
        public int? DestEmployeeId { get; set; }

        [DataMember]
        public int? DestGroupId { get; set; }

        [DataMember]
        public int? StatusId { get; set; }

        [DataMember]
        public bool TextAllStatuses { get; set; }

        [DataMember]
        public bool EmailAllStatuses { get; set; }

        [DataMember]
        public bool TextAlerts { get; set; }

        [DataMember]
        public bool EmailAlerts { get; set; }

        [DataMember]
        public ToolStatuses[] TextEvents { get; set; }

        [DataMember]
        public ToolStatuses[] EmailEvents { get; set; }

        [DataMember]
        public bool Delete { get; set; }
        #endregion // Serialization Data Members

        #region ILoggable methods

        public string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append(string.Format("{0} = {1}; ", "SourceLocationId", SourceLocationId));

            // The three optional ids are logged only when set, and through .Value, so a missing id
            // leaves no empty entry.
            if (DestEmployeeId != null)
                parmInfo.Append(string.Format("{0} = {1}; ", "DestEmployeeId", DestEmployeeId.Value));

            if (DestGroupId != null)
                parmInfo.Append(string.Format("{0} = {1}; ", "DestGroupId", DestGroupId.Value));

            if (StatusId != null)
                parmInfo.Append(string.Format("{0} = {1}; ", "StatusId", StatusId.Value));

            parmInfo.Append(string.Format("{0} = {1}; ", "TextAllStatuses", TextAllStatuses));
            parmInfo.Append(string.Format("{0} = {1}; ", "EmailAllStatuses", EmailAllStatuses));

            parmInfo.Append(string.Format("{0} = {1}; ", "TextAlerts", TextAlerts));
            parmInfo.Append(string.Format("{0} = {1}; ", "EmailAlerts", EmailAlerts));

            // Enum values join by name, for example "TextEvents = A, B; " for two statuses. A null
            // list is omitted, while an empty list logs "TextEvents = ; ".
            if (TextEvents != null)
                parmInfo.Append("TextEvents = " + string.Join(", ", TextEvents) + "; ");

            if (EmailEvents != null)
                parmInfo.Append("EmailEvents = " + string.Join(", ", EmailEvents) + "; ");
            
            return parmInfo.ToString();
        }
        #endregion // ILoggable methods
    }
}

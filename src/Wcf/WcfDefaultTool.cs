/*
 * Carries the default part number, description, master id and issue behavior for a tool as a WCF
 * data contract. Every property is a DataMember, so all five are written when the record is
 * serialized. LogInfo turns them into one semicolon-separated line.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using ToolControlSystem.Enums;

namespace ToolControlSystem.Wcf
{
    /// <summary>
    /// Default values for a new tool of a master tool.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WcfDefaultTool
    {
        #region Constructors

        /// <summary>
        /// The only constructor takes every field. DataContractSerializer does not need a
        /// parameterless one, because it creates the object without running a constructor.
        /// </summary>
        public WcfDefaultTool(int id, string partNumber, string description, int masterIdDefault, IssueBehavior issueBehavior)
        {
            Id = id;
            PartNumber = partNumber;
            Description = description;
            MasterIdDefault = masterIdDefault;
            IssueBehavior = issueBehavior;
        }
        #endregion // Constructors

        #region Serialization Data Members

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string PartNumber { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int MasterIdDefault { get; set; }

        [DataMember]
        public IssueBehavior IssueBehavior { get; set; }
        #endregion // Serialization Data Members

        #region Methods

        /// <summary>
        /// Virtual, so a subclass can extend the line. Unlike the other records it writes "Name:
        /// value; " pairs. A null PartNumber or Description prints as nothing: "Id: 3; PartNumber:
        /// ; ".
        /// </summary>
        public virtual string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append(string.Format("{0}: {1}; ", "Id", Id));
            parmInfo.Append("PartNumber: " + PartNumber + "; ");
            parmInfo.Append("Description: " + Description + "; ");
            parmInfo.Append(string.Format("{0}: {1}; ", "MasterIdDefault", MasterIdDefault));
            // IssueBehavior prints as its member name, or as its number when the value is not
            // defined in the enum.
            parmInfo.Append(string.Format("{0}: {1}; ", "IssueBehavior", IssueBehavior));

            return parmInfo.ToString();
        }
        #endregion // Methods
    }
}

/*
 * Extends a default tool description with an optional units id. It can be built from raw values or
 * copied from an existing WcfDefaultTool, and its log text appends the units id to the base log
 * only when one is present.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using ToolControlSystem.Enums;

namespace ToolControlSystem.Wcf
{
    [Serializable]
    [DataContract]
    public class WcfNewToolMasterInfo : WcfDefaultTool
    {
        #region Constructors

        public WcfNewToolMasterInfo(int id, string partNumber, string description, int masterIdDefault, IssueBehavior issueBehavior, int? unitsId) : base(id, partNumber, description, masterIdDefault, issueBehavior)
        {
            UnitsId = unitsId;
        }
        /// <summary>
        /// Copies the five base fields out of defaultTool and chains to the first constructor, so
        /// defaultTool must not be null.
        /// </summary>
        public WcfNewToolMasterInfo(WcfDefaultTool defaultTool, int? unitsId) : this(
            defaultTool.Id,
            defaultTool.PartNumber,
            defaultTool.Description,
            defaultTool.MasterIdDefault,
            defaultTool.IssueBehavior,
            unitsId) { }

        #endregion // Constructors

        #region Serialization Data Members

        [DataMember]
        public int? UnitsId { get; set; }

        #endregion // Serialization Data Members

        #region Methods

        public override string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append(base.LogInfo());

            // The units id is appended with no trailing separator. For example, UnitsId 5 adds
            // "UnitsId: 5" directly after the base text.
            if (UnitsId != null)
                parmInfo.Append(string.Format("{0}: {1}", "UnitsId", UnitsId));

            return parmInfo.ToString();
        }
        #endregion // Methods
    }
}

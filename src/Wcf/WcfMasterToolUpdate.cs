/*
 * Bundles a master tool with its related maintenances, certification IDs, kit template, quantity
 * monitors and user-defined field indexes into one serializable update. The Id property resolves
 * from the attached master tool first, then from an explicitly set id, then falls back to
 * BlankIds.New. LogInfo writes one section per array that is not null, delegating each element to
 * its own LogInfo.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

using Common;

namespace ToolControlSystem.Wcf
{
    [Serializable]
    [DataContract]
    public class WcfMasterToolUpdate
    {
        #region Constructors

        /// <summary>
        /// The private parameterless constructor leaves every member null, so Id resolves to
        /// BlankIds.New until something is assigned.
        /// </summary>
        WcfMasterToolUpdate() { }

        public WcfMasterToolUpdate(int id)
        {
            mId = id;
        }
        public WcfMasterToolUpdate(WcfMasterTool masterTool, int[] userDefinedFieldIndeces)
        {
            MasterTool = masterTool;
            UserDefinedFieldIndeces = userDefinedFieldIndeces;
        }
        #endregion // Constructors

        #region Serialization Data Members

        private int? mId;
        [DataMember]
        public int Id
        {
            get
            {
                // Resolution order: MasterTool's Id when MasterTool is set, otherwise the stored
                // id, otherwise BlankIds.New. For example, with no MasterTool and a stored 42,
                // this gives 42. Once MasterTool is attached, a value assigned through the setter
                // is no longer returned.
                return MasterTool?.Id ?? mId ?? BlankIds.New;
            }
            set
            {
                mId = value;
            }
        }

        [DataMember]
        public WcfMasterTool MasterTool { get; set; }

        [DataMember]
        public WcfMasterMaintenance[] MasterMaintenances { get; set; }

        [DataMember]
        public int[] Certifications { get; set; }

        [DataMember]
        public WcfMasterToolParentChild[] KitTemplate { get; set; }

        [DataMember]
        public WcfToolQuantityMonitor[] ToolQuantityMonitors { get; set; }

        [DataMember]
        public int[] UserDefinedFieldIndeces { get; set; }
        #endregion // Serialization Data Members
 
        #region Methods

        /// <summary>
        /// This is virtual so derived types can replace the log text. Null arrays are skipped,
        /// while an empty array still writes its label and the closing "; ".
        /// </summary>
        public virtual string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append(string.Format("{0}: {1}; ", "Id", Id));

            if (MasterTool != null)
                parmInfo.Append(MasterTool.LogInfo());
            if (MasterMaintenances != null)
            {
                parmInfo.Append("MasterMaintenances: ");
                foreach (WcfMasterMaintenance mm in MasterMaintenances)
                {
                    parmInfo.Append(mm.LogInfo());
                }
                parmInfo.Append("; ");
            }
            if (Certifications != null)
            {
                // Certifications appear twice in the log, once joined with commas and once per ID,
                // e.g. "Certifications: 3,7; Certification ID = 3; Certification ID = 7; ; ".
                parmInfo.Append("Certifications: " + string.Join(",", Certifications) + "; ");
                foreach (var certId in Certifications)
                {
                    parmInfo.Append(string.Format("Certification ID = {0}; ", certId));

                }
                parmInfo.Append("; ");
            }
            if (KitTemplate != null)
            {
                parmInfo.Append("KitTemplate: ");
                foreach (WcfMasterToolParentChild p in KitTemplate)
                {
                    parmInfo.Append(p.LogInfo());
                }
                parmInfo.Append("; ");
            }
            if (ToolQuantityMonitors != null)
            {
                parmInfo.Append("ToolQuantityMonitors: ");
                foreach (WcfToolQuantityMonitor p in ToolQuantityMonitors)
                {
                    parmInfo.Append(p.LogInfo());
                }
                parmInfo.Append("; ");
            }
            if (UserDefinedFieldIndeces != null)
                parmInfo.Append("UserDefinedFieldIndeces: " + string.Join(",", UserDefinedFieldIndeces) + "; ");

            return parmInfo.ToString();
        }
        #endregion // Methods
    }
}

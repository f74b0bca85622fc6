/*
 * Ties a parent master tool to a child master tool and the quantity of the child it holds. It
 * travels as a WCF data contract with a one-line log form.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

using ToolControlSystem.Interfaces;

namespace ToolControlSystem.Wcf
{
    /// <summary>
    /// One line of a kit template: how many of a child master tool the parent kit holds.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WcfMasterToolParentChild : ILoggable
    {
        #region Serialization Data Members

        [DataMember]
        public int ParentId { get; set; }

        [DataMember]
        public int ChildId { get; set; }

        [DataMember]
        public int Quantity { get; set; }
        #endregion // Serialization Data Members

        #region ILoggable methods

        /// <summary>
        /// For parent 10, child 11 and quantity 2 this gives "ParentId = 10; ChildId = 11; Quantity
        /// = 2; ". Every field is an int, so no value ever prints empty.
        /// </summary>
        public string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append(string.Format("{0} = {1}; ", "ParentId", ParentId));
            parmInfo.Append(string.Format("{0} = {1}; ", "ChildId", ChildId));
            parmInfo.Append(string.Format("{0} = {1}; ", "Quantity", Quantity));

            return parmInfo.ToString();
        }
        #endregion // ILoggable methods
    }
}

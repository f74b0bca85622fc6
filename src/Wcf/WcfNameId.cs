/*
 * Pairs an integer Id with a DisplayName for display and lookup, and logs them as "name (id)". For
 * example, "Bay A" and 12 log as "Bay A (12)".
 */
using System;
using System.Runtime.Serialization;

using ToolControlSystem.Interfaces;

namespace ToolControlSystem.Wcf
{
    [Serializable]
    [DataContract]
    public class WcfNameId : IScreenObject, I_IdObject, ILoggable
    {
        public WcfNameId(int id, string displayName)
        {
            Id = id;
            DisplayName = displayName;
        }

        #region Serialization Data Members

        [ExcludeFromUpdateTest]
        [DataMember]
        public int Id { get; set; }

        [ExcludeFromUpdateTest]
        [DataMember]
        public string DisplayName { get; set; }
        #endregion // Serialization Data Members

        #region Methods

        public string LogInfo()
        {
            return string.Format("{0} ({1})", DisplayName, Id);
        }
        #endregion // Methods
    }
}

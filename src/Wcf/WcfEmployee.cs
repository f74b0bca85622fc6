/*
 * Carries one employee record: names, identifiers, contact details, a permanent badge and an
 * optional temporary badge, plus language and image timestamp. Most setters raise
 * OnPropertyChanged. Some fire only when the value actually changes, and others fire on every
 * assignment. DisplayName is not kept in step with the name parts: it changes only through
 * DisplayNameRefresh or deserialization, and ToString returns it. The object also builds a
 * file-transfer request for its image, supplies hot-link options for a single selection, and
 * writes a log line that nests the temporary badge's own LogInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

using Common;

using ToolControlSystem.DisplayClasses;
using ToolControlSystem.Enums;
using ToolControlSystem.Interfaces;
using ToolControlSystem.Resources;

namespace ToolControlSystem.Wcf
{
    [Serializable]
    [DataContract]
    public class WcfEmployee : NotifyPropertyChangedBase, ILoggable, IActiveScreenObject, IHotLinkListProvider, IImagePusherInfo
    {
        #region Serialization Data Members

        [ExcludeFromUpdateTest]
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public bool Deactivated { get; set; }

        private string mLastName;
        [DataMember]
        public string LastName
        {
            get { return mLastName; }
            set
            {
                // The name, title, identifier and image setters raise PropertyChanged only when
                // the value differs. HomeLocationId, Email, CellPhone, Carrier, Badge,
                // TemporaryBadge and Language raise it on every assignment, even when the value is
                // unchanged.
                if (mLastName != value)
                {
                    mLastName = value;
                    OnPropertyChanged("LastName");
                }
            }
        }

        private string mFirstName;
        [DataMember]
        public string FirstName
        {
            get { return mFirstName; }
            set
            {
                if (mFirstName != value)
                {
                    mFirstName = value;
                    OnPropertyChanged("FirstName");
                }
            }
        }

        private string mMiddleInitial;
        [DataMember]
        public string MiddleInitial
        {
            get { return mMiddleInitial; }
            set
            {
                if (mMiddleInitial != value)
                {
                    mMiddleInitial = value;
                    OnPropertyChanged("MiddleInitial");
                }
            }
        }

        private string mTitle;
        [DataMember]
        public string Title
        {
            get { return mTitle; }
            set
            {
                if (mTitle != value)
                {
                    mTitle = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Assigning this directly raises no PropertyChanged. Changing FirstName, LastName,
        /// MiddleInitial or Title does not update it either, so it stays stale until
        /// DisplayNameRefresh is called.
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }  // computed in DisplayNameRefresh method.

        private string mCustomerId;
        [DataMember]
        [IsDbNullable]
        public string CustomerId
        {
            get { return mCustomerId; }
            set
            {
                if (mCustomerId != value)
                {
                    mCustomerId = value;
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        private string mUserName;
        [DataMember]
        [IsDbNullable]
        public string UserName
        {
            get { return mUserName; }
            set
            {
                if (mUserName != value)
                {
                    mUserName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }

        private int mHomeLocationId;
        [DataMember]
        [IsDbForeignKey]
        public int HomeLocationId
        {
            get { return mHomeLocationId; }
            set
            {
                mHomeLocationId = value;
                OnPropertyChanged("HomeLocationId");
            }
        }

        /// <summary>
        /// ShiftId is a plain auto-property and raises no PropertyChanged.
        /// </summary>
        [DataMember]
        [IsDbNullable]
        public int? ShiftId { get; set; }

        private DateTime? mImageUpdated;
        [DataMember]
        [IsDbNullable]
        public DateTime? ImageUpdated
        {
            get { return mImageUpdated; }
            set
            {
                if (mImageUpdated != value)
                {
                    mImageUpdated = value;
                    OnPropertyChanged("ImageUpdated");
                }
            }
        }

        private string mEmail;
        [DataMember]
        [IsDbNullable]
        public string Email
        {
            get { return mEmail; }
            set
            {
                mEmail = value;
                OnPropertyChanged("Email");
            }
        }

        private string mCellPhone;
        [DataMember]
        [IsDbNullable]
        public string CellPhone
        {
            get { return mCellPhone; }
            set
            {
                mCellPhone = value;
                OnPropertyChanged("CellPhone");
            }
        }

        private int? mCarrier;
        [DataMember]
        [IsDbNullable]
        public int? Carrier
        {
            get { return mCarrier; }
            set
            {
                mCarrier = value;
                OnPropertyChanged("Carrier");
            }
        }

        private string mBadge;
        [DataMember]
        [IsDbNullable]
        public string Badge
        {
            get { return mBadge; }
            set
            {
                mBadge = value;
                OnPropertyChanged("Badge");
            }
        }

        /// <summary>
        /// The permanent badge wins over the temporary one. For example, Badge "" with a temporary
        /// badge "T1" returns "T1". Null is returned when neither badge has text.
        /// </summary>
        public string GetBadge()
        {
            if (!String.IsNullOrEmpty(Badge))
                return Badge;
            if (TemporaryBadge != null)
            {
                if (!String.IsNullOrEmpty(TemporaryBadge.Badge))
                    return TemporaryBadge.Badge;
            }

            return null;
        }

        private WcfTemporaryBadge mTemporaryBadge;
        [DataMember]
        [IsDbNullable]
        public WcfTemporaryBadge TemporaryBadge
        {
            get { return mTemporaryBadge; }
            set
            {
                mTemporaryBadge = value;
                OnPropertyChanged("TemporaryBadge");
            }
        }

        private Languages? mLanguage;
        [DataMember]
        [IsDbNullable]
        public Languages? Language
        {
            get { return mLanguage; }
            set
            {
                mLanguage = value;
                OnPropertyChanged("Language");
            }
        }

        #endregion // Serialization Data Members

        #region Methods

        /// <summary>
        /// Rebuilds DisplayName from the current name parts and then raises PropertyChanged for it
        /// by hand, because the auto-property setter does not.
        /// </summary>
        public void DisplayNameRefresh()
        {
            DisplayName = EmployeeNameFormatter.FormatEmployeeName(FirstName, MiddleInitial, LastName, Title);
            OnPropertyChanged("DisplayName");
        }

        #endregion // Methods

        #region Object Overrides

        /// <summary>
        /// Returns null until DisplayName has been set by DisplayNameRefresh or by deserialization.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }
        #endregion // Object Overrides

        #region ILoggable methods

        public string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append(string.Format("{0} = {1}; ", "Id", Id));
            parmInfo.Append(string.Format("{0} = {1}; ", "Deactivated", Deactivated));
            parmInfo.Append("LastName = " + LastName + "; ");
            parmInfo.Append("FirstName = " + FirstName + "; ");
            parmInfo.Append("MiddleInitial = " + MiddleInitial + "; ");
            parmInfo.Append("Title = " + Title + "; ");
            parmInfo.Append(string.Format("{0} = {1}; ", "HomeLocationId", HomeLocationId));
            parmInfo.Append("CustomerId = " + CustomerId + "; ");
            parmInfo.Append("UserName = " + UserName + "; ");
            // Language, ImageUpdated and Carrier are logged only when they have values. The string
            // fields are always logged, with an empty value when null.
            if (Language != null)
                parmInfo.Append(string.Format("{0} = {1}; ", "Language", Language.Value));
            if (ImageUpdated != null)
                parmInfo.Append(string.Format("{0} = {1}; ", "ImageUpdated", ImageUpdated));
            parmInfo.Append("Email = " + Email + "; ");
            parmInfo.Append("CellPhone = " + CellPhone + "; ");
            if (Carrier != null)
                parmInfo.Append(string.Format("{0} = {1}; ", "Carrier", Carrier.Value));
            parmInfo.Append("Badge = " + Badge + "; ");

            // The temporary badge contributes its own LogInfo text, nested inside this log line.
            if (TemporaryBadge != null)
                parmInfo.Append("TemporaryBadge = " + TemporaryBadge.LogInfo() + "; ");

            return parmInfo.ToString();
        }
        #endregion // ILoggable methods

        /// <summary>
        /// ImageUpdated must have a value before calling this, because .Value is read
        /// unconditionally. Its ticks act as the image timestamp, and Id selects which employee's
        /// image is transferred.
        /// </summary>
        public WcfFileTransferRequest GetImageFileTransferInfo()
        {
            WcfFileTransferRequest request = new WcfFileTransferRequest
            {
                Type = FileTypes.EmployeeImage,
                TypeIndex = Id,
                TimeStampTicks = ImageUpdated.Value.Ticks,
            };

            return request;
        }

        #region IHotLinkListProvider methods

        /// <summary>
        /// Only a single selection gets an option: one jump link to this employee that carries
        /// HomeLocationId. A multiple selection returns an empty list.
        /// </summary>
        public List<HotLinkOption> GetHotLinkOptions(bool isSingleSelection)
        {
            var hotLinkOptions = new List<HotLinkOption>();

            if (isSingleSelection)
            {
                hotLinkOptions.Add(new HotLinkOption(HotLinkMenuGroupTypes.JumpLink,
                                                     HotLinkObjectTypes.Employee,
                                                     Id,
                                                     HomeLocationId));
            }

            return hotLinkOptions;
        }
        #endregion // IHotLinkListProvider methods
    }
}

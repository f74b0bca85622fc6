/*
 * Tests the employee record: how DisplayNameRefresh builds the display name and raises change
 * notices, the log line, which setters notify, which badge GetBadge returns, and the image request
 * and hot link it offers. Each test starts from Employee(), a record with every name part, a
 * permanent badge and a temporary badge but no image time.
 */
using System;
using System.Collections.Generic;

using ToolControlSystem.DisplayClasses;
using ToolControlSystem.Enums;
using ToolControlSystem.Wcf;

using Xunit;

namespace ToolControlSystem.Tests
{
    public class WcfEmployeeTests
    {
        internal static WcfEmployee Employee()
        {
            // ImageUpdated is left unset here, so only the tests that set it can ask for the
            // image.
            return new WcfEmployee
            {
                Id = 5,
                FirstName = "Jane",
                MiddleInitial = "Q",
                LastName = "Smith",
                Title = "Supervisor",
                HomeLocationId = 3,
                UserName = "jsmith",
                Badge = "B-100",
                Language = Languages.French,
                TemporaryBadge = new WcfTemporaryBadge { Badge = "T-7", Expires = new DateTime(2027, 1, 31) },
            };
        }

        [Fact]
        public void EmployeeRefreshesItsNameAndOffersItsImageAndHotLink()
        {
            WcfEmployee employee = Employee();
            employee.ImageUpdated = new DateTime(2026, 12, 1);
            List<string> changed = new List<string>();
            employee.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Refreshing raises one notice, for DisplayName only. The name joins the first name,
            // middle initial and last name, then adds the title after a comma.
            employee.DisplayNameRefresh();

            Assert.Equal("Jane Q Smith, Supervisor", employee.ToString());
            Assert.Equal(new[] { "DisplayName" }, changed);

            WcfFileTransferRequest image = employee.GetImageFileTransferInfo();
            // The request names the employee image by the employee Id, and its time stamp is the
            // ImageUpdated value in ticks.
            Assert.Equal((FileTypes.EmployeeImage, 5, new DateTime(2026, 12, 1).Ticks), (image.Type, image.TypeIndex, image.TimeStampTicks));

            // Passing true gives a single jump link to this employee at the home location.
            HotLinkOption link = Assert.Single(employee.GetHotLinkOptions(true));
            Assert.Equal((HotLinkMenuGroupTypes.JumpLink, HotLinkObjectTypes.Employee, 5, 3), (link.MenuGroupType, link.ObjectType, link.ObjectId, link.LocationId));

            // A null middle initial and an empty title are both dropped, leaving no stray space or
            // comma.
            employee.MiddleInitial = null;
            employee.Title = "";
            employee.DisplayNameRefresh();
            Assert.Equal("Jane Smith", employee.DisplayName);
        }

        [Fact]
        public void EmployeeLogLineListsItsFields()
        {
            WcfEmployee employee = Employee();
            // DateTime.MinValue is concatenated rather than written out, so the expected text
            // follows the culture the test runs under. Null fields log as empty, and the temporary
            // badge's own log line is nested inside.
            employee.TemporaryBadge.Expires = DateTime.MinValue;

            Assert.Equal("Id = 5; Deactivated = False; LastName = Smith; FirstName = Jane; MiddleInitial = Q; Title = Supervisor; " +
                         "HomeLocationId = 3; CustomerId = ; UserName = jsmith; Language = French; Email = ; CellPhone = ; Badge = B-100; " +
                         "TemporaryBadge = Badge = T-7; Expires = " + DateTime.MinValue + "; ; ",
                         employee.LogInfo());
        }

        [Fact]
        public void NamesNotifyOnlyOnChangeWhileBadgeAlwaysNotifies()
        {
            WcfEmployee employee = Employee();
            List<string> changed = new List<string>();
            employee.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // The first assignment repeats the current name and raises nothing; the second changes
            // it and raises one notice.
            employee.FirstName = "Jane";
            employee.FirstName = "Joan";
            // Badge is set to its current value, yet it still raises a notice.
            employee.Badge = "B-100";

            Assert.Equal(new[] { "FirstName", "Badge" }, changed);
        }

        /// <summary>
        /// An empty permanent badge falls through to the temporary one. A null permanent badge with
        /// an empty temporary one gives null.
        /// </summary>
        [Theory]
        [InlineData("B-100", "T-7", "B-100")]
        [InlineData("", "T-7", "T-7")]
        [InlineData(null, "", null)]
        public void PermanentBadgeWinsOverTemporaryOne(string badge, string temporaryBadge, string expected)
        {
            WcfEmployee employee = Employee();
            employee.Badge = badge;
            employee.TemporaryBadge.Badge = temporaryBadge;

            Assert.Equal(expected, employee.GetBadge());
        }

        [Fact]
        public void EmployeeWithoutTemporaryBadgeOrImageHasNeither()
        {
            WcfEmployee employee = Employee();
            employee.Badge = null;
            employee.TemporaryBadge = null;

            Assert.Null(employee.GetBadge());
            // ImageUpdated was never set, so asking for the image is expected to throw.
            Assert.Throws<InvalidOperationException>(() => employee.GetImageFileTransferInfo());
            // Passing false gives no hot links.
            Assert.Empty(employee.GetHotLinkOptions(false));
        }
    }
}

/*
 * Pins down, with xUnit, the rules that the enum extension methods and the enum converters keep.
 * The rule tests run over every member from Enum.GetValues and compare the members a rule picks
 * against an exact expected array, so a new member or a changed rule fails a test. Values cast
 * from 99 check that rules throw NotImplementedException instead of returning a default. The
 * converter tests go through TypeDescriptor, so they also check which converter is registered for
 * each enum.
 */
using System;
using System.ComponentModel;
using System.Linq;

using ToolControlSystem.Enums;

using Xunit;

namespace ToolControlSystem.Tests
{
    public class EnumRulesTests
    {
        [Fact]
        public void DeviceParameterRulesPickBackedUpAndPrinterParameters()
        {
            // GetValues returns members in value order, which here is declaration order.
            // Assert.Equal compares sequences element by element, so the expected arrays are
            // written in that order.
            ParameterNamesDevice[] all = Enum.GetValues<ParameterNamesDevice>();

            Assert.Equal(new[]
            {
                ParameterNamesDevice.LockDelayCount, ParameterNamesDevice.UnlockDelayCount, ParameterNamesDevice.RfidDiagnosticTag,
                ParameterNamesDevice.RfidReadTimeMilliSecs, ParameterNamesDevice.SecondaryBadgeReaderDeviceID,
                ParameterNamesDevice.RfidReaderConfig, ParameterNamesDevice.PrinterLabel, ParameterNamesDevice.PrinterReceipt,
            }, all.Where(p => p.IsBackedUp()));
            // Only the two printer parameters count as printers, and both are also in the
            // backed-up set.
            Assert.Equal(new[] { ParameterNamesDevice.PrinterLabel, ParameterNamesDevice.PrinterReceipt }, all.Where(p => p.IsPrinter()));
        }

        [Fact]
        public void DeviceParameterRulesThrowForAnUnknownParameter()
        {
            // 99 is past all twenty members, so both rules must reach their throwing fallthrough.
            ParameterNamesDevice unknown = (ParameterNamesDevice)99;

            Assert.Throws<NotImplementedException>(() => unknown.IsBackedUp());
            Assert.Throws<NotImplementedException>(() => unknown.IsPrinter());
        }

        [Fact]
        public void PendingUpdatesAreRoutedByType()
        {
            // IsRemoteRequestType must pick every member except Parameters.
            PendingUpdateTypes[] remote = Enum.GetValues<PendingUpdateTypes>().Where(t => t.IsRemoteRequestType()).ToArray();

            Assert.Equal(Enum.GetValues<PendingUpdateTypes>().Except(new[] { PendingUpdateTypes.Parameters }), remote);
            // Assert.InRange is inclusive, so a remote type may equal MIN_REMOTE_TYPE or
            // MAX_REMOTE_TYPE.
            Assert.All(remote, t => Assert.InRange((int)t, PendingUpdateTypesExtensions.MIN_REMOTE_TYPE, PendingUpdateTypesExtensions.MAX_REMOTE_TYPE));
            // Only Parameters may go to a device without a local database, which is exactly the
            // complement of the remote set.
            Assert.Equal(new[] { PendingUpdateTypes.Parameters }, Enum.GetValues<PendingUpdateTypes>().Where(t => t.SendToDeviceWithoutLocalDb()));
        }

        [Fact]
        public void ReportHelpersNameAttachmentsAndComparators()
        {
            // The first assert ties GetLocalized to the resource text. The second expects that
            // text to be "Inline" in the culture the tests run under.
            Assert.Equal(LocalizedText.GUIStrings.Inline, ReportAttachmentTypes.Inline.GetLocalized());
            Assert.Equal("Inline", ReportAttachmentTypes.Inline.GetLocalized());
            Assert.Equal("PDF", ReportAttachmentTypes.PDF.GetLocalized());

            // The symbols follow member order: Equal, GreaterThan, GreaterThanOrEqual, LessThan,
            // LessThanOrEqual. An undefined value must throw, not return an empty symbol.
            Assert.Equal(new[] { "=", ">", ">=", "<", "<=" }, Enum.GetValues<ReportComparatorOptions>().Select(o => o.CompareString()));
            Assert.Throws<NotImplementedException>(() => ((ReportComparatorOptions)99).CompareString());
        }

        [Fact]
        public void EnumConverterShowsDisplayTextAndReadsItBack()
        {
            // A plain EnumConverter would show "SerialNumber", so the first assert fails unless a
            // localizing converter is registered for FieldTypes.
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(FieldTypes));

            Assert.Equal("Serial Number", converter.ConvertToString(FieldTypes.SerialNumber));
            Assert.Equal(FieldTypes.SerialNumber, converter.ConvertFromString("Serial Number"));
            // The bare member name must be read back as well as the display text.
            Assert.Equal(FieldTypes.SerialNumber, converter.ConvertFromString("SerialNumber"));
        }

        [Fact]
        public void NotLocalizedMemberDisplaysAsItsName()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(FieldTypes));

            // GeneralMember must show as its own name and be read back from it.
            Assert.Equal("GeneralMember", converter.ConvertToString(FieldTypes.GeneralMember));
            Assert.Equal(FieldTypes.GeneralMember, converter.ConvertFromString("GeneralMember"));
        }

        [Fact]
        public void EnumBoundConverterLooksUpItsOwnEnum()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(DrawerSignatureCollectionModes));

            // TypeDescriptor must return the enum-bound subclass, and that subclass must both show
            // and parse the spaced text.
            Assert.IsType<DrawerSignatureCollectionModesLocalizedEnumConverter>(converter);
            Assert.Equal("Empty Pallets", converter.ConvertToString(DrawerSignatureCollectionModes.EmptyPallets));
            Assert.Equal(DrawerSignatureCollectionModes.EmptyPallets, converter.ConvertFromString("Empty Pallets"));
        }
    }
}

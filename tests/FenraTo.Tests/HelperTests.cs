using System;
using System.Collections.Generic;
using System.Text;
using ExtensionMethods;
using FenraTo.Web.Reports;
using Model;
using SolvoRa.Report;
using Xunit;

namespace FenraTo.Tests
{
    public class HelperTests
    {
        [Fact]
        public void Serializer_RoundTripsProgressListAndUser()
        {
            var lstStatus = new List<ReportStatus> { new ReportStatus { ClientID = "C001", Status = "Generated", TRDATE = new DateTime(2024, 3, 31) } };
            var back = Serialization.Server.Deserialize(Serialization.Server.Serialize(lstStatus)) as List<ReportStatus>;
            Assert.Equal("C001", back[0].ClientID);
            Assert.Equal(new DateTime(2024, 3, 31), back[0].TRDATE);

            var mUser = new modUser { UserName = "Admin", FirmNumber = "101", ShowRunDate = true };
            var user = (modUser)Serialization.Server.Deserialize(Serialization.Server.Serialize(mUser));
            Assert.Equal("101", user.FirmNumber);
            Assert.True(user.ShowRunDate);
        }

        [Fact]
        public void Serializer_NullAndEmpty()
        {
            Assert.Null(Serialization.Server.Serialize(null));
            Assert.Null(Serialization.Server.Deserialize(new byte[0]));
        }

        [Fact]
        public void Converters_TreatDbNullAndBlankAsDefault()
        {
            Assert.Equal(0d, DBNull.Value.ConvertToDouble());
            Assert.Equal(0d, " ".ConvertToDouble());
            Assert.Equal(12.5d, "12.5".ConvertToDouble());
            Assert.Equal("", DBNull.Value.ConvertToString());
            Assert.Equal(DateTime.MinValue, ((object)null).ConvertToDateTime());
            Assert.Equal(7, ((object)7m).ConvertToInt());
        }

        [Theory]
        [InlineData(12345678d, "One Crore Twenty Three Lakhs Forty Five Thousands Six Hundreds Seventy Eight")]
        [InlineData(150d, "One Hundred Fifty")]
        [InlineData(2500000000d, "Two Hundreds Fifty Crores")]
        [InlineData(-7.129d, "Seven Paise Twelve Paise Only")]
        [InlineData(0.5d, "Paise Fifty Paise Only")]
        [InlineData(0d, "")]
        public void GetNoInWords_IndianGrouping(double amount, string expected)
        {
            Assert.Equal(expected, System.Text.RegularExpressions.Regex.Replace(new DosPrinting().GetNoInWords(amount), " +", " ").Trim());
        }

        [Fact]
        public void Protector_DecodesSchedulerCredential()
        {
            string lcCredential = Convert.ToBase64String(Encoding.UTF8.GetBytes("Admin|pw|DS|HO|101|2024-2025"));
            Assert.Equal("Admin|pw|DS|HO|101|2024-2025", Protector.DeCodeData(lcCredential));
            Assert.Throws<FormatException>(() => Protector.DeCodeData("not base64!"));
        }

        [Fact]
        public void ToAmt_GivesDescriptionElseName()
        {
            Assert.Equal("_", Enumrations.DesktopFileChar.Underscore.ToAmt());
            Assert.Equal("CNT", Enumrations.DesktopFileChar.CNT.ToAmt());
            Assert.Equal("", Enumrations.ReportString.Blank.ToAmt());
        }
    }
}

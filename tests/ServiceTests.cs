/*
 * Calls the service classes directly, without forms. It tests the day/month/year date parser and
 * the uniqueness checks that skip the row being edited. It also tests saves and a delete that give
 * null when the database refuses them, and the clearing of a retailer's location.
 */
using System;
using SS.Services;
using SS.Utils;
using Xunit;

namespace Administration.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void ConvertToDateReadsOnlyDayMonthYear()
        {
            // Only day/month/year is read: 12/31/2026 fails because 31 is not a month, and empty
            // text gives null.
            Assert.Equal(new DateTime(2026, 12, 31), "31/12/2026".ConvertToDate());
            Assert.Null("12/31/2026".ConvertToDate());
            Assert.Null("".ConvertToDate());
        }

        /// <summary>
        /// IsUnique takes the ID of the row being edited, or null for a new one. Null checks all
        /// rows, the row's own ID skips that row, and any other ID, such as subCategory + 1, still
        /// sees it.
        /// </summary>
        [Fact]
        public void IsUniqueLooksAtOtherRowsOnly()
        {
            long category = UI.Sql<long>("INSERT INTO evsaro_product_category_master (Name) VALUES ('Seeds') RETURNING ID");
            string name = UI.Unique("Hybrid ");
            Assert.True(ProductSubCategoryService.IsUnique(null, name));
            long subCategory = ProductSubCategoryService.Save(category, name).ID;
            Assert.False(ProductSubCategoryService.IsUnique(null, name));
            Assert.True(ProductSubCategoryService.IsUnique(subCategory, name));
            Assert.False(ProductSubCategoryService.IsUnique(subCategory + 1, name));

            string mobileNo = UI.Unique("9").Substring(0, 9);
            long retailer = UI.Sql<long>("INSERT INTO evsaro_retailer_master (Name, MobileNo) VALUES ('Shop', @mobileNo) RETURNING ID", new { mobileNo });
            Assert.False(RetailerService.IsUnique(null, mobileNo));
            Assert.True(RetailerService.IsUnique(retailer, mobileNo));
            Assert.True(RetailerService.IsUnique(null, mobileNo + "1"));

            long employee = UI.Sql<long>("INSERT INTO evsaro_employee_master (Name) VALUES ('Rep') RETURNING ID");
            var date = new DateTime(2026, 1, 5);
            // The report is saved at 09:00, yet IsUnique with the date at midnight finds it, so
            // reports are compared by day; the next day is still free.
            long report = DailyReportService.Save(employee, date.AddHours(9), "Visited").ID;
            Assert.False(DailyReportService.IsUnique(null, employee, date));
            Assert.True(DailyReportService.IsUnique(report, employee, date));
            Assert.True(DailyReportService.IsUnique(null, employee, date.AddDays(1)));
        }

        [Fact]
        public void SaveThatTheDatabaseRefusesReturnsNull()
        {
            // A category ID of -1, a missing employee and a crop show ID of -1 each give null
            // instead of an exception.
            Assert.Null(ProductSubCategoryService.Save(-1, UI.Unique("Orphan ")));
            Assert.Null(DailyReportService.Save(null, DateTime.Today, "No employee"));
            Assert.Null(CropShowService.Delete(-1));
        }

        [Fact]
        public void ResetLocationClearsTheCapturedLocation()
        {
            long retailer = UI.Sql<long>("INSERT INTO evsaro_retailer_master (Name, Latitude, Longitude) VALUES ('Shop', 18.5, 73.8) RETURNING ID");
            // ResetLocation returns the updated retailer, and a fresh GetById confirms the clear
            // was stored; an unknown ID gives null.
            var reset = RetailerService.ResetLocation(retailer);
            Assert.Null(reset.Latitude);
            Assert.Null(RetailerService.GetById(retailer).Longitude);
            Assert.Null(RetailerService.ResetLocation(-1));
        }
    }
}

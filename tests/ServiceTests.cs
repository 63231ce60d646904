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
            Assert.Equal(new DateTime(2026, 12, 31), "31/12/2026".ConvertToDate());
            Assert.Null("12/31/2026".ConvertToDate());
            Assert.Null("".ConvertToDate());
        }
    }
}

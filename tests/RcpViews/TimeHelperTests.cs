/*
 * Checks that 1505 minutes, 25 hours and 5 minutes, prints as 25:05 without wrapping past a day.
 */
using System;
using Dratara.Rcp.Infrastructure.Utils.Helpers;
using Xunit;

namespace Dratara.Tests.RcpViews
{
    public class TimeHelperTests
    {
        [Fact]
        public void SummaryTotalKeepsHoursPastADay() =>
            Assert.Equal("25:05", TimeHelper.ConvertToHoursAndMinutes(TimeSpan.FromMinutes(1505), ":"));
    }
}

/*
 * Checks two WinForms controls on their own, without a database or presenter. The day-definition
 * boundary control must read back a 22:00–06:00 range whose end offset of 1 is kept as set. The
 * group-and-person selector, given only groups, must return the chosen option and group IDs it was
 * set to.
 */
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.CalendarDayType;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Common;
using Xunit;

namespace Dratara.Tests.Controls
{
    public class CalendarDayTypeControlsTests
    {
        [Fact]
        public void Night_shift_day_definition_reads_back_as_set()
        {
            // 1320 and 360 are minutes after midnight, 22:00 and 06:00. The end offset of 1 is
            // what lets the end fall before the start.
            var control = new CalendarDayTypeDefinitionBoundaryControl { DefFrom = new TimeValue(1320), DefTo = new TimeValue(360), DefBeginOffset = 0, DefEndOffset = 1 };
            Assert.Equal(new[] { 1320, 360, 0, 1 }, new[] { control.DefFrom.Minutes, control.DefTo.Minutes, control.DefBeginOffset, control.DefEndOffset });
        }

        [Fact]
        public void Report_selector_gives_the_chosen_groups()
        {
            var selector = new GroupAndPersonSelectorControl();
            selector.SetData(new System.Collections.Generic.List<Employee>(), new System.Collections.Generic.List<Group> { new Group { ID = 4, Name = "A" }, new Group { ID = 7, Name = "B" } });
            // The employee list is empty, so the selected IDs [7] can only refer to group B.
            selector.SetDefaultValues(1, new[] { 7 });
            Assert.Equal(1, selector.RadioGroupWho);
            Assert.Equal(new[] { 7 }, selector.SelectedObjectsId);
        }
    }
}

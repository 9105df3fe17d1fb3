/*
 * Holds get-set captions for the absence type, year and day-count inputs.
 */
namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeLeaveAddSerialAbcencesViewLocalizableElements
    {
        string LueAbcenceTypeCaption { get; set; }
        string SpinYearCaption { get; set; }
        string SpinCountOfDaysCaption { get; set; }
    }
}

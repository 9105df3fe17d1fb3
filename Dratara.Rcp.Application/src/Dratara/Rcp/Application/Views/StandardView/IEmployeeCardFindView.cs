/*
 * Add screen that captures a card value. SetFactorTypeEditControl adapts the editor to an
 * EmployeeCard, and the caller reads back FactorType, the text Value and an Index. FillValue
 * pushes text in, and FillAdditionalData pushes raw bytes in.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeCardFindView : IAddView
    {
        void SetFactorTypeEditControl(EmployeeCard factorType);
        void ClearCurrentValue();
        EmployeeCard FactorType { get; }
        string Value { get; }
        int Index { get; }
        void FillValue(string value);
        void FillAdditionalData(byte[] additionalData);
        string LabelValue { set; }
        string LabelHexValue { set; }
        string GroupHeaderFactorValueCaption { set; }
        string InvalidFactorValueMessage { set; }
        string ButtonReadFromReaderText { set; }
    }
}

/*
 * Adds a new calendar day type prefilled from an existing one and, once the new one is saved,
 * duplicates the source's breaks, overtimes and hours at work under the new ID. The caller passes
 * the source through ShowDialog(callback, source), which stores it before the dialog is shown.
 * FillView shows the source's values, and Save runs the base save and then CopyParts once for each
 * part type. Labels, lists and input switching reuse CalendarDayTypeForm, as the add and edit
 * dialogs do.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Adds a calendar day type filled from another one, with copies of the other's breaks, overtimes and hours at work.</summary>
    public class CalendarDayTypeCopyViewPresenter : AddViewPresenter<CalendarDayType, ICalendarDayTypeCopyView>, ICalendarDayTypeCopyViewPresenter, ICalendarDayTypeCopyViewEvents
    {
        /// <summary>
        /// The day type being copied. It is null until ShowDialog(callback, source) runs, and both
        /// FillView and CopyParts read it.
        /// </summary>
        private CalendarDayType _source;

        public CalendarDayTypeCopyViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, services.EntitySource<CalendarDayType>())
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarDayTypeCopyViewPresenter(services, viewUID);

        public void ShowDialog(DialogResultCallback resultCallback, object source)
        {
            // A source that is not a CalendarDayType makes this cast throw. The source is stored
            // first, before the dialog is shown.
            _source = (CalendarDayType)source;
            ShowDialog(resultCallback);
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            CalendarDayTypeForm.Localize(View);
        }

        public override void FillView()
        {
            CalendarDayTypeForm.FillLists(View);
            View.FillControls(_source);
        }

        protected override void ReadView(CalendarDayType entity) => CalendarDayTypeForm.Read(View, entity, View.DayDefEndOffset);

        protected override ValidationResult Validate(CalendarDayType entity) => CalendarValidation.Validate(entity);

        public override DialogSaveResult Save()
        {
            var result = base.Save();
            // Parts are copied only after a successful save, because each copy takes Entity.ID as
            // its owner. If a copy throws, the new day type stays saved without the parts not yet
            // copied.
            if (result == DialogSaveResult.Saved)
            {
                CopyParts<CalendarDayTypeBreak>();
                CopyParts<CalendarDayTypeOvertime>();
                CopyParts<CalendarDayTypeHoursAtWork>();
            }
            return result;
        }

        private void CopyParts<T>() where T : Dratara.Domain.Core.Entities.Entity, ICalendarDayTypePart, new()
        {
            var parts = new DataService<T>(Services.Database());
            // Example: a source with ID 7 and two breaks gives two breaks passed to Add, each with
            // CalendarDayTypeID set to the new day type's ID. A source with no parts of a type
            // adds nothing for that type.
            foreach (var part in parts.GetWhere(nameof(ICalendarDayTypePart.CalendarDayTypeID), _source.ID))
            {
                part.CalendarDayTypeID = Entity.ID;
                parts.Add(part);
            }
        }

        public void OnSelectedCalendarTypeChanged() => CalendarDayTypeForm.OnSelectedCalendarTypeChanged(View);

        public void OnSelectedWorkTimeTypeChanged() => CalendarDayTypeForm.OnSelectedWorkTimeTypeChanged(View);

        public void OnStartOfWorkChecked() => CalendarDayTypeForm.SetStartOfWorkRounding(View, true);

        public void OnStartOfWorkUnchecked() => CalendarDayTypeForm.SetStartOfWorkRounding(View, false);

        public void OnEndOfWorkChecked() => CalendarDayTypeForm.SetEndOfWorkRounding(View, true);

        public void OnEndOfWorkUnchecked() => CalendarDayTypeForm.SetEndOfWorkRounding(View, false);
    }
}

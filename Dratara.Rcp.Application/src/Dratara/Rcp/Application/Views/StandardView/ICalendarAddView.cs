/*
 * Calendar add form. A handler seeds it from a Calendar through SetDefaultValues and then reads
 * the name, year and description back as separate getters.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ICalendarAddView : IAddView
    {
        void SetDefaultValues(Calendar calendar);
        string FullName { get; }
        int Year { get; }
        string Description { get; }
    }
}

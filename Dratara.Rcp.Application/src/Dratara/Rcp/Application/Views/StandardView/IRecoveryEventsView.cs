using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IRecoveryEventsView : IDialog
    {
        void FillTerminals(IList<Terminal> terminals);
        int? TerminalID { get; set; }
        bool IsDeviceAttached { get; }
        /// <summary>The events the controller at this channel and address keeps, read through the terminal library.</summary>
        IList<(DateTime LoggedOn, string CardNumber, string EventCode)> ReadEvents(string channel, int address);
    }
}

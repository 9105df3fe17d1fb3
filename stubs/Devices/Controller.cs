// Stand-in for RACSControllersSDK.Controller, the terminal controller SDK's link to a controller on a
// serial port or an IP address, and RACSControllersSDK.ControllerEvent, an event the controller keeps.
// No device is attached here, so reading the events answers that none is.
using System;
using System.Collections.Generic;

namespace RACSControllersSDK
{
    public class ControllerEvent
    {
        public DateTime Time { get; set; }
        public string CardNumber { get; set; }
        public string EventCode { get; set; }
    }

    public class Controller
    {
        public Controller(string channel, int address)
        {
        }

        public List<ControllerEvent> ReadEvents()
        {
            throw new System.IO.IOException("No terminal device is attached to this computer.");
        }
    }
}

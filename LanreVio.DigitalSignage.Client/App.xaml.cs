/*
 * Starts the player. It picks the event and room names from the host's init parameters and falls
 * back to the stored selection in Configuration. It can set a simulated clock, then makes a
 * MainPage with those names the root visual.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using LanreVio.DigitalSignage.Client.Interfaces;

namespace LanreVio.DigitalSignage.Client
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The event and room come from the init params, else from the stored selection; an optional
        /// simulated time sets the clock that decides the current, next and upcoming sessions.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            string eventName = ReadParam(e.InitParams, "event");
            string roomName = ReadParam(e.InitParams, "room");
            string simulate = ReadParam(e.InitParams, "simulateDateTime");

            // An init parameter takes precedence over the stored selection; when both are missing,
            // the name stays null and is passed on as is.
            if (eventName == null && Configuration.SelectedEvent != null)
            {
                eventName = Configuration.SelectedEvent.Name;
            }
            if (roomName == null && Configuration.SelectedRoom != null)
            {
                roomName = Configuration.SelectedRoom.Name;
            }
            if (simulate != null)
            {
                // The invariant culture makes the text parse the same under any machine locale;
                // text that does not parse throws here, before any page exists.
                Configuration.SimulateDateTime = DateTime.Parse(simulate, CultureInfo.InvariantCulture);
            }

            this.RootVisual = new MainPage(eventName, roomName);
        }

        private static string ReadParam(IDictionary<string, string> initParams, string name)
        {
            string value;
            // A null dictionary and a missing key both give null, which the caller treats as "not
            // given".
            if (initParams != null && initParams.TryGetValue(name, out value))
            {
                return value;
            }
            return null;
        }
    }
}

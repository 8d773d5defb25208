/*
 * Slide for the session now running, shown for the configured default duration; HasContent is
 * false while Configuration.CurrentSession is null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using LanreVio.DigitalSignage.Client.Interfaces;

namespace VelvaRen
{
    public partial class MisarelCurrentSession : UserControl, ISlide
    {
        public MisarelCurrentSession()
        {
            InitializeComponent();
            // Reading the session on each Loaded, not in the constructor, binds whatever session
            // is current when the slide appears.
            this.Loaded += (s, e) =>
            {
                this.DataContext = Configuration.CurrentSession;
            };
        }

        #region ISlide Members

        public event EventHandler Finished;

        public int DisplayDuration
        {
            get { return Configuration.DefaultDisplayDuration; }
        }

        public bool HasContent
        {
            get { return Configuration.CurrentSession != null; }
        }
        #endregion
    }
}

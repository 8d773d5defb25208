/*
 * Plays the control's _video element as a slide and raises Finished each time that media ends.
 * Start restarts playback from the beginning, waiting for MediaOpened if the media is still
 * opening.
 */
using System;
using System.Windows.Controls;
using LanreVio.DigitalSignage.Client.Interfaces;
using System.Windows.Media;
using System.Windows;

namespace JalnoVo.Base
{
    public partial class SilverlightPromo : UserControl, IInteractiveSlide
    {
        #region Member Variables

        /// <summary>
        /// Event handler for finished
        /// </summary>
        private EventHandler finished;

        #endregion

        #region Constructors

        public SilverlightPromo()
        {
            InitializeComponent();
            // Subscribed once in the constructor; the null check skips raising when nobody
            // subscribed.
            _video.MediaEnded += 
                (s, e) =>
                {
                    if (finished != null)
                    {
                        finished(this, EventArgs.Empty);
                    }
                };
        }

        #endregion

        #region IInteractiveSlide Members

        public event EventHandler Finished
        {
            add { finished += value;}
            remove { finished -= value;}
        }

        #endregion

        #region ISlide Members

        /// <summary>
        /// Default duration
        /// </summary>
        public int DisplayDuration
        {
            get { return 0; }
        }

        public void Start()
        {
            // While opening, Stop and Play wait for MediaOpened; each Start call in this state
            // adds another handler.
            if (_video.CurrentState == MediaElementState.Opening)
            {
                _video.MediaOpened += 
                    (s, e) =>
                    {
                        _video.Stop();
                        _video.Play();
                    };
            }
            else
            {
                // Stop before Play resets the position, so playback restarts rather than resumes.
                _video.Stop();
                _video.Play();
            }
        }

        public bool HasContent
        {
            get { return true; }
        }

        #endregion
    }
}

/*
 * Plays the _video element as a signage slide and raises Finished when the media ends, which is
 * how the slide reports that it is done.
 */
using System;

using System.Windows;
using System.Windows.Controls;

using LanreVio.DigitalSignage.Client.Interfaces;

namespace VelvaRen
{
  public partial class SpecialPromo : UserControl, IInteractiveSlide
  {
    public SpecialPromo()
    {
      this.InitializeComponent();

      this._video.MediaEnded +=
        (s, e) =>
        {
          if (this.Finished != null)
            this.Finished(this, EventArgs.Empty);
        };
    }

    #region ISlide Members

    public event EventHandler Finished;



    public int DisplayDuration
    {
      get { return 0; }
    }

    public bool HasContent
    {
      get { return true; }
    }

    public void Start()
    {
      // Stopping first resets the position, so each Start plays the video from the beginning
      // instead of resuming.
      this._video.Stop();
      this._video.Play();
    }

    #endregion
  }
}

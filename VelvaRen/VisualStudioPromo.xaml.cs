/*
 * Video slide: Start restarts _video from the beginning, and the constructor's MediaEnded handler
 * raises Finished when playback reaches the end.
 */
using System;

using System.Windows;
using System.Windows.Controls;

using LanreVio.DigitalSignage.Client.Interfaces;

namespace VelvaRen
{
  public partial class VisualStudioPromo : UserControl, IInteractiveSlide
  {
    public VisualStudioPromo()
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
      // playing bug in IE8 at Microsoft logos when re-starting, so we wait for a good moment
      if (this._video.CurrentState == System.Windows.Media.MediaElementState.Opening)
      {
        // While the media is still opening, the restart waits until MediaOpened fires instead of
        // running at once.
        this._video.MediaOpened +=
        (s, e) =>
        {
          this._video.Stop();
          this._video.Play();
        };
      }
      else
      {
        // In any other state the restart runs at once, stopping first so playback begins at the
        // start.
        this._video.Stop();
        this._video.Play();
      }
    }

    #endregion
  }
}

/*
 * Wraps a XAML animation as a signage slide: Start begins Storyboard1, and when that storyboard
 * completes, the constructor's handler raises Finished so the caller learns the slide is done.
 */
using System;

using System.Windows;
using System.Windows.Controls;

using LanreVio.DigitalSignage.Client.Interfaces;

namespace VelvaRen
{
  public partial class MSDNPromo : UserControl, IInteractiveSlide
  {
    public MSDNPromo()
    {
      this.InitializeComponent();

      this.Storyboard1.Completed +=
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
      // Returns zero; the slide's end is signalled through Finished when the storyboard completes,
      // not by a fixed duration.
      get { return 0; }
    }

    public bool HasContent
    {
      get { return true; }
    }

    public void Start()
    {
      this.Storyboard1.Begin();
    }

    #endregion
  }
}

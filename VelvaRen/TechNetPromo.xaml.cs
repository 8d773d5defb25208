/*
 * Static slide that loads its XAML and has no Start logic; how long it shows comes from
 * Configuration.DefaultDisplayDuration.
 */
using System;

using System.Windows;
using System.Windows.Controls;

using LanreVio.DigitalSignage.Client.Interfaces;

namespace VelvaRen
{
  public partial class TechNetPromo : UserControl, ISlide
  {
    public TechNetPromo()
    {
      this.InitializeComponent();
    }

    #region ISlide Members

    public event EventHandler Finished;



    public int DisplayDuration
    {
      get { return Configuration.DefaultDisplayDuration; }
    }

    /// <summary>
    /// Always true, so the slide is never reported as empty.
    /// </summary>
    public bool HasContent
    {
      get { return true; }
    }

    #endregion
  }
}

/*
 * Host for one WPF element in Slide, whose ShowSlide and HideSlide calls each report completion
 * through a matching event.
 */
using System;
using System.Windows;

namespace LanreVio.DigitalSignage.Client.Interfaces
{
    public interface ISlidePlaceholder
    {
        FrameworkElement Slide { get; set; }
        event EventHandler HideSlideCompleted;
        event EventHandler ShowSlideCompleted;
        void ShowSlide();
        void HideSlide();
    }
}

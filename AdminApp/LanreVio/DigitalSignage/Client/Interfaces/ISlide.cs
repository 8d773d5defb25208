/*
 * Slide contract: a Finished event, a display duration and a content flag.
 */
using System;

namespace LanreVio.DigitalSignage.Client.Interfaces
{
    public interface ISlide
    {
        event EventHandler Finished;
        int DisplayDuration { get; }
        bool HasContent { get; }
    }
}

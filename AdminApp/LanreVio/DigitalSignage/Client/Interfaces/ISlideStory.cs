/*
 * Story exposing its ordered slides as a List of ISlide.
 */
using System.Collections.Generic;


namespace LanreVio.DigitalSignage.Client.Interfaces
{
    public interface ISlideStory
    {
        List<ISlide> Slides { get; }
    }
}

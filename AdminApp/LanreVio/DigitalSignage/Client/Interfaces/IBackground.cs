namespace LanreVio.DigitalSignage.Client.Interfaces
{
    /// <summary>
    /// The layer that a story shows behind its slides.
    /// </summary>
    public interface IBackground
    {
    }
}

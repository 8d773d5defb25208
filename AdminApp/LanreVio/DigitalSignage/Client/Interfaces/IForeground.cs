namespace LanreVio.DigitalSignage.Client.Interfaces
{
    /// <summary>
    /// The layer that a story shows above its slides.
    /// </summary>
    public interface IForeground
    {
    }
}

/*
 * Slide that a caller starts explicitly through Start, adding that to ISlide.
 */
namespace LanreVio.DigitalSignage.Client.Interfaces
{
    public interface IInteractiveSlide : ISlide
    {
        void Start();
    }
}

/*
 * Two grid kinds; neither has an explicit value, so Bilans is 0.
 */
namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    public enum GridType
    {
        Bilans,
        InformacjaDodatkowaOPodatku,
    }
}

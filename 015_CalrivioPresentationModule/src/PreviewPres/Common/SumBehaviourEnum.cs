/*
 * Three modes for sums; NoSums comes first, so it is the default value 0.
 */
namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    public enum SumBehaviourEnum
    {
        NoSums,
        OverrideValueWithSum,
        HintSumValue,
    }
}

/*
 * Two values with aliases: Invoice equals NormalCyclical (0) and Addressed equals Control (1).
 */
namespace eDeklaracje.API.Contracts.JPKModule
{
    using System;

    [Serializable]
    public enum JPKDocumentTypeEnum
    {
        NormalCyclical = 0,
        Control = 1,
        Invoice = NormalCyclical,
        Addressed = Control
    }
}

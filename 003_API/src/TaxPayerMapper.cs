/*
 * Copies Id and Name between the entity and contract TaxPayer types in both directions, and
 * returns null for null input.
 */
using eDeklaracje.Common;

internal sealed class TaxPayerMapper
{
    public static eDeklaracje.API.Contracts.TaxPayer ToContract(eDeklaracje.Entities.TaxPayer taxPayer)
    {
        if (taxPayer == null)
            return null;

        return new eDeklaracje.API.Contracts.TaxPayer()
        {
            Id = taxPayer.Id,
            Name = taxPayer.Name,
        };
    }

    /// <summary>
    /// This overload maps a contract to an entity, and overload resolution selects it by the
    /// argument's type.
    /// </summary>
    public static eDeklaracje.Entities.TaxPayer ToContract(eDeklaracje.API.Contracts.TaxPayer taxPayer)
    {
        if (taxPayer == null)
            return null;

        return new eDeklaracje.Entities.TaxPayer()
        {
            Id = taxPayer.Id,
            Name = taxPayer.Name,
        };
    }
}

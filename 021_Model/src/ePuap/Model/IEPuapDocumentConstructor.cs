/*
 * Contract for building an unsaved EPuapDocument from a tax declaration form.
 */
using eDeklaracje.Entities;
using eDeklaracje.TaxDeclarationFormContracts;

namespace ePuap.Model
{
    public interface IEPuapDocumentConstructor
    {
        EPuapDocument ConstructEPuapDocument(ITaxDeclarationForm document, string customName);
    }
}

namespace eDeklaracje.TaxDeclarationForms
{
    /// <summary>
    /// Creator of a form's XML document from its object of type T. The API's ApplicationGateway
    /// keeps a field of this type and calls no member of it; the forms of the tree (TW-1, 019)
    /// have their own creator beside them.
    /// </summary>
    public class XmlCreator<T>
    {
    }
}

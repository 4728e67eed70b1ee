namespace eDeklaracje.Entities
{
    /// <summary>
    /// A person authorised to sign for a taxpayer; one of them is the selected signer.
    /// </summary>
    public class SigningAuthorizedPerson
    {
        public int Id { get; set; }
        public int TaxPayerId { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string PESEL { get; set; }
        public string Telephone { get; set; }
        public bool IsSelected { get; set; }
    }
}

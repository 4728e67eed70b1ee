namespace Calrivio.Forms
{
    /// <summary>
    /// One choice of data for a part of the statement (e.g. the balance sheet of a small entity).
    /// A form service keeps one instance per choice, so variants are compared by reference.
    /// </summary>
    public class DataVariant
    {
        private readonly string code;
        private readonly string description;
        private readonly bool isEmpty;

        public DataVariant(string code, string description)
            : this(code, description, false)
        {
        }

        /// <summary>
        /// An empty variant stands for "no data for this part".
        /// </summary>
        public DataVariant(string code, string description, bool isEmptyMode)
        {
            this.code = code;
            this.description = description;
            this.isEmpty = isEmptyMode;
        }

        /// <summary>
        /// Code passed as the variant argument of the import methods.
        /// </summary>
        public string Code
        {
            get { return this.code; }
        }

        public string Description
        {
            get { return this.description; }
        }

        public bool IsEmpty
        {
            get { return this.isEmpty; }
        }

        public override string ToString()
        {
            return this.description;
        }
    }
}

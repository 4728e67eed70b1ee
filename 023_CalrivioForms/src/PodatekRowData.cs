/*
 * Holds one row's values as plain get/set properties with no validation, defaults logic or derived
 * state: a row name, one required amount, five optional amounts, two flags, a parent-row name and
 * five text fields. Every setter stores its value as given, so nulls and empty strings pass
 * straight through and any consistency between properties is left to the code that fills or reads
 * the row.
 */
namespace Calrivio.Forms
{
    public class PodatekRowData
    {
        private string rowName;
        /// <summary>
        /// Non-nullable, so a new instance reads 0 here while the five amounts below read null; a
        /// reader cannot tell an unset KwotaRBA from an explicit zero.
        /// </summary>
        private decimal kwotaRBA;
        /// <summary>
        /// Nullable so that null can mean "no value" as distinct from 0m; for example KwotaRBB =
        /// null and KwotaRBB = 0m are different states that consumers may treat differently.
        /// </summary>
        private decimal? kwotaRBB;
        private decimal? kwotaRBC;
        private decimal? kwotaRPA;
        private decimal? kwotaRPB;
        private decimal? kwotaRPC;
        /// <summary>
        /// The two flags are independent fields; nothing in this class stops both from being true
        /// at once, so code that treats them as alternatives must enforce that itself.
        /// </summary>
        private bool isDetailsNoPodstawaPrawna;
        private bool isDetailsPodstawaPrawna;
        /// <summary>
        /// Stored as a bare string; the class does not check that it matches the RowName of any
        /// other row.
        /// </summary>
        private string detailsParentRowName;
        private string podstawaPrawna;
        /// <summary>
        /// Art, Ust, Pkt and Lit are kept as separate strings, any of which may be null, and none
        /// of them is combined into or checked against PodstawaPrawna here.
        /// </summary>
        private string art;
        private string ust;
        private string pkt;
        private string lit;

        public string RowName
        {
            get
            {
                return this.rowName;
            }
            set
            {
                this.rowName = value;
            }
        }

        public decimal KwotaRBA
        {
            get
            {
                return this.kwotaRBA;
            }
            set
            {
                this.kwotaRBA = value;
            }
        }

        public decimal? KwotaRBB
        {
            get
            {
                return this.kwotaRBB;
            }
            set
            {
                this.kwotaRBB = value;
            }
        }

        public decimal? KwotaRBC
        {
            get
            {
                return this.kwotaRBC;
            }
            set
            {
                this.kwotaRBC = value;
            }
        }

        public decimal? KwotaRPA
        {
            get
            {
                return this.kwotaRPA;
            }
            set
            {
                this.kwotaRPA = value;
            }
        }

        public decimal? KwotaRPB
        {
            get
            {
                return this.kwotaRPB;
            }
            set
            {
                this.kwotaRPB = value;
            }
        }

        public decimal? KwotaRPC
        {
            get
            {
                return this.kwotaRPC;
            }
            set
            {
                this.kwotaRPC = value;
            }
        }

        public bool IsDetailsNoPodstawaPrawna
        {
            get
            {
                return this.isDetailsNoPodstawaPrawna;
            }
            set
            {
                this.isDetailsNoPodstawaPrawna = value;
            }
        }

        public bool IsDetailsPodstawaPrawna
        {
            get
            {
                return this.isDetailsPodstawaPrawna;
            }
            set
            {
                this.isDetailsPodstawaPrawna = value;
            }
        }

        public string DetailsParentRowName
        {
            get
            {
                return this.detailsParentRowName;
            }
            set
            {
                this.detailsParentRowName = value;
            }
        }

        public string PodstawaPrawna
        {
            get
            {
                return this.podstawaPrawna;
            }
            set
            {
                this.podstawaPrawna = value;
            }
        }

        public string Art
        {
            get
            {
                return this.art;
            }
            set
            {
                this.art = value;
            }
        }

        public string Ust
        {
            get
            {
                return this.ust;
            }
            set
            {
                this.ust = value;
            }
        }

        public string Pkt
        {
            get
            {
                return this.pkt;
            }
            set
            {
                this.pkt = value;
            }
        }

        public string Lit
        {
            get
            {
                return this.lit;
            }
            set
            {
                this.lit = value;
            }
        }
    }
}

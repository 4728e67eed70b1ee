/*
 * Data holder that EPuapDocumentSender fills from the mailbox reply: overall status, recipient
 * status, the document and UPP identifiers, and one optional attachment. The properties read and
 * write their fields directly, without any checks.
 */
namespace ePuap.Gateway {
    public class EPuapSendDocumentReceipt {
        /// <summary>
        /// Codes stay 0, and strings and attachment content stay null, when the reply lacked the
        /// matching part.
        /// </summary>
        private int statusKod;
        private string statusKomunikat;
        private string identyfikatorDokumentu;
        private string identyfikatorUPP;
        /// <summary>
        /// The StatusOdbiorcy pair is copied from the reply's statusOdbiorcy element, separately
        /// from StatusKod and StatusKomunikat.
        /// </summary>
        private int statusOdbiorcyKod;
        private string statusOdbiorcyKomunikat;
        /// <summary>
        /// The three Zalacznik fields come together from the reply's zalacznik element; the content
        /// array is handed out by reference by its getter.
        /// </summary>
        private string zalacznikNazwaPliku;
        private string zalacznikTypPliku;
        private byte[] zalacznikZawartosc;

        public EPuapSendDocumentReceipt() {
        }

        public int StatusKod {
            get {
                return statusKod;
            }

            set {
                statusKod = value;
            }
        }

        public string StatusKomunikat {
            get {
                return statusKomunikat;
            }

            set {
                statusKomunikat = value;
            }
        }

        public string IdentyfikatorDokumentu {
            get {
                return identyfikatorDokumentu;
            }

            set {
                identyfikatorDokumentu = value;
            }
        }

        public string IdentyfikatorUPP {
            get {
                return identyfikatorUPP;
            }

            set {
                identyfikatorUPP = value;
            }
        }

        public int StatusOdbiorcyKod {
            get {
                return statusOdbiorcyKod;
            }

            set {
                statusOdbiorcyKod = value;
            }
        }

        public string StatusOdbiorcyKomunikat {
            get {
                return statusOdbiorcyKomunikat;
            }

            set {
                statusOdbiorcyKomunikat = value;
            }
        }

        public string ZalacznikNazwaPliku {
            get {
                return zalacznikNazwaPliku;
            }

            set {
                zalacznikNazwaPliku = value;
            }
        }

        public string ZalacznikTypPliku {
            get {
                return zalacznikTypPliku;
            }

            set {
                zalacznikTypPliku = value;
            }
        }

        public byte[] ZalacznikZawartosc {
            get {
                return zalacznikZawartosc;
            }

            set {
                zalacznikZawartosc = value;
            }
        }
    }
}

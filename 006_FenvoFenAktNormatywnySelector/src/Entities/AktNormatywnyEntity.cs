/*
 * Carries optional DataOd and DataDo dates, a Text, an Obowiązek string and the
 * RodzajNaleznosciEntity it belongs to, with FullText formatting them for display.
 */
using System;

namespace FenvoFen.AktNormatywnySelector.Entities
{
    public class AktNormatywnyEntity
    {
        public DateTime? DataOd { get; set; }

        public DateTime? DataDo { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// A null date leaves its side blank, so with both dates null the result is " -  : "
        /// followed by Text.
        /// </summary>
        public string FullText
        {
            get
            {
                return (DataOd.HasValue ? DataOd.Value.ToShortDateString() : "") + " - " +
                    (DataDo.HasValue ? DataDo.Value.ToShortDateString() : "") + " : " + Text;
            }
        }

        public string Obowiązek { get; set; }

        public RodzajNaleznosciEntity RodzajNaleznosci { get; set; }
    }
}

/*
 * Declares a row with a name and two pairs of non-nullable dates, DataOd/DataDo and
 * DataOdInna/DataDoInna, over a data object.
 */
using System;

namespace Calrivio.Forms
{
    public interface IJednostkaPowiazanaOkresSFRow
    {
        object ObiektDanych { get; }

        string NazwaISiedziba { get; set; }

        DateTime DataOd { get; set; }

        DateTime DataDo { get; set; }

        DateTime DataOdInna { get; set; }

        DateTime DataDoInna { get; set; }

    }
}

/*
 * Declares a dated row: DataOd is required, while DataDo is nullable and OpisDatyDo holds text
 * beside it.
 */
using System;

namespace Calrivio.Forms
{
    public interface IJednostkaPowiazanaCzasTrwaniaRow
    {
        object ObiektDanych { get; }

        string NazwaISiedziba { get; set; }
        DateTime DataOd { get; set; }
        DateTime? DataDo { get; set; }
        string OpisDatyDo { get; set; }

    }
}

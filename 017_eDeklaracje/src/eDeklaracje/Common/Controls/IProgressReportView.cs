/*
 * Declares the view side of a progress dialog. It holds the work delegate to run, exposes the
 * error or result afterwards, carries its text, progress bar and cancel settings, and can be shown
 * modally or modelessly.
 */
using System;
using System.Windows.Forms;

namespace eDeklaracje.Common.Controls
{
    public interface IProgressReportView
    {
        //model       
        PracaZRaportem Logika { get; set; }                
        /// <summary>
        /// Read-only here; the implementing dialog fills Blad or Wynik when the work completes.
        /// </summary>
        Exception      Blad   { get; }
        Object         Wynik  { get; }

        //ustawienia
        String         InformacjaFormat { get; set; }
        String         InformacjaPoczatkowa { get; set; }

        ProgressBarStyle StylPaskaPostepu { get; set; }
        Boolean          MoznaAnulowac    { get; set; }

        String          Text { get; set; }

        Boolean ShowInTaskbar { get; set; }

        DialogResult ShowDialog();
        DialogResult ShowDialog(IWin32Window oknoNadrzedne);

        void Show();
        void Show( IWin32Window oknoNadrzedne );
    }
}

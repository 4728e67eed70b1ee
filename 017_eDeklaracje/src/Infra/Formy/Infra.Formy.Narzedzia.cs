using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Infra.Formy {
	public static class Narzedzia {
		const int WM_SETREDRAW = 0x000B;

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

		/// <summary>
		/// Redraw stays off until ResumeDrawing is called on the same control, so every
		/// SuspendDrawing needs a matching resume or the control never repaints.
		/// </summary>
		public static void SuspendDrawing( Control parent ) {
			SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
		}

		public static void ResumeDrawing( Control parent ) {
			SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
			// WM_SETREDRAW only turns painting back on; Refresh is needed to repaint what changed
			// while it was off.
			parent.Refresh();
		}

		/// <summary>
		/// Poprawia ułożenie tool stripów. Czasami
		/// ulegają "wyanihilowaniu", gdy reszta formularza kompletnie nie wie gdzie mają być.
		/// </summary>
		public static void PoprawUlozenieToolStrip(ToolStripPanel toolPanel) {
			var lista = new List<ToolStrip>();
			foreach (ToolStrip s in toolPanel.Controls)
				lista.Add(s);
			// TabIndex decides the final order, so reordering the strips means changing their
			// TabIndex, not their current position.
			lista.Sort(delegate(ToolStrip s1, ToolStrip s2) { return s1.TabIndex.CompareTo(s2.TabIndex); });
			var y = 0;
			// First pass stacks the strips vertically so they no longer overlap before being laid
			// out in one row.
			foreach (var s in lista) {
				s.Location = new Point(0, y);
				y = s.Location.Y + s.Height;
			}
			var x = 0;
			foreach (var s in lista) {
				s.Location = new Point(x, 0);
				// Only the first strip gets nudged right when the panel refuses to place it at X
				// 0; the nudge stops at 100 pixels so the loop always ends.
				if (x == 0)
					if (s.Location.X != 0)
						// Przesuwamy w prawo, aż tool strip zostanie ustawiony w żądanym miejscu
						while (s.Location.X != x && x < 100) {
							x++;
							s.Location = new Point(x, 0);
						}
				// Each next strip starts where the previous one actually landed, e.g. a strip at X
				// 3 with width 120 puts the next at X 123.
				x = s.Location.X + s.Width;
			}
		}

		/// <summary>
		/// Ustawia szerokość itemów w kolekcji na co najmniej tyle, ile wynosi parametr szerokosc.
		/// </summary>
		public static void UstawPreferowanaSzerokoscToolStripItems(ToolStripItemCollection items, int szerokosc) {
			foreach (ToolStripItem ti in items) {
				var obecnyRozmiarTi = ti.Size;
				// Items already wider than szerokosc are left alone, so this only widens and never
				// shrinks.
				if (obecnyRozmiarTi.Width < szerokosc) {
					// AutoSize is turned off only for widened items; otherwise the layout would
					// recompute the size and drop the new width.
					ti.AutoSize = false;
					ti.Size = new Size(szerokosc, obecnyRozmiarTi.Height);
				}
			}
		}

		/// <summary>
		/// Checked once per process and cached, because the process name cannot change while
		/// running.
		/// </summary>
		static readonly Lazy<bool> designModePrzezProcesLazy = new Lazy<bool>(() => Process.GetCurrentProcess().ProcessName == "devenv");
		/// <summary>
		/// Zwraca true jeżeli jesteśmy w przeglądaniu formatki przez edytor.
		/// </summary>
		public static bool DesignMode =>
			designModePrzezProcesLazy.Value;

		/// <summary>
		/// Zwraca czcionkę przeskalowaną proporcjonalnie do wsp.
		/// </summary>
		public static Font DajCzcionkeWgWsp(SizeF factor, Font czcionka) {
			// Width and height factors are averaged, e.g. 1.5 and 1.25 give 1.375, so a 8.25pt
			// font becomes 11.34pt after rounding to two places.
			var factorFloat = (factor.Width+factor.Height)/2f;
			var sizeFloat = (float)Math.Round(czcionka.Size * factorFloat, 2, MidpointRounding.AwayFromZero);
			return new Font(czcionka.FontFamily, sizeFloat, czcionka.Style);
		}

		/// <summary>
		/// Zmienia czcionkę proporcjonalnie do wsp.
		/// </summary>
		public static void ZmienCzcionkeWgWsp( SizeF factor, Control c ) {
			// The new Font is assigned and the previous one is not disposed here.
			c.Font = DajCzcionkeWgWsp(factor, c.Font);
		}
	}
}

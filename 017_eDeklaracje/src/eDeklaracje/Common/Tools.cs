using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using eDeklaracje.Entities;

namespace eDeklaracje.Common {
	public class Tools {
        public static string ReplaceNewlines(string str)
        {
            if (str == null) return null;
            return str.Replace("\r\n", "\n");
        }
		
		public static string[] StringSplitLength(string str, int length){
            // Line breaks are reduced to LF first so each one counts as a single character toward
            // the chunk length. For example, "abcdefg" with length 3 gives "abc", "def", "g". Null
            // gives an empty array.
            str = ReplaceNewlines(str);
			List<string> list = new List<string>();
			if(str != null) {
				for (; str.Length > length; str = str.Substring(length)){
					string o = str.Substring(0, length);
					list.Add(o);
				}
				if (str.Length > 0){
					list.Add(str);
				}
			}
			return list.ToArray();
		}
		
		public static string GetTextForEdit(string[] textParts){
			// Reverses the split: joins the parts and restores CRLF, which a multi-line TextBox
			// needs in order to show line breaks.
			return string.Join(string.Empty, textParts).Replace("\r", "").Replace("\n", "\r\n");
		}
		
		public static string TruncateString(string str, int maxLength){
			return TruncateString(str, maxLength, "...");
		}
		
		public static string TruncateString(string str, int maxLength, string endingIfLonger){
			if (endingIfLonger == null)
				endingIfLonger = "";
			if (str != null){
				if (str.Length <= maxLength){
					return str;
				}
				// The ending counts toward maxLength, so "abcdefghij" with 8 gives "abcde...".
				// When maxLength is below the ending's length, only the ending is returned.
				return str.Substring(0, System.Math.Max(0, maxLength - endingIfLonger.Length)) + endingIfLonger;
			}
			return str;
		}
		
		public static int IndexOfKey(KeyWithDescription[] collection, string key){
			for(int i = 0; i < collection.Length; i++) {
				// Ordinal comparison. The first match wins, and -1 means not found.
				if(collection[i].Key == key) {
					return i;
				}
			}

			return -1;
		}
		
		/// <summary>
		/// Plotek ktory ustawia read only do wszystkich kontrolek
		/// na podanych panelach/tabach i w ogole kontrolkach
		/// </summary>		
		public static void AllControlsReadOnly(Control c) {
			bool canProceed = true;
			IControlsReadOnlyNotify notifier = c as IControlsReadOnlyNotify;
			// If the notifier returns false, the control and its whole subtree are skipped, and
			// AfterReadOnly is not called.
			if(notifier != null)
				canProceed = notifier.BeforeSetReadOnly();

			if (canProceed)
			{
				if (c is TextBox)
					(c as TextBox).ReadOnly = true;
				else if (c is ComboBox)
					(c as ComboBox).Enabled = false;
				else if (c is Button)
                {

                    Button btn = (c as Button);
                    btn.Enabled = btn.DialogResult == DialogResult.Cancel;
				}
				else if(!(c is Label)) {
					if(c is C1.Win.C1FlexGrid.C1FlexGrid)
						(c as C1.Win.C1FlexGrid.C1FlexGrid).AllowEditing = false;
					else if(c is TabControl) {
						foreach(TabPage p in ((TabControl)c).TabPages) {
							AllControlsReadOnly(p);
						}
					}
					else if(c is ToolStrip) {
						foreach(ToolStripItem i in ((ToolStrip)c).Items) {
							i.Enabled = false;
						}
					}
					else if(c.Controls.Count == 0) {
						c.Enabled = false;
					}
				}

				//rekurencja
				foreach(Control cc in c.Controls) {
					AllControlsReadOnly(cc);
				}

				if(notifier != null)
					notifier.AfterReadOnly();
			}
		}

		/// <summary>
		/// Funkcja ktora znajduje wszystkie kontrolki dziedziczace z danego typu "T"
		/// </summary>
		/// <param name="parent">Element w ktorym algorytm rusza</param>
		/// <param name="buffer">Bufor wyjsciowy</param>
		/// <returns>Bufor wyjsciowy</returns>
		public static List<Control> GetAllChildControls(Control parent, List<Control> buffer = null)
		{
			return GetAllChildControlsOfType<Control>(parent, buffer);
		}

		/// <summary>
		/// Funkcja ktora znajduje wszystkie kontrolki dziedziczace z danego typu "T"
		/// </summary>
		/// <param name="parent">Element w ktorym algorytm rusza</param>
		/// <param name="buffer">Bufor wyjsciowy</param>
		/// <typeparam name="T">Typ dziedziczacy z kontrolki WinForms</typeparam>
		/// <returns>Bufor wyjsciowy</returns>
		public static List<T> GetAllChildControlsOfType<T> (Control parent, List<T> buffer = null) where T : Control
		{
			// The buffer is appended to and never cleared. Results are depth-first with each
			// parent before its children, and controls that do not match are still searched.
			if (buffer == null) buffer = new List<T>();
			foreach (Control child in parent.Controls)
			{
				if (child is T)
				{
					buffer.Add(child as T);
				}

			    GetAllChildControlsOfType(child, buffer);
			}

			return buffer;
		}

		public static void EnsureContentVisible(Control panel)
		{
			var all_controls = GetAllChildControls(panel);

			var topleft_panel1 = panel.Parent.PointToScreen (panel.Location);
			// A docked child is placed at the start of the display area, so its screen position
			// minus the panel's outer top gives the height of the border, caption or padding.
			// Requires panel.Parent.
			var panel2 = new Panel()
			{
				Dock = DockStyle.Fill
			};
			panel.Controls.Add(panel2);
			var topleft_panel2 = panel.PointToScreen(panel2.Location);
			panel.Controls.Remove(panel2);
			panel2.Dispose();
			panel2 = null;
			int mdiOffsetY = topleft_panel2.Y - topleft_panel1.Y;

			int height = 0;
			foreach (Control ctr in all_controls)
			{
				Point saved_loc = ctr.Location;
				saved_loc.Offset(0, ctr.Height);
				Point p33 = ctr.Parent.PointToScreen(saved_loc);
				Point p35 = panel.PointToClient(p33);

				int hh = p35.Y;
				if (hh > height)
				{
					height = hh;
				}
			}

			// The lowest descendant bottom in client coordinates, plus that offset, is the outer
			// height needed. The panel only ever grows here.
			height += mdiOffsetY;
			if (panel.Size.Height < height)
			{
				panel.Size = new Size(panel.Size.Width, height);
			}
		}
    }
}

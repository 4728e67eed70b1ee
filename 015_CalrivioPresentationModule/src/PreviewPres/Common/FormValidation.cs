/*
 * Treats every descendant control with a non-null Tag as required. A required control must have
 * text at least as long as a minimum, taken from a Tag string starting with a digit or else 1, and
 * disabled controls always pass. Feedback hooks TextChanged and EnabledChanged, so the background
 * turns misty rose while the value is missing and returns to the window colour once it is present.
 * Missing fields are reported by the text of the control before them in tab order, which the code
 * expects to be a label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    public class FormValidation
    {

        public void AddRequiredFeedbackToRequiredControls(Control root)
        {
            foreach (Control c in GetRequiredControls(root, false))
            {
                AddRequiredFeedbackToControl(c);
            }
        }

        public void RemoveRequiredFeedbackToRequiredControls(Control root)
        {
            foreach (Control c in GetRequiredControls(root, false))
            {
                RemoveRequiredFeedbackToControl(c);
            }
        }

        public void AddRequiredFeedbackToControl(Control c)
        {
            // Detaching first keeps repeated calls from subscribing the handler twice, and
            // removing a handler that is not attached does nothing.
            RemoveRequiredFeedbackToControl(c); // na wszelki wypadek
            c.TextChanged += new EventHandler(control_TextOrEnabledChanged);
            c.EnabledChanged += new EventHandler(control_TextOrEnabledChanged);
            // Paints the current state at once instead of waiting for the first text or enabled
            // change.
            RefreshDisplayStyleForRequiredControl(c);
        }

        public void RemoveRequiredFeedbackToControl(Control c)
        {
            c.TextChanged -= new EventHandler(control_TextOrEnabledChanged);
            c.EnabledChanged -= new EventHandler(control_TextOrEnabledChanged);
        }

        public Control[] GetRequiredControls(Control root, bool onlyEnabled)
        {
            List<Control> requiredControls = new List<Control>();
            GetRequiredControlsRecursive(root, requiredControls);
            if (onlyEnabled)
            {
                return requiredControls.Where(c => c.Enabled).ToArray();
            }
            else
            {
                return requiredControls.ToArray();
            }
        }

        public Control[] GetEmptyTextControls(Control[] controls, bool onlyEnabled)
        {
            // Only checks for empty text: unlike DoesControlHaveValue, it ignores any minimum
            // length given in Tag.
            return controls.Where(c => (!onlyEnabled || c.Enabled) && string.IsNullOrEmpty(c.Text)).ToArray();
        }

        public Control[] GetInvalidControls(Control root)
        {
            Control[] controls = GetRequiredControls(root, false);
            return GetInvalidControls(controls);
        }

        public Control[] GetInvalidControls(Control[] controls)
        {
            return controls.Where(c => !DoesControlHaveValue(c)).ToArray();
        }

        public string[] GetInvalidControlsDescriptions(Control root)
        {
            Control[] controls = GetRequiredControls(root, false);
            return GetInvalidControlsDescriptions(controls);
        }

        public string[] GetInvalidControlsDescriptions(Control[] controls)
        {
            controls = GetInvalidControls(controls);
            List<string> descs = new List<string>();
            foreach (Control c in controls)
            {
                string desc = this.GetControlDescription(c);
                // Controls with no preceding control, or whose preceding control has empty text,
                // are left out of the list.
                if(!string.IsNullOrEmpty(desc))
                    descs.Add(desc);
            }
            return descs.ToArray();

        }

        public string GetControlDescription(Control c)
        {
            string result = null;

            // Passing false to GetNextControl returns the control before c in tab order within its
            // parent. The label's trailing colon is dropped, so "Name:" becomes "Name".
            Control previous = c.Parent.GetNextControl(c, false);
            if (previous != null)
            {
                result = previous.Text;
                if (result.EndsWith(":"))
                {
                    result = result.Substring(0, result.Length - 1);
                }
            }

            return result;
        }

        public bool DoesControlHaveValue(Control c)
        {
            if (!c.Enabled) return true;

            int minLength = 1;
            string tag = c.Tag as string;
            if (tag != null && tag != "" && Char.IsDigit(tag[0])) // czy kontrolka ma tag mówiący o minimalnej dl wartości
            {
                // TryParse leaves 0 on failure, so a tag like "5x" falls back to 1. A tag of "3"
                // with text "ab" gives length 2 < 3, and the control fails.
                if (!int.TryParse(tag, out minLength))
                    minLength = 1;
            }

            if (c.Text.Length < minLength)
                return false;

            return true;
        }


        public void RefreshDisplayStyleForRequiredControl(Control c)
        {
            if (!DoesControlHaveValue(c))
            {
                c.BackColor = Color.MistyRose;
            }
            else
            {
                c.BackColor = SystemColors.Window;
            }
        }

        void control_TextOrEnabledChanged(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            RefreshDisplayStyleForRequiredControl(c);
        }

        private void GetRequiredControlsRecursive(Control parent, List<Control> controls)
        {
            foreach (Control c in parent.Controls)
            {
                // Children are visited before their parent is added, so nested required controls
                // come first in the list.
                GetRequiredControlsRecursive(c, controls);

                if (c.Tag != null)
                    controls.Add(c);
            }
        }
    }
}

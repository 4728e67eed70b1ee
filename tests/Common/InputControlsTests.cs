/*
 * Drives two input controls on a shown form, calling Application.DoEvents after each step so the
 * controls handle their messages as they would for a user. The first test opens the check-box
 * combo's drop-down, ticks items and closes it. The second sets a computed value on the
 * calculating text box, types another amount and confirms the message box that follows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infra.Formy;
using Xunit;

namespace eDeklaracje.Tests.Common
{
    [Collection("WinForms")]
    public class InputControlsTests
    {
        [Fact]
        public void DropDownCheckBoxListTakesTheTickedItems()
        {
            using (var form = new Form())
            {
                var combo = new InfraCheckBoxComboBox { Width = 200 };
                combo.DataSource = new BindingSource { DataSource = new List<string> { "VAT-7", "PIT-4R", "CIT-8" } };
                form.Controls.Add(combo);
                form.Show();
                Application.DoEvents();

                combo.OpenDropDown();
                Application.DoEvents();
                // The list inside the drop-down form is found by its control name, searching
                // nested controls.
                var lista = (CheckedListBox)combo.DropDownForm.Controls.Find("lstLista", true).Single();
                Assert.True(combo.DroppingDown);
                Assert.Equal(3, lista.Items.Count);
                lista.SetItemChecked(0, true);
                lista.SetItemChecked(2, true);
                combo.DropDownForm.CloseDropDown();
                Application.DoEvents();

                Assert.False(combo.DroppingDown);
                // Ticking items 0 and 2 and closing gives the items in list order, their indices
                // joined by ":" and the text joined by ", ".
                Assert.Equal(new object[] { "VAT-7", "CIT-8" }, combo._CheckedItems);
                Assert.Equal("0:2", combo._CheckedIndicesString);
                Assert.Equal("VAT-7, CIT-8", combo.Text);
                Assert.True(combo._IsOk());
            }
        }

        [Fact]
        public void CalculatingTextBoxShowsTheComputedValueAndKeepsATypedOneWhenTheUserAgrees()
        {
            using (var form = new Form())
            {
                var box = new InfraCalcuateTextBox { WartoscWlasnaNiezalezna = false };
                form.Controls.Add(box);
                form.Show();
                Application.DoEvents();
                var txt = box.Controls.Find("txtWartosc", true).Single();

                box.WartoscObliczona = 1234.5m;
                Assert.Equal(1234.5m, box.Wartosc);
                // The computed value is shown in N2 format for the current culture, so the
                // expected text is built the same way.
                Assert.Equal(1234.5m.ToString("N2"), txt.Text);

                // The user types another amount and agrees to stop calculating it.
                txt.Text = 99m.ToString("N2");
                object wpisana;
                using (var answer = new MessageBoxAnswer(DialogResult.OK))
                {
                    // Reading the value after a typed change shows one message box, which
                    // MessageBoxAnswer closes with OK.
                    wpisana = box.C1EditorGetValue();
                    Assert.Equal(1, answer.Answered);
                }

                Assert.Equal(99m, wpisana);
                Assert.Equal(PrezentowanaWartosc.Wlasna, box.WartoscPrezentowana);
                Assert.Equal(1234.5m, box.WartoscObliczona);
                // The typed value is now the one presented, the computed value is kept alongside
                // it, and the box takes the colour for a differing value.
                Assert.Equal(box.KolorTlaRoznaWartosc, txt.BackColor);
            }
        }
    }
}

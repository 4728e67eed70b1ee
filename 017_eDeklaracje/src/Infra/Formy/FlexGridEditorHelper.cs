using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using C1.Win.C1FlexGrid;
using System.Drawing.Design;
using System.Linq;
namespace Infra.Formy
{
    /// <summary>
    /// Monster który nie działa jak się go nie obsłuży od strony kontenera a dokładnie od strony
    /// grida 
    /// </summary>
    public class FlexGridEditorHelper : UserControl, IC1EmbeddedEditor
    {
        /// <summary>
        /// Wskazuje na edytor umieszczony wewnąrz kontrolki 
        /// </summary>
        private Control edytor;
        /// <summary>
        /// Blokada ułatwiająca dostosowanie devera do grida
        /// </summary>
        private bool blokadaResize;
        private IContainer components;
        private TextBox txtEditor;
        /// <summary>
        /// Stan automatycznego dostosowania szerokości kontrolki do rozmiaru devera
        /// </summary>
        private bool dostosujSzerokoscDoKolumny=true;
        /// <summary>
        /// Konstruktor kontrolki lista komponęt jest pusta bo jest tworzona przez devera
        /// </summary>
        public FlexGridEditorHelper()
        {
            InitializeComponent();
            // The designer's TextBox stays the editor until Edytor is assigned.
            edytor=txtEditor;
        }
        /// <summary>
        /// Udostępna w designerze możliwość przypisania edytora dosowolnego z wnątrz kontrolki 
        /// jest ona dokłana
        /// </summary>
        public Control Edytor
        {
            get { return edytor; }
            set
            {
                if (edytor != null)
                {
                    // The old editor is unhooked and removed first, so it no longer forwards
                    // TextChanged into this control.
                    edytor.TextChanged -= Edytor_TextChanged;
                    Controls.Remove(edytor);
                }
                 edytor = value;
                if (edytor != null)
                {
                    edytor.Location = new Point(0, 0);
                    edytor.TextChanged += Edytor_TextChanged;
                    Controls.Add (edytor);
                }
            }
        }

        void Edytor_TextChanged(object sender, EventArgs e)
        {
            // The editor's TextChanged is raised again as this control's own event.
            OnTextChanged (e);
        }

        /// <summary>
        /// Jeżeli wymagane jest dostosowywanie szerekości edytora do szerokości kontrolki i efekt odwrotny
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FlexGridEditorHelper_Resize(object sender, EventArgs e)
        {
            if(!blokadaResize && edytor !=null)
            {
                // Setting Width inside the Resize handler raises Resize again, so this flag stops
                // the handler from running again until it finishes.
                blokadaResize=true;
                if(DostosujSzerokoscDoKolumny)
                {
                    // With the default Padding (0,0,20,0) and a width of 150, the editor gets 130,
                    // leaving a 20-pixel strip on the right.
                    edytor.Width=Width-Padding.Right-Padding.Left;
                }
                else
                {
                    // In the other direction, this control's width follows the editor's width plus
                    // the padding.
                    Width=edytor.Width+Padding.Left+Padding.Right;
                }
                // The height always follows the editor, whichever way the width is adjusted.
                Height=edytor.Height;
                blokadaResize=false;
            }
        }
        /// <summary>
        /// Takie marudy bedą potrzebne
        /// </summary>
        public override string Text
        {
            // Get reads the inner editor, while set stores only on this control.
            get { return edytor.Text; }
            set{base.Text = value;}
        }
        /// <summary>
        /// Czy szerokość kontrolki ma byt dostosowywana do szerokości  grida
        /// </summary>
        [DefaultValue(true), Description("Czy automatycznie zmieniać szerokość edytora do szerokości kolumny")]
        public bool DostosujSzerokoscDoKolumny
        {
            get { return dostosujSzerokoscDoKolumny; }
            set { dostosujSzerokoscDoKolumny = value; }
        }
        /// <summary>
        /// Jeżeli kontrolka dostanie focusa to ona musi przekazac go dalej
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FlexGridEditorHelper_Enter(object sender, EventArgs e)
        {
            if(edytor!=null)
            {
                // Focus given to this control is passed on to the inner editor.
                edytor.Select();
            }
        }
        /// <summary>
        /// dajemy info o właściwościach edytora
        /// </summary>
        /// <returns></returns>
        private PropertyInfo DajWlasciwosc(string nazwa)
        {
            PropertyInfo wlasciwosc=null;
            if(Edytor!=null )
            {
                Type typEdytora=Edytor.GetType();
                // If a property is hidden with `new`, GetProperties returns it more than once, so
                // the one declared on the editor's own type is preferred. The result is null if
                // there is no such property or no editor.
                wlasciwosc=typEdytora.GetProperties().Where(p => p.Name==nazwa).Select(p => new{p, sort= p.DeclaringType==typEdytora?0:1}).OrderBy(a=>a.sort).Select(a => a.p).FirstOrDefault();
            }
            return wlasciwosc;
        }
        #region IC1EmbeddedEditor Members
        /// <summary>
        /// Inicjalizacja edytora co się dzije to nie wiem, bu dla kontroli tego zwraca wyjątek
        /// </summary>
        /// <param name="value"></param>
        /// <param name="editorAttributes"></param>
        
        public void C1EditorInitialize(object value, IDictionary editorAttributes)
        {
            // Initialization is passed on only to editors that implement the interface themselves.
            var embendedEditor=Edytor as IC1EmbeddedEditor;
            if (embendedEditor !=null)
            {
                embendedEditor.C1EditorInitialize(value, editorAttributes);
            }
            else throw new NotImplementedException();
        }
        /// <summary>
        /// Tutaj zwraca wartość edytora
        /// </summary>
        /// <returns></returns>
        public object C1EditorGetValue()
        {
            var embendedEditor=Edytor as IC1EmbeddedEditor;
            if(embendedEditor!=null)
            {
                return embendedEditor.C1EditorGetValue();
            }
            else if(Edytor!=null)
            {
                // ValueIsDbNull is checked before Value so that an empty editor gives DBNull
                // instead of whatever Value holds. A missing property or a getter that throws
                // counts as not null.
                PropertyInfo p1=DajWlasciwosc("ValueIsDbNull");
                bool isNull = false;
                if (p1 != null)
                {
                    try
                    {
                        isNull = (bool)p1.GetValue(Edytor, null);
                    }
                    catch
                    {
                    }
                }
                if (isNull)
                    return DBNull.Value;
                PropertyInfo p=DajWlasciwosc("Value");
                if(p!=null)
                {
                    try
                    {
                        return p.GetValue(Edytor, null);
                    }
                    catch 
                    {
                        
                    }
                }
            }
            // This is reached when there is no editor, the editor has no Value property, or
            // reading Value threw.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Sprawdzenie czy dana kontrolka ma prawo wyjścia z pól grida
        /// </summary>
        /// <returns></returns>
        public bool C1EditorValueIsValid()
        {
            var embendedEditor=Edytor as IC1EmbeddedEditor;
            if (embendedEditor != null)
            {
                return embendedEditor.C1EditorValueIsValid();
            }
            throw new NotImplementedException();
        }

        public void C1EditorUpdateBounds(Rectangle rc)
        {
            throw new NotImplementedException();
        }

        public bool C1EditorKeyDownFinishEdit(KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        public string C1EditorFormat(object value, string mask)
        {
            throw new NotImplementedException();
        }

        public UITypeEditorEditStyle C1EditorGetStyle()
        {
            throw new NotImplementedException();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtEditor = new TextBox();
            SuspendLayout();
            txtEditor.Location = new Point(3, 3);
            txtEditor.Name = "txtEditor";
            txtEditor.Size = new Size(136, 20);
            txtEditor.TabIndex = 0;
            txtEditor.Text = "Tu bedzie edytor w gridzie";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(txtEditor);
            Name = "FlexGridEditorHelper";
            Padding = new Padding(0, 0, 20, 0);
            Size = new Size(150, 26);
            Resize += FlexGridEditorHelper_Resize;
            Enter += FlexGridEditorHelper_Enter;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

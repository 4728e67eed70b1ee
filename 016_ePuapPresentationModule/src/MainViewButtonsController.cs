/*
 * Holds, for each of ten main-view buttons, whether it is enabled and whether it is visible. These
 * are plain settable flags with no logic of their own, and each starts false until something sets
 * it.
 */
using eDeklaracje.Entities;

namespace ePuap.Presentation.Module
{
    public class MainViewButtonsController
    {
        /// <summary>
        /// Enabled flags, one per button; they are set apart from the Visible group, so a button
        /// can be visible yet disabled.
        /// </summary>
        public bool ImportBtnEnabled { get; set; }
        public bool SendBtnEnabled { get; set; }
        public bool DeliveryNoteBtnEnabled { get; set; }
        public bool MoveToArchiveBtnEnabled { get; set; }
        public bool MoveToImportedBtnEnabled { get; set; }
        public bool MoveToBinBtnEnabled { get; set; }
        public bool RestoreFromBinBtnEnabled { get; set; }
        public bool DeleteBtnEnabled { get; set; }
        public bool PrintBtnEnabled { get; set; }
        public bool ShowDeclarationBtnEnabled { get; set; }

        /// <summary>
        /// Visible flags, paired by name with the Enabled flags above.
        /// </summary>
        public bool ImportBtnVisible { get; set; }
        public bool SendBtnVisible { get; set; }
        public bool DeliveryNoteBtnVisible { get; set; }
        public bool MoveToArchiveBtnVisible { get; set; }
        public bool MoveToImportedBtnVisible { get; set; }
        public bool MoveToBinBtnVisible { get; set; }
        public bool RestoreFromBinBtnVisible { get; set; }
        public bool DeleteBtnVisible { get; set; }
        public bool PrintBtnVisible { get; set; }
        public bool ShowDeclarationBtnVisible { get; set; }
    }

}

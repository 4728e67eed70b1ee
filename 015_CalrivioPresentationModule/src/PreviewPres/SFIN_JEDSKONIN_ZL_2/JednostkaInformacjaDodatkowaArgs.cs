/*
 * Event data pairing an IJednostkaInformacjaDodatkowa object in Obiekt with a Nazwa string, both
 * plain settable properties.
 */
using System;

using eDeklaracje.Entities;
using eDeklaracje.DataAccess.Contracts;

using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    public class JednostkaInformacjaDodatkowaArgs : EventArgs
    {
        public IJednostkaInformacjaDodatkowa Obiekt { get; set; }
        public string Nazwa { get; set; }
    }
}

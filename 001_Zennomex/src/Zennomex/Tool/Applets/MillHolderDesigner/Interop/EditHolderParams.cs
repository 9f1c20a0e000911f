/*
 * Carries the holder to edit; m_spHolderToEdit stays null until a caller sets it.
 */
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Applets.MillHolderDesigner.Interop
{
    public class EditHolderParams
    {
        public EditHolderParams()
        {
        }

        public Zennomex.Tool.Interop.TlHolder m_spHolderToEdit;
    }
}

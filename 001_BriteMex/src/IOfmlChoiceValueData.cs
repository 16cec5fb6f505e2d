/*
 * Wraps a raw pointer to native choice-value data in a ChoiceValueDataHandle, so callers get a
 * managed object rather than a pointer.
 */
using System.Windows.Forms;

using pelvitor;
using pelvitor.pelvitor2xb;
using pelvitor.mdl;
using pelvitor.gui;

namespace BriteMex
{
    public class IOfmlChoiceValueData
    {
        private ChoiceValueDataHandle mData;

        /// <summary>
        /// Because it is internal and unsafe, only code in this assembly that already has a native
        /// pointer can build one.
        /// </summary>
        internal unsafe IOfmlChoiceValueData(IChoiceValueData* pData)
        {
            mData = new ChoiceValueDataHandle(pData);
        }


    }


}

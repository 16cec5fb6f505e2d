/*
 * Implements the host's message box interface by passing both overloads unchanged to
 * MessageBox.Show, adding only a fixed label in front of the text of every message shown through
 * it.
 */
using BriteMex;

namespace SamplePlugin
{
    class CustomMessageBox : BriteMex.IMessageBox
    {
        public int Show(MessageBox.Icon pIcon, string pText, string pButton0, string pButton1, string pButton2, int pDefaultButtonIdx, int pEscapeButtonIdx)
        {
            return MessageBox.Show(pIcon, "CustomMessageBox: " + pText, pButton0, pButton1, pButton2, pDefaultButtonIdx, pEscapeButtonIdx);
        }

        public MessageBox.Button Show(MessageBox.Icon pIcon, string pText, MessageBox.Button pButton0, MessageBox.Button pButton1, MessageBox.Button pButton2, int pDefaultButtonIdx, int pEscapeButtonIdx)
        {
            return MessageBox.Show(pIcon, "CustomMessageBox: " + pText, pButton0, pButton1, pButton2, pDefaultButtonIdx, pEscapeButtonIdx);
        }
    }
}
